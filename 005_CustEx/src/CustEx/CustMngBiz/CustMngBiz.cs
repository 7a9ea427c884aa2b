#pragma warning disable 1591

namespace CustEx {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Binds this method to its SOAP operation. The first string is sent as the SOAPAction
        /// header, and the namespaces qualify the request and response wrapper elements. Literal
        /// means the XML follows the schema directly with no SOAP encoding. Wrapped means the
        /// arguments travel as child elements of one element named after the operation. Each
        /// argument element takes its name from the C# parameter name, so renaming a parameter
        /// changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/GetCustInfo", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustInfo(int pCustSeq, string pBranch, string pCid, string pDbName) {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // method name exactly. The array order must match the parameter list, since values are
            // paired with parameters by position. The call blocks the calling thread until the
            // HTTP response arrives, and a SOAP fault from the server is thrown as a SoapException
            // rather than returned.
            object[] results = this.Invoke("GetCustInfo", new object[] {
                        pCustSeq,
                        pBranch,
                        pCid,
                        pDbName});
            // Invoke puts the return value at index 0, followed by any out or ref values; this
            // operation has none. A null element yields null, since casting null to DataSet
            // succeeds, while an element of another type would throw InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking and returns at once. The callback, if not null,
        /// runs when the response is ready, and asyncState comes back on the returned IAsyncResult.
        /// The caller must later pass that IAsyncResult to EndGetCustInfo to get the result or any
        /// error.
        /// </summary>
        public System.IAsyncResult BeginGetCustInfo(int pCustSeq, string pBranch, string pCid, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The name string here also selects GetCustInfo's attribute, so this path stops
            // working if the synchronous method is renamed or removed while the string stays as it
            // is.
            return this.BeginInvoke("GetCustInfo", new object[] {
                        pCustSeq,
                        pBranch,
                        pCid,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetCustInfo; calling it before the response has arrived
        /// blocks until it does.
        /// </summary>
        public System.Data.DataSet EndGetCustInfo(System.IAsyncResult asyncResult) {
            // An error from the call, such as a SOAP fault or a network failure, is thrown here
            // rather than in BeginGetCustInfo.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with a null userState, so a GetCustInfoCompleted handler
        /// cannot tell apart two calls made through this overload.
        /// </summary>
        public void GetCustInfoAsync(int pCustSeq, string pBranch, string pCid, string pDbName) {
            this.GetCustInfoAsync(pCustSeq, pBranch, pCid, pDbName, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once and reports through the GetCustInfoCompleted event
        /// instead of a return value. InvokeAsync captures the synchronization context current at
        /// this call, so a call made on a UI thread has its event raised back on that thread.
        /// userState is handed back unchanged in the event arguments, which lets a handler match a
        /// result to its call.
        /// </summary>
        public void GetCustInfoAsync(int pCustSeq, string pBranch, string pCid, string pDbName, object userState) {
            // The SendOrPostCallback is built on the first call only and kept in the field, so
            // later calls reuse the same delegate instead of allocating a new one.
            if ((this.GetCustInfoOperationCompleted == null)) {
                this.GetCustInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustInfoOperationCompleted);
            }
            // InvokeAsync hands the completion callback an InvokeCompletedEventArgs holding the
            // results, the error, the cancelled flag and userState;
            // OnGetCustInfoOperationCompleted casts its argument to that type.
            this.InvokeAsync("GetCustInfo", new object[] {
                        pCustSeq,
                        pBranch,
                        pCid,
                        pDbName}, this.GetCustInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync has finished. It converts the library's InvokeCompletedEventArgs
        /// into the operation's own GetCustInfoCompletedEventArgs and raises GetCustInfoCompleted
        /// with this client as the sender.
        /// </summary>
        private void OnGetCustInfoOperationCompleted(object arg) {
            // With no subscriber, nothing reports the result or any error, so a handler has to be
            // attached before the call completes for its outcome to be seen.
            if ((this.GetCustInfoCompleted != null)) {
                // The cast relies on InvokeAsync passing an InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are passed through unchanged; reading the result, the error or
                // the cancelled state is left to the event arguments class and the handler.
                this.GetCustInfoCompleted(this, new GetCustInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as GetCustInfo's attribute, here for GetCustNum. The parameter list is
        /// identical; only the operation name and the SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/GetCustNum", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustNum(int pCustSeq, string pBranch, string pCid, string pDbName) {
            // Values go in the order of the parameter list. For example, GetCustNum(12, b, c, d)
            // puts 12 at index 0 and the string c at index 2, and they are sent in the elements
            // named pCustSeq and pCid.
            object[] results = this.Invoke("GetCustNum", new object[] {
                        pCustSeq,
                        pBranch,
                        pCid,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetCustNum. The callback and asyncState stay on the client; only the four
        /// operation values in the array are sent to the server.
        /// </summary>
        public System.IAsyncResult BeginGetCustNum(int pCustSeq, string pBranch, string pCid, string pDbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustNum", new object[] {
                        pCustSeq,
                        pBranch,
                        pCid,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetCustNum. It blocks until the response
        /// is in and throws any error the call produced.
        /// </summary>
        public System.Data.DataSet EndGetCustNum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCustNumAsync(int pCustSeq, string pBranch, string pCid, string pDbName) {
            this.GetCustNumAsync(pCustSeq, pBranch, pCid, pDbName, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, GetCustNumOperationCompleted and
        /// GetCustNumCompleted, so handlers attached for GetCustInfo are not raised for this
        /// operation.
        /// </summary>
        public void GetCustNumAsync(int pCustSeq, string pBranch, string pCid, string pDbName, object userState) {
            if ((this.GetCustNumOperationCompleted == null)) {
                this.GetCustNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustNumOperationCompleted);
            }
            this.InvokeAsync("GetCustNum", new object[] {
                        pCustSeq,
                        pBranch,
                        pCid,
                        pDbName}, this.GetCustNumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same steps as OnGetCustInfoOperationCompleted; results from this operation are wrapped
        /// in GetCustNumCompletedEventArgs.
        /// </summary>
        private void OnGetCustNumOperationCompleted(object arg) {
            if ((this.GetCustNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustNumCompleted(this, new GetCustNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveCustNum returns a string rather than a DataSet, and what the string holds is decided
        /// by the server. It sends eleven values: nine strings and two ints, pCustSeq and proSeq.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/SaveCustNum", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustNum(int pCustSeq, string pBranch, string pOldCid1, string pCid1, string pCustName, string pSex, string pMode, string userId, string userBranch, int proSeq, string pDbName) {
            // Array position decides which element a value goes into. Swapping pOldCid1 and pCid1
            // here would send the new value as pOldCid1 and the old one as pCid1, with no compile
            // error, since both are strings.
            object[] results = this.Invoke("SaveCustNum", new object[] {
                        pCustSeq,
                        pBranch,
                        pOldCid1,
                        pCid1,
                        pCustName,
                        pSex,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // The cast yields null if results[0] is null, and throws InvalidCastException if it
            // holds a value of another type.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same eleven values plus callback and asyncState, thirteen parameters in all.
        /// </summary>
        public System.IAsyncResult BeginSaveCustNum(int pCustSeq, string pBranch, string pOldCid1, string pCid1, string pCustName, string pSex, string pMode, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveCustNum", new object[] {
                        pCustSeq,
                        pBranch,
                        pOldCid1,
                        pCid1,
                        pCustName,
                        pSex,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string SaveCustNum would have returned, once the call started by
        /// BeginSaveCustNum has finished.
        /// </summary>
        public string EndSaveCustNum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SaveCustNum with a null userState, forwarding all eleven values unchanged.
        /// </summary>
        public void SaveCustNumAsync(int pCustSeq, string pBranch, string pOldCid1, string pCid1, string pCustName, string pSex, string pMode, string userId, string userBranch, int proSeq, string pDbName) {
            this.SaveCustNumAsync(pCustSeq, pBranch, pOldCid1, pCid1, pCustName, pSex, pMode, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <summary>
        /// The request is sent whether or not a handler is attached to SaveCustNumCompleted; only
        /// the report of its outcome depends on a subscriber.
        /// </summary>
        public void SaveCustNumAsync(int pCustSeq, string pBranch, string pOldCid1, string pCid1, string pCustName, string pSex, string pMode, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            if ((this.SaveCustNumOperationCompleted == null)) {
                this.SaveCustNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustNumOperationCompleted);
            }
            this.InvokeAsync("SaveCustNum", new object[] {
                        pCustSeq,
                        pBranch,
                        pOldCid1,
                        pCid1,
                        pCustName,
                        pSex,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.SaveCustNumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveCustNumCompleted only when it has subscribers, wrapping the outcome in
        /// SaveCustNumCompletedEventArgs.
        /// </summary>
        private void OnSaveCustNumOperationCompleted(object arg) {
            if ((this.SaveCustNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCustNumCompleted(this, new SaveCustNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetCustNumUnite takes no pCustSeq. It sends three strings, with pBranch first and pValue
        /// second, and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/GetCustNumUnite", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustNumUnite(string pBranch, string pValue, string pDbName) {
            // The order here is pBranch, pValue, pDbName, while SearchDriver sends pValue,
            // pBranch, pDbName. Copying one array into the other method without reordering would
            // still compile but would pair the values with the wrong elements.
            object[] results = this.Invoke("GetCustNumUnite", new object[] {
                        pBranch,
                        pValue,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetCustNumUnite; it sends the same three strings in the same order as the
        /// synchronous method.
        /// </summary>
        public System.IAsyncResult BeginGetCustNumUnite(string pBranch, string pValue, string pDbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustNumUnite", new object[] {
                        pBranch,
                        pValue,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call from BeginGetCustNumUnite completes, then returns the DataSet at
        /// index 0 or throws that call's error.
        /// </summary>
        public System.Data.DataSet EndGetCustNumUnite(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCustNumUniteAsync(string pBranch, string pValue, string pDbName) {
            this.GetCustNumUniteAsync(pBranch, pValue, pDbName, null);
        }
        
        /// <summary>
        /// Event form of GetCustNumUnite; userState comes back in
        /// GetCustNumUniteCompletedEventArgs.
        /// </summary>
        public void GetCustNumUniteAsync(string pBranch, string pValue, string pDbName, object userState) {
            if ((this.GetCustNumUniteOperationCompleted == null)) {
                this.GetCustNumUniteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustNumUniteOperationCompleted);
            }
            this.InvokeAsync("GetCustNumUnite", new object[] {
                        pBranch,
                        pValue,
                        pDbName}, this.GetCustNumUniteOperationCompleted, userState);
        }
        
        private void OnGetCustNumUniteOperationCompleted(object arg) {
            if ((this.GetCustNumUniteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustNumUniteCompleted(this, new GetCustNumUniteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveCustNumUnite sends seven values: three ints (pCustSeq, pOldCustSeq and proSeq) and
        /// four strings. pCustSeq and pOldCustSeq are both ints, so passing them in the wrong order
        /// compiles and sends each value under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/SaveCustNumUnite", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustNumUnite(int pCustSeq, int pOldCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName) {
            object[] results = this.Invoke("SaveCustNumUnite", new object[] {
                        pCustSeq,
                        pOldCustSeq,
                        pBranch,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Nine parameters: the seven operation values followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginSaveCustNumUnite(int pCustSeq, int pOldCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveCustNumUnite", new object[] {
                        pCustSeq,
                        pOldCustSeq,
                        pBranch,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of the call from BeginSaveCustNumUnite, blocking until it is
        /// available.
        /// </summary>
        public string EndSaveCustNumUnite(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SaveCustNumUniteAsync(int pCustSeq, int pOldCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName) {
            this.SaveCustNumUniteAsync(pCustSeq, pOldCustSeq, pBranch, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <summary>
        /// Each operation keeps its own completion delegate field, so concurrent event-based calls
        /// to different operations report through different events.
        /// </summary>
        public void SaveCustNumUniteAsync(int pCustSeq, int pOldCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            if ((this.SaveCustNumUniteOperationCompleted == null)) {
                this.SaveCustNumUniteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustNumUniteOperationCompleted);
            }
            this.InvokeAsync("SaveCustNumUnite", new object[] {
                        pCustSeq,
                        pOldCustSeq,
                        pBranch,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.SaveCustNumUniteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call's outcome as SaveCustNumUniteCompletedEventArgs to
        /// subscribers of SaveCustNumUniteCompleted.
        /// </summary>
        private void OnSaveCustNumUniteOperationCompleted(object arg) {
            if ((this.SaveCustNumUniteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCustNumUniteCompleted(this, new SaveCustNumUniteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SearchDriver sends three strings, pValue first, and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/SearchDriver", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SearchDriver(string pValue, string pBranch, string pDbName) {
            // No argument is checked before sending; each value, null or empty included, is passed
            // to the serializer as given.
            object[] results = this.Invoke("SearchDriver", new object[] {
                        pValue,
                        pBranch,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Begin form of SearchDriver; it returns before any network work has finished.
        /// </summary>
        public System.IAsyncResult BeginSearchDriver(string pValue, string pBranch, string pDbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchDriver", new object[] {
                        pValue,
                        pBranch,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginSearchDriver and casts its index-0 result to DataSet.
        /// </summary>
        public System.Data.DataSet EndSearchDriver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void SearchDriverAsync(string pValue, string pBranch, string pDbName) {
            this.SearchDriverAsync(pValue, pBranch, pDbName, null);
        }
        
        /// <summary>
        /// Event form of SearchDriver; the result arrives in SearchDriverCompletedEventArgs through
        /// SearchDriverCompleted.
        /// </summary>
        public void SearchDriverAsync(string pValue, string pBranch, string pDbName, object userState) {
            if ((this.SearchDriverOperationCompleted == null)) {
                this.SearchDriverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDriverOperationCompleted);
            }
            this.InvokeAsync("SearchDriver", new object[] {
                        pValue,
                        pBranch,
                        pDbName}, this.SearchDriverOperationCompleted, userState);
        }
        
        private void OnSearchDriverOperationCompleted(object arg) {
            if ((this.SearchDriverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchDriverCompleted(this, new SearchDriverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetCustBad sends pCustSeq, pBranch and pDbName, without the pCid value that GetCustInfo
        /// and GetCustNum send, and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/GetCustBad", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustBad(int pCustSeq, string pBranch, string pDbName) {
            object[] results = this.Invoke("GetCustBad", new object[] {
                        pCustSeq,
                        pBranch,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetCustBad, sending the same three values in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetCustBad(int pCustSeq, string pBranch, string pDbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustBad", new object[] {
                        pCustSeq,
                        pBranch,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call from BeginGetCustBad finishes and rethrows any error it had.
        /// </summary>
        public System.Data.DataSet EndGetCustBad(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCustBadAsync(int pCustSeq, string pBranch, string pDbName) {
            this.GetCustBadAsync(pCustSeq, pBranch, pDbName, null);
        }
        
        /// <summary>
        /// Event form of GetCustBad; it creates GetCustBadOperationCompleted on first use and then
        /// reuses it.
        /// </summary>
        public void GetCustBadAsync(int pCustSeq, string pBranch, string pDbName, object userState) {
            if ((this.GetCustBadOperationCompleted == null)) {
                this.GetCustBadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustBadOperationCompleted);
            }
            this.InvokeAsync("GetCustBad", new object[] {
                        pCustSeq,
                        pBranch,
                        pDbName}, this.GetCustBadOperationCompleted, userState);
        }
        
        private void OnGetCustBadOperationCompleted(object arg) {
            if ((this.GetCustBadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustBadCompleted(this, new GetCustBadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveCustBadDriver sends eleven values: two ints (pService and pCustSeq) first, then
        /// seven strings, then proSeq and pdbName. The last parameter is spelled pdbName with a
        /// lower-case d, and since literal element names follow parameter names, that spelling is
        /// what the server sees. pWarningDate is a string, so no date format is checked on the
        /// client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/SaveCustBadDriver", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pMemo, string pMode, string pWarningDate, string userId, string userBranch, int proSeq, string pdbName) {
            // The first two entries are both ints, so swapping pService and pCustSeq would compile
            // and send them under each other's element names.
            object[] results = this.Invoke("SaveCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pMemo,
                        pMode,
                        pWarningDate,
                        userId,
                        userBranch,
                        proSeq,
                        pdbName});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Thirteen parameters: the eleven operation values plus callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginSaveCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pMemo, string pMode, string pWarningDate, string userId, string userBranch, int proSeq, string pdbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pMemo,
                        pMode,
                        pWarningDate,
                        userId,
                        userBranch,
                        proSeq,
                        pdbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of the call started by BeginSaveCustBadDriver.
        /// </summary>
        public string EndSaveCustBadDriver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SaveCustBadDriverAsync(int pService, int pCustSeq, string pBranch, string pDriverId, string pMemo, string pMode, string pWarningDate, string userId, string userBranch, int proSeq, string pdbName) {
            this.SaveCustBadDriverAsync(pService, pCustSeq, pBranch, pDriverId, pMemo, pMode, pWarningDate, userId, userBranch, proSeq, pdbName, null);
        }
        
        /// <summary>
        /// Event form of SaveCustBadDriver; its outcome is reported through
        /// SaveCustBadDriverCompleted.
        /// </summary>
        public void SaveCustBadDriverAsync(int pService, int pCustSeq, string pBranch, string pDriverId, string pMemo, string pMode, string pWarningDate, string userId, string userBranch, int proSeq, string pdbName, object userState) {
            if ((this.SaveCustBadDriverOperationCompleted == null)) {
                this.SaveCustBadDriverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustBadDriverOperationCompleted);
            }
            this.InvokeAsync("SaveCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pMemo,
                        pMode,
                        pWarningDate,
                        userId,
                        userBranch,
                        proSeq,
                        pdbName}, this.SaveCustBadDriverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in SaveCustBadDriverCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnSaveCustBadDriverOperationCompleted(object arg) {
            if ((this.SaveCustBadDriverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCustBadDriverCompleted(this, new SaveCustBadDriverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// InsertCustBadDriver sends six values: pService, pCustSeq, pBranch, pDriverId,
        /// pWarningDate and pdbName. Unlike SaveCustBadDriver, it has no pMemo, pMode or user
        /// fields. It returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/InsertCustBadDriver", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pWarningDate, string pdbName) {
            object[] results = this.Invoke("InsertCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pWarningDate,
                        pdbName});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Eight parameters: the six operation values followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginInsertCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pWarningDate, string pdbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pWarningDate,
                        pdbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call from BeginInsertCustBadDriver and returns its string result.
        /// </summary>
        public string EndInsertCustBadDriver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsertCustBadDriverAsync(int pService, int pCustSeq, string pBranch, string pDriverId, string pWarningDate, string pdbName) {
            this.InsertCustBadDriverAsync(pService, pCustSeq, pBranch, pDriverId, pWarningDate, pdbName, null);
        }
        
        /// <summary>
        /// Event form of InsertCustBadDriver, reporting through InsertCustBadDriverCompleted.
        /// </summary>
        public void InsertCustBadDriverAsync(int pService, int pCustSeq, string pBranch, string pDriverId, string pWarningDate, string pdbName, object userState) {
            if ((this.InsertCustBadDriverOperationCompleted == null)) {
                this.InsertCustBadDriverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertCustBadDriverOperationCompleted);
            }
            this.InvokeAsync("InsertCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pWarningDate,
                        pdbName}, this.InsertCustBadDriverOperationCompleted, userState);
        }
        
        private void OnInsertCustBadDriverOperationCompleted(object arg) {
            if ((this.InsertCustBadDriverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertCustBadDriverCompleted(this, new InsertCustBadDriverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteCustBadDriver sends five values, the same as InsertCustBadDriver without
        /// pWarningDate, and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/DeleteCustBadDriver", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pdbName) {
            object[] results = this.Invoke("DeleteCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pdbName});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Seven parameters: the five operation values followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginDeleteCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pdbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pdbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of the call from BeginDeleteCustBadDriver, rethrowing any
        /// error it had.
        /// </summary>
        public string EndDeleteCustBadDriver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void DeleteCustBadDriverAsync(int pService, int pCustSeq, string pBranch, string pDriverId, string pdbName) {
            this.DeleteCustBadDriverAsync(pService, pCustSeq, pBranch, pDriverId, pdbName, null);
        }
        
        /// <summary>
        /// Event form of DeleteCustBadDriver, with its own callback field
        /// DeleteCustBadDriverOperationCompleted.
        /// </summary>
        public void DeleteCustBadDriverAsync(int pService, int pCustSeq, string pBranch, string pDriverId, string pdbName, object userState) {
            if ((this.DeleteCustBadDriverOperationCompleted == null)) {
                this.DeleteCustBadDriverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustBadDriverOperationCompleted);
            }
            this.InvokeAsync("DeleteCustBadDriver", new object[] {
                        pService,
                        pCustSeq,
                        pBranch,
                        pDriverId,
                        pdbName}, this.DeleteCustBadDriverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteCustBadDriverCompleted with the wrapped outcome when there is at least one
        /// subscriber.
        /// </summary>
        private void OnDeleteCustBadDriverOperationCompleted(object arg) {
            if ((this.DeleteCustBadDriverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustBadDriverCompleted(this, new DeleteCustBadDriverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveCustInfo sends fifty values: pCustSeq and proSeq are ints and the other forty-eight
        /// are strings. Fields such as pLimitAmount and pCustFee are strings too, so no numeric
        /// format is checked on the client and the text goes to the server as given. It returns a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.service.example/CustWeb/Cust/SaveCustInfo", RequestNamespace="https://cust.service.example/CustWeb/Cust/", ResponseNamespace="https://cust.service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustInfo(int pCustSeq, string pBranch, string pCustType, string pCorpId, string pCustLevel, string pCustName, string pCustNameS, string pCustNameE, string pOldCid1, string pCid1, string pCid2, string pCustSex, string pCustPart, string pCustDuty, string pCustGroup, string pCustGrade, string pFriendNum, string pFriendType, string pCarType, string pCarSort, string pCarNum, string pCarColor, string pCarStickYN, string pSmsSysYN, string pSmsAdvYN, string pSmsTarget1, string pSmsTarget2, string pDorrivelDriverYN, string pAddrInfo, string pMemo, string pCustEtc, string pDriverEtc, string pEtc, string pLimitType, string pLimitAmount, string pEmail, string pHopeDrSex, string pSmokingYN, string pConsignYN, string pUseYN, string pCustPwd, string pAnswerText, string pCorpEtc, string pCustFee, string pFeeType, string pMode, string userId, string userBranch, int proSeq, string pDbName) {
            // With forty-eight string parameters, array order is the only thing pairing a value
            // with its element. Moving one entry, say pCid1 before pOldCid1, compiles and silently
            // swaps the two values between their elements. Keep this array, the one in
            // BeginSaveCustInfo and the parameter list in the same order.
            object[] results = this.Invoke("SaveCustInfo", new object[] {
                        pCustSeq,
                        pBranch,
                        pCustType,
                        pCorpId,
                        pCustLevel,
                        pCustName,
                        pCustNameS,
                        pCustNameE,
                        pOldCid1,
                        pCid1,
                        pCid2,
                        pCustSex,
                        pCustPart,
                        pCustDuty,
                        pCustGroup,
                        pCustGrade,
                        pFriendNum,
                        pFriendType,
                        pCarType,
                        pCarSort,
                        pCarNum,
                        pCarColor,
                        pCarStickYN,
                        pSmsSysYN,
                        pSmsAdvYN,
                        pSmsTarget1,
                        pSmsTarget2,
                        pDorrivelDriverYN,
                        pAddrInfo,
                        pMemo,
                        pCustEtc,
                        pDriverEtc,
                        pEtc,
                        pLimitType,
                        pLimitAmount,
                        pEmail,
                        pHopeDrSex,
                        pSmokingYN,
                        pConsignYN,
                        pUseYN,
                        pCustPwd,
                        pAnswerText,
                        pCorpEtc,
                        pCustFee,
                        pFeeType,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // Same string cast as the other save operations: a null element yields null, and a
            // value of another type throws.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Fifty-two parameters: the fifty operation values followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginSaveCustInfo(int pCustSeq, string pBranch, string pCustType, string pCorpId, string pCustLevel, string pCustName, string pCustNameS, string pCustNameE, string pOldCid1, string pCid1, string pCid2, string pCustSex, string pCustPart, string pCustDuty, string pCustGroup, string pCustGrade, string pFriendNum, string pFriendType, string pCarType, string pCarSort, string pCarNum, string pCarColor, string pCarStickYN, string pSmsSysYN, string pSmsAdvYN, string pSmsTarget1, string pSmsTarget2, string pDorrivelDriverYN, string pAddrInfo, string pMemo, string pCustEtc, string pDriverEtc, string pEtc, string pLimitType, string pLimitAmount, string pEmail, string pHopeDrSex, string pSmokingYN, string pConsignYN, string pUseYN, string pCustPwd, string pAnswerText, string pCorpEtc, string pCustFee, string pFeeType, string pMode, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Same fifty values in the same order as the synchronous call. The array is written
            // out again here rather than shared, so any change to one must be repeated in the
            // other.
            return this.BeginInvoke("SaveCustInfo", new object[] {
                        pCustSeq,
                        pBranch,
                        pCustType,
                        pCorpId,
                        pCustLevel,
                        pCustName,
                        pCustNameS,
                        pCustNameE,
                        pOldCid1,
                        pCid1,
                        pCid2,
                        pCustSex,
                        pCustPart,
                        pCustDuty,
                        pCustGroup,
                        pCustGrade,
                        pFriendNum,
                        pFriendType,
                        pCarType,
                        pCarSort,
                        pCarNum,
                        pCarColor,
                        pCarStickYN,
                        pSmsSysYN,
                        pSmsAdvYN,
                        pSmsTarget1,
                        pSmsTarget2,
                        pDorrivelDriverYN,
                        pAddrInfo,
                        pMemo,
                        pCustEtc,
                        pDriverEtc,
                        pEtc,
                        pLimitType,
                        pLimitAmount,
                        pEmail,
                        pHopeDrSex,
                        pSmokingYN,
                        pConsignYN,
                        pUseYN,
                        pCustPwd,
                        pAnswerText,
                        pCorpEtc,
                        pCustFee,
                        pFeeType,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of a call started by BeginSaveCustInfo, throwing any error it
        /// had.
        /// </summary>
        public string EndSaveCustInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SaveCustInfo in event-based form with a null userState.
        /// </summary>
        public void SaveCustInfoAsync(int pCustSeq, string pBranch, string pCustType, string pCorpId, string pCustLevel, string pCustName, string pCustNameS, string pCustNameE, string pOldCid1, string pCid1, string pCid2, string pCustSex, string pCustPart, string pCustDuty, string pCustGroup, string pCustGrade, string pFriendNum, string pFriendType, string pCarType, string pCarSort, string pCarNum, string pCarColor, string pCarStickYN, string pSmsSysYN, string pSmsAdvYN, string pSmsTarget1, string pSmsTarget2, string pDorrivelDriverYN, string pAddrInfo, string pMemo, string pCustEtc, string pDriverEtc, string pEtc, string pLimitType, string pLimitAmount, string pEmail, string pHopeDrSex, string pSmokingYN, string pConsignYN, string pUseYN, string pCustPwd, string pAnswerText, string pCorpEtc, string pCustFee, string pFeeType, string pMode, string userId, string userBranch, int proSeq, string pDbName) {
            // Forwards the fifty values in order and appends null for userState as the last
            // argument, fifty-one in all.
            this.SaveCustInfoAsync(pCustSeq, pBranch, pCustType, pCorpId, pCustLevel, pCustName, pCustNameS, pCustNameE, pOldCid1, pCid1, pCid2, pCustSex, pCustPart, pCustDuty, pCustGroup, pCustGrade, pFriendNum, pFriendType, pCarType, pCarSort, pCarNum, pCarColor, pCarStickYN, pSmsSysYN, pSmsAdvYN, pSmsTarget1, pSmsTarget2, pDorrivelDriverYN, pAddrInfo, pMemo, pCustEtc, pDriverEtc, pEtc, pLimitType, pLimitAmount, pEmail, pHopeDrSex, pSmokingYN, pConsignYN, pUseYN, pCustPwd, pAnswerText, pCorpEtc, pCustFee, pFeeType, pMode, userId, userBranch, proSeq, pDbName, null);
        }
    }
}

#pragma warning restore 1591
