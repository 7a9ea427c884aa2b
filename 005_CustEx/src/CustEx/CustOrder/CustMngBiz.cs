/*
 * Exposes the operations of one customer/branch SOAP web service as ordinary C# methods. Each
 * method packs its arguments into an object array and hands it to the SoapHttpClientProtocol base
 * class, which serializes the array, posts it and deserializes the reply. Every operation offers
 * three calling styles that share one operation name string: a blocking call, a Begin/End pair for
 * the IAsyncResult pattern, and XxxAsync overloads that report back through an XxxCompleted event.
 * In the event-based style, each operation lazily creates one SendOrPostCallback, caches it in its
 * own field and reuses it for every later call. Replies come back as a DataSet or a string, taken
 * from the first element of the results array by a plain cast.
 */
namespace CustEx {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The attribute sets the SOAPAction value and the request and response XML namespaces,
        /// which the base class sends as written. With Literal use and Wrapped style, the three
        /// arguments become child elements of a GetBranchGroup element, named after the C#
        /// parameters. Renaming a parameter, such as pType, therefore changes the XML element name
        /// that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/GetBranchGroup", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBranchGroup(string pBranchID, string pType, string pDbName) {
            // Invoke blocks until the HTTP reply arrives. It finds its serialization metadata
            // through the string "GetBranchGroup", which must match this method's name, and
            // matches array slots to parameters by position. A SOAP fault or transport failure is
            // thrown from this call rather than returned.
            object[] results = this.Invoke("GetBranchGroup", new object[] {
                        pBranchID,
                        pType,
                        pDbName});
            // Slot 0 holds the deserialized return value. A null value gives a null DataSet, and a
            // value of any other type throws InvalidCastException at this cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns a handle at once. When the reply is
        /// in, the callback (if any) runs, and asyncState can be read back from
        /// IAsyncResult.AsyncState. The handle must later go to EndGetBranchGroup to get the data
        /// or the error.
        /// </summary>
        public System.IAsyncResult BeginGetBranchGroup(string pBranchID, string pType, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name and slot order as the blocking call, because the base
            // class builds the request from that method's attribute and parameter list.
            return this.BeginInvoke("GetBranchGroup", new object[] {
                        pBranchID,
                        pType,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginGetBranchGroup. If the request is still running,
        /// EndInvoke waits for it, so calling this right after Begin simply blocks.
        /// </summary>
        public System.Data.DataSet EndGetBranchGroup(System.IAsyncResult asyncResult) {
            // Any exception from the background request is rethrown by EndInvoke, so this is where
            // failures of the Begin/End style surface.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Callers that run several GetBranchGroup calls at once and need
        /// to tell the completions apart, or cancel one through CancelAsync, should use the
        /// overload that takes a distinct userState.
        /// </summary>
        public void GetBranchGroupAsync(string pBranchID, string pType, string pDbName) {
            this.GetBranchGroupAsync(pBranchID, pType, pDbName, null);
        }
        
        public void GetBranchGroupAsync(string pBranchID, string pType, string pDbName, object userState) {
            // The delegate is created on the first async call and kept in the field, so later
            // calls reuse the same instance instead of allocating a new one.
            if ((this.GetBranchGroupOperationCompleted == null)) {
                this.GetBranchGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchGroupOperationCompleted);
            }
            // InvokeAsync returns immediately. When the reply arrives, the base class runs the
            // cached callback through the synchronization context that was current at this call,
            // so a UI caller gets the completion on its own thread.
            this.InvokeAsync("GetBranchGroup", new object[] {
                        pBranchID,
                        pType,
                        pDbName}, this.GetBranchGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call finishes, whether it succeeded, failed or was cancelled. arg is the
        /// InvokeCompletedEventArgs the base class built, holding the results array, any error, the
        /// cancelled flag and the caller's userState.
        /// </summary>
        private void OnGetBranchGroupOperationCompleted(object arg) {
            // The handler is checked when the call completes, not when it starts. If nothing is
            // subscribed to GetBranchGroupCompleted at that moment, the outcome is dropped without
            // notice, including any error.
            if ((this.GetBranchGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the operation's own event args type, which is what
                // subscribers receive. The sender is this proxy instance.
                this.GetBranchGroupCompleted(this, new GetBranchGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends eight values and returns the service's reply as a plain string. The proxy does not
        /// interpret that string, so what counts as success is up to the caller and the service.
        /// proSeq is the only argument that is not a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SaveBranchGroup", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveBranchGroup(string pBranch, string pGroupType, string pGroupName, string pMode, string userId, string userBranch, int proSeq, string pDbName) {
            // proSeq is boxed into the array and written as an XML integer. The seven strings,
            // pMode among them, pass through as given, with no checks at this layer.
            object[] results = this.Invoke("SaveBranchGroup", new object[] {
                        pBranch,
                        pGroupType,
                        pGroupName,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // If the deserialized value is null, the cast yields a null string, so code that
            // compares the reply should allow for null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// callback and asyncState are used only by the base class for completion. They are not in
        /// the object array, so they are never sent to the service.
        /// </summary>
        public System.IAsyncResult BeginSaveBranchGroup(string pBranch, string pGroupType, string pGroupName, string pMode, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Slots are matched to the blocking method's parameters by position. Swapping userId
            // and userBranch here would send each value under the other's element name, and the
            // compiler cannot catch it because both are strings.
            return this.BeginInvoke("SaveBranchGroup", new object[] {
                        pBranch,
                        pGroupType,
                        pGroupName,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginSaveBranchGroup, and must receive the same IAsyncResult that call
        /// returned.
        /// </summary>
        public string EndSaveBranchGroup(System.IAsyncResult asyncResult) {
            // Rethrows any error from the background request, so the caller sees the same
            // exception the blocking SaveBranchGroup would have thrown.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState. Completions of several such calls
        /// cannot be told apart by state.
        /// </summary>
        public void SaveBranchGroupAsync(string pBranch, string pGroupType, string pGroupName, string pMode, string userId, string userBranch, int proSeq, string pDbName) {
            this.SaveBranchGroupAsync(pBranch, pGroupType, pGroupName, pMode, userId, userBranch, proSeq, pDbName, null);
        }
        
        public void SaveBranchGroupAsync(string pBranch, string pGroupType, string pGroupName, string pMode, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // Each operation has its own cached callback field, so completions of SaveBranchGroup
            // never reach the handler of another operation.
            if ((this.SaveBranchGroupOperationCompleted == null)) {
                this.SaveBranchGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBranchGroupOperationCompleted);
            }
            // userState stays on the client side. It is handed back in the completion args and
            // never serialized into the request.
            this.InvokeAsync("SaveBranchGroup", new object[] {
                        pBranch,
                        pGroupType,
                        pGroupName,
                        pMode,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.SaveBranchGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion data into SaveBranchGroupCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnSaveBranchGroupOperationCompleted(object arg) {
            // Without a subscriber, the string reply and any error of this call are discarded.
            if ((this.SaveBranchGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged from the
                // base class's args.
                this.SaveBranchGroupCompleted(this, new SaveBranchGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole batch in the single pData string rather than making one call per item. The
        /// proxy writes it as one XML element, so any packing format inside it is agreed between
        /// the caller and the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SaveCustGroupBulk", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustGroupBulk(string pBranch, string pGroupType, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            // The array has seven slots: pData is at index 2, proSeq (boxed int) at index 5, and
            // pDbName last at index 6, matching the parameter order above.
            object[] results = this.Invoke("SaveCustGroupBulk", new object[] {
                        pBranch,
                        pGroupType,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // Returns the service's reply string unchanged; a null value stays null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same bulk save. The request is not cancelled if the caller
        /// never calls EndSaveCustGroupBulk.
        /// </summary>
        public System.IAsyncResult BeginSaveCustGroupBulk(string pBranch, string pGroupType, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The slot order must remain identical to SaveCustGroupBulk's parameter list, because
            // the request is built from that method's metadata.
            return this.BeginInvoke("SaveCustGroupBulk", new object[] {
                        pBranch,
                        pGroupType,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply of a bulk save started with BeginSaveCustGroupBulk, waiting if it is
        /// still running.
        /// </summary>
        public string EndSaveCustGroupBulk(System.IAsyncResult asyncResult) {
            // A failed request rethrows its exception here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveCustGroupBulkAsync(string pBranch, string pGroupType, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            this.SaveCustGroupBulkAsync(pBranch, pGroupType, pData, userId, userBranch, proSeq, pDbName, null);
        }
        
        public void SaveCustGroupBulkAsync(string pBranch, string pGroupType, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // Created once per proxy instance on the first call, then reused.
            if ((this.SaveCustGroupBulkOperationCompleted == null)) {
                this.SaveCustGroupBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustGroupBulkOperationCompleted);
            }
            // Returns at once. The outcome arrives later through
            // OnSaveCustGroupBulkOperationCompleted on the caller's synchronization context.
            this.InvokeAsync("SaveCustGroupBulk", new object[] {
                        pBranch,
                        pGroupType,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.SaveCustGroupBulkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised after the bulk save completes, fails or is cancelled.
        /// </summary>
        private void OnSaveCustGroupBulkOperationCompleted(object arg) {
            // If no handler is attached when the call finishes, the reply is lost.
            if ((this.SaveCustGroupBulkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get SaveCustGroupBulkCompletedEventArgs built from the base class's
                // completion data.
                this.SaveCustGroupBulkCompleted(this, new SaveCustGroupBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as SaveCustGroupBulk, with pName in the second slot where that call
        /// has pGroupType. Because the shapes match, the SOAP action in the attribute is what tells
        /// the two calls apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SaveCustNameBulk", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustNameBulk(string pBranch, string pName, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            // pName goes in index 1 and pData in index 2. Both are strings, so mixing them up
            // still compiles but sends each value under the wrong element.
            object[] results = this.Invoke("SaveCustNameBulk", new object[] {
                        pBranch,
                        pName,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // The string reply is passed back as is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of SaveCustNameBulk. The returned handle must go to
        /// EndSaveCustNameBulk.
        /// </summary>
        public System.IAsyncResult BeginSaveCustNameBulk(string pBranch, string pName, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The array must mirror the blocking method's parameter order exactly.
            return this.BeginInvoke("SaveCustNameBulk", new object[] {
                        pBranch,
                        pName,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns its string reply, blocking until the reply is in.
        /// </summary>
        public string EndSaveCustNameBulk(System.IAsyncResult asyncResult) {
            // Errors from the request are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveCustNameBulkAsync(string pBranch, string pName, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            this.SaveCustNameBulkAsync(pBranch, pName, pData, userId, userBranch, proSeq, pDbName, null);
        }
        
        public void SaveCustNameBulkAsync(string pBranch, string pName, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // The delegate is created lazily and cached, like the other operations' callbacks.
            if ((this.SaveCustNameBulkOperationCompleted == null)) {
                this.SaveCustNameBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustNameBulkOperationCompleted);
            }
            // Completion comes back through OnSaveCustNameBulkOperationCompleted.
            this.InvokeAsync("SaveCustNameBulk", new object[] {
                        pBranch,
                        pName,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.SaveCustNameBulkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion data into the typed event.
        /// </summary>
        private void OnSaveCustNameBulkOperationCompleted(object arg) {
            // No subscriber means the result is dropped.
            if ((this.SaveCustNameBulkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Fields pass through unchanged into SaveCustNameBulkCompletedEventArgs.
                this.SaveCustNameBulkCompleted(this, new SaveCustNameBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a branch id and no database name argument, unlike most operations here, and
        /// returns the reply as a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/GetSmsFee", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSmsFee(string pBranchID) {
            // A single-slot array: pBranchID at index 0 becomes the only child element of the
            // GetSmsFee request.
            object[] results = this.Invoke("GetSmsFee", new object[] {
                        pBranchID});
            // The DataSet is whatever the serializer built from the reply. Its tables and columns
            // are not checked here.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetSmsFee with the same single argument.
        /// </summary>
        public System.IAsyncResult BeginGetSmsFee(string pBranchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSmsFee", new object[] {
                        pBranchID}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the DataSet of a call started by BeginGetSmsFee.
        /// </summary>
        public System.Data.DataSet EndGetSmsFee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetSmsFeeAsync(string pBranchID) {
            this.GetSmsFeeAsync(pBranchID, null);
        }
        
        public void GetSmsFeeAsync(string pBranchID, object userState) {
            // Cached delegate, created on the first GetSmsFeeAsync call.
            if ((this.GetSmsFeeOperationCompleted == null)) {
                this.GetSmsFeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSmsFeeOperationCompleted);
            }
            // Starts the request and returns. The result is delivered through GetSmsFeeCompleted.
            this.InvokeAsync("GetSmsFee", new object[] {
                        pBranchID}, this.GetSmsFeeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a GetSmsFee call finishes.
        /// </summary>
        private void OnGetSmsFeeOperationCompleted(object arg) {
            // Without a subscriber the DataSet and any error are discarded.
            if ((this.GetSmsFeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive GetSmsFeeCompletedEventArgs built from the completion data.
                this.GetSmsFeeCompleted(this, new GetSmsFeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string rather than a DataSet. Its second parameter is named dbName, not
        /// pDbName as elsewhere, and because wrapped literal style uses parameter names as element
        /// names, the request carries a dbName element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/GetMileageInfo", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMileageInfo(string pBranchID, string dbName) {
            // Two slots: pBranchID at index 0 and dbName at index 1.
            object[] results = this.Invoke("GetMileageInfo", new object[] {
                        pBranchID,
                        dbName});
            // The reply string is returned as given; a null value stays null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetMileageInfo.
        /// </summary>
        public System.IAsyncResult BeginGetMileageInfo(string pBranchID, string dbName, System.AsyncCallback callback, object asyncState) {
            // Same two-slot layout as the blocking call.
            return this.BeginInvoke("GetMileageInfo", new object[] {
                        pBranchID,
                        dbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call, blocking if needed, and returns the reply string.
        /// </summary>
        public string EndGetMileageInfo(System.IAsyncResult asyncResult) {
            // Rethrows any error raised during the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetMileageInfoAsync(string pBranchID, string dbName) {
            this.GetMileageInfoAsync(pBranchID, dbName, null);
        }
        
        public void GetMileageInfoAsync(string pBranchID, string dbName, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.GetMileageInfoOperationCompleted == null)) {
                this.GetMileageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMileageInfoOperationCompleted);
            }
            // The result arrives through GetMileageInfoCompleted.
            this.InvokeAsync("GetMileageInfo", new object[] {
                        pBranchID,
                        dbName}, this.GetMileageInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of a GetMileageInfo call.
        /// </summary>
        private void OnGetMileageInfoOperationCompleted(object arg) {
            // With no handler attached at completion time, the result is lost.
            if ((this.GetMileageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into
                // GetMileageInfoCompletedEventArgs.
                this.GetMileageInfoCompleted(this, new GetMileageInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one string, pMajor, and returns the reply as a DataSet. No branch or database
        /// argument is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/GetCodeList", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCodeList(string pMajor) {
            // One slot, pMajor at index 0.
            object[] results = this.Invoke("GetCodeList", new object[] {
                        pMajor});
            // Cast of slot 0. A reply of another type throws InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetCodeList.
        /// </summary>
        public System.IAsyncResult BeginGetCodeList(string pMajor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCodeList", new object[] {
                        pMajor}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the DataSet of a call started by BeginGetCodeList.
        /// </summary>
        public System.Data.DataSet EndGetCodeList(System.IAsyncResult asyncResult) {
            // Errors from the request are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCodeListAsync(string pMajor) {
            this.GetCodeListAsync(pMajor, null);
        }
        
        public void GetCodeListAsync(string pMajor, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.GetCodeListOperationCompleted == null)) {
                this.GetCodeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodeListOperationCompleted);
            }
            // Starts the request. The result comes back through GetCodeListCompleted.
            this.InvokeAsync("GetCodeList", new object[] {
                        pMajor}, this.GetCodeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when a GetCodeList call finishes.
        /// </summary>
        private void OnGetCodeListOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is discarded.
            if ((this.GetCodeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args for GetCodeListCompleted subscribers.
                this.GetCodeListCompleted(this, new GetCodeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends 41 values in one request. Thirty-eight are strings, many in pairs ending in 1 and
        /// 2; pNumYN and pNotUseYN are bool; pAppUseCustYN is a char. All values pass through
        /// unparsed, so their formats are whatever the service accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SelectCust", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCust(string pMode, string pArea, string pCity, string pHead, string pBranch, string pCorp, string pType, string pGrade, string pGroup, string pSms, string pLarge, string pMiddle, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSmsDay1, string pSmsDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pMileage1, string pMileage2, string pItem, string pValue, string pNum1, string pNum2, bool pNumYN, bool pNotUseYN, string pNotLastDay1, string pNotLastDay2, string pFilterSend, string pFilterNew, string pSubYN, string pBranchId, string pUnionId, char pAppUseCustYN, string pDbName) {
            // Worked slot positions: pNumYN is index 30, pNotUseYN index 31, pAppUseCustYN index
            // 39 and pDbName index 40. pBranch (index 4) and pBranchId (index 37) are separate
            // elements.
            object[] results = this.Invoke("SelectCust", new object[] {
                        pMode,
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pCorp,
                        pType,
                        pGrade,
                        pGroup,
                        pSms,
                        pLarge,
                        pMiddle,
                        pWorkDay1,
                        pWorkDay2,
                        pFirstDay1,
                        pFirstDay2,
                        pLastDay1,
                        pLastDay2,
                        pSmsDay1,
                        pSmsDay2,
                        pSucc1,
                        pSucc2,
                        pCancel1,
                        pCancel2,
                        pMileage1,
                        pMileage2,
                        pItem,
                        pValue,
                        pNum1,
                        pNum2,
                        pNumYN,
                        pNotUseYN,
                        pNotLastDay1,
                        pNotLastDay2,
                        pFilterSend,
                        pFilterNew,
                        pSubYN,
                        pBranchId,
                        pUnionId,
                        pAppUseCustYN,
                        pDbName});
            // Slot 0 of the reply is returned as the DataSet; null stays null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Takes the 41 service arguments plus callback and asyncState, which stay with the base
        /// class.
        /// </summary>
        public System.IAsyncResult BeginSelectCust(string pMode, string pArea, string pCity, string pHead, string pBranch, string pCorp, string pType, string pGrade, string pGroup, string pSms, string pLarge, string pMiddle, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSmsDay1, string pSmsDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pMileage1, string pMileage2, string pItem, string pValue, string pNum1, string pNum2, bool pNumYN, bool pNotUseYN, string pNotLastDay1, string pNotLastDay2, string pFilterSend, string pFilterNew, string pSubYN, string pBranchId, string pUnionId, char pAppUseCustYN, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The array must match SelectCust's parameter order exactly. Adjacent string pairs,
            // such as pWorkDay1 and pWorkDay2, can be swapped without any compile error.
            return this.BeginInvoke("SelectCust", new object[] {
                        pMode,
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pCorp,
                        pType,
                        pGrade,
                        pGroup,
                        pSms,
                        pLarge,
                        pMiddle,
                        pWorkDay1,
                        pWorkDay2,
                        pFirstDay1,
                        pFirstDay2,
                        pLastDay1,
                        pLastDay2,
                        pSmsDay1,
                        pSmsDay2,
                        pSucc1,
                        pSucc2,
                        pCancel1,
                        pCancel2,
                        pMileage1,
                        pMileage2,
                        pItem,
                        pValue,
                        pNum1,
                        pNum2,
                        pNumYN,
                        pNotUseYN,
                        pNotLastDay1,
                        pNotLastDay2,
                        pFilterSend,
                        pFilterNew,
                        pSubYN,
                        pBranchId,
                        pUnionId,
                        pAppUseCustYN,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a SelectCust call, waiting if it is still running.
        /// </summary>
        public System.Data.DataSet EndSelectCust(System.IAsyncResult asyncResult) {
            // A failed request rethrows its exception here.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 41 arguments with a null userState.
        /// </summary>
        public void SelectCustAsync(string pMode, string pArea, string pCity, string pHead, string pBranch, string pCorp, string pType, string pGrade, string pGroup, string pSms, string pLarge, string pMiddle, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSmsDay1, string pSmsDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pMileage1, string pMileage2, string pItem, string pValue, string pNum1, string pNum2, bool pNumYN, bool pNotUseYN, string pNotLastDay1, string pNotLastDay2, string pFilterSend, string pFilterNew, string pSubYN, string pBranchId, string pUnionId, char pAppUseCustYN, string pDbName) {
            // The argument order here must match the overload below exactly, since most arguments
            // share the string type.
            this.SelectCustAsync(pMode, pArea, pCity, pHead, pBranch, pCorp, pType, pGrade, pGroup, pSms, pLarge, pMiddle, pWorkDay1, pWorkDay2, pFirstDay1, pFirstDay2, pLastDay1, pLastDay2, pSmsDay1, pSmsDay2, pSucc1, pSucc2, pCancel1, pCancel2, pMileage1, pMileage2, pItem, pValue, pNum1, pNum2, pNumYN, pNotUseYN, pNotLastDay1, pNotLastDay2, pFilterSend, pFilterNew, pSubYN, pBranchId, pUnionId, pAppUseCustYN, pDbName, null);
        }
        
        public void SelectCustAsync(string pMode, string pArea, string pCity, string pHead, string pBranch, string pCorp, string pType, string pGrade, string pGroup, string pSms, string pLarge, string pMiddle, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSmsDay1, string pSmsDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pMileage1, string pMileage2, string pItem, string pValue, string pNum1, string pNum2, bool pNumYN, bool pNotUseYN, string pNotLastDay1, string pNotLastDay2, string pFilterSend, string pFilterNew, string pSubYN, string pBranchId, string pUnionId, char pAppUseCustYN, string pDbName, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.SelectCustOperationCompleted == null)) {
                this.SelectCustOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustOperationCompleted);
            }
            // Starts the request with the same 41-slot layout and returns at once.
            this.InvokeAsync("SelectCust", new object[] {
                        pMode,
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pCorp,
                        pType,
                        pGrade,
                        pGroup,
                        pSms,
                        pLarge,
                        pMiddle,
                        pWorkDay1,
                        pWorkDay2,
                        pFirstDay1,
                        pFirstDay2,
                        pLastDay1,
                        pLastDay2,
                        pSmsDay1,
                        pSmsDay2,
                        pSucc1,
                        pSucc2,
                        pCancel1,
                        pCancel2,
                        pMileage1,
                        pMileage2,
                        pItem,
                        pValue,
                        pNum1,
                        pNum2,
                        pNumYN,
                        pNotUseYN,
                        pNotLastDay1,
                        pNotLastDay2,
                        pFilterSend,
                        pFilterNew,
                        pSubYN,
                        pBranchId,
                        pUnionId,
                        pAppUseCustYN,
                        pDbName}, this.SelectCustOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a SelectCust call completes, fails or is cancelled.
        /// </summary>
        private void OnSelectCustOperationCompleted(object arg) {
            // With no handler attached at that time, the DataSet and any error are dropped.
            if ((this.SelectCustCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in SelectCustCompletedEventArgs for subscribers.
                this.SelectCustCompleted(this, new SelectCustCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends 16 string arguments, including seven separate search-day values, pSearchDay1 to
        /// pSearchDay7, each written as its own element. Returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SelectCustCall", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCustCall(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchDay1, string pSearchDay2, string pSearchDay3, string pSearchDay4, string pSearchDay5, string pSearchDay6, string pSearchDay7, string pSearchItem, string pSearchValue, string pDbName) {
            // pBranch sits at index 3 and pUsrBranchID at index 4. Both are strings, so swapping
            // them compiles but sends each value under the other's name.
            object[] results = this.Invoke("SelectCustCall", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pSearchDay1,
                        pSearchDay2,
                        pSearchDay3,
                        pSearchDay4,
                        pSearchDay5,
                        pSearchDay6,
                        pSearchDay7,
                        pSearchItem,
                        pSearchValue,
                        pDbName});
            // Returns slot 0 cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of SelectCustCall with the same 16 arguments.
        /// </summary>
        public System.IAsyncResult BeginSelectCustCall(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchDay1, string pSearchDay2, string pSearchDay3, string pSearchDay4, string pSearchDay5, string pSearchDay6, string pSearchDay7, string pSearchItem, string pSearchValue, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The slot order must match SelectCustCall's parameter list.
            return this.BeginInvoke("SelectCustCall", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pSearchDay1,
                        pSearchDay2,
                        pSearchDay3,
                        pSearchDay4,
                        pSearchDay5,
                        pSearchDay6,
                        pSearchDay7,
                        pSearchItem,
                        pSearchValue,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the DataSet, blocking until the call finishes.
        /// </summary>
        public System.Data.DataSet EndSelectCustCall(System.IAsyncResult asyncResult) {
            // Rethrows any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectCustCallAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchDay1, string pSearchDay2, string pSearchDay3, string pSearchDay4, string pSearchDay5, string pSearchDay6, string pSearchDay7, string pSearchItem, string pSearchValue, string pDbName) {
            this.SelectCustCallAsync(pArea, pCity, pHead, pBranch, pUsrBranchID, pUnionId, pSearchDay1, pSearchDay2, pSearchDay3, pSearchDay4, pSearchDay5, pSearchDay6, pSearchDay7, pSearchItem, pSearchValue, pDbName, null);
        }
        
        public void SelectCustCallAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchDay1, string pSearchDay2, string pSearchDay3, string pSearchDay4, string pSearchDay5, string pSearchDay6, string pSearchDay7, string pSearchItem, string pSearchValue, string pDbName, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.SelectCustCallOperationCompleted == null)) {
                this.SelectCustCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustCallOperationCompleted);
            }
            // The result is delivered later through SelectCustCallCompleted.
            this.InvokeAsync("SelectCustCall", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pSearchDay1,
                        pSearchDay2,
                        pSearchDay3,
                        pSearchDay4,
                        pSearchDay5,
                        pSearchDay6,
                        pSearchDay7,
                        pSearchItem,
                        pSearchValue,
                        pDbName}, this.SelectCustCallOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of a SelectCustCall request.
        /// </summary>
        private void OnSelectCustCallOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.SelectCustCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds SelectCustCallCompletedEventArgs from the completion data.
                this.SelectCustCallCompleted(this, new SelectCustCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also takes 16 strings, but in a different layout from SelectCustCall: slots 6 to 10 hold
        /// the type, group, corp, large and middle search values, followed by two day values and
        /// two value bounds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SelectCustOrderSum", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCustOrderSum(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchType, string pSearchGroup, string pSearchCorp, string pSearchLarge, string pSearchMiddle, string pSearchDay1, string pSearchDay2, string pSearchValue1, string pSearchValue2, string pDbName) {
            // pSearchValue1 is index 13, pSearchValue2 index 14 and pDbName index 15, matching the
            // parameter order above.
            object[] results = this.Invoke("SelectCustOrderSum", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pSearchType,
                        pSearchGroup,
                        pSearchCorp,
                        pSearchLarge,
                        pSearchMiddle,
                        pSearchDay1,
                        pSearchDay2,
                        pSearchValue1,
                        pSearchValue2,
                        pDbName});
            // The summary reply is returned as the DataSet the serializer produced.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of SelectCustOrderSum.
        /// </summary>
        public System.IAsyncResult BeginSelectCustOrderSum(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchType, string pSearchGroup, string pSearchCorp, string pSearchLarge, string pSearchMiddle, string pSearchDay1, string pSearchDay2, string pSearchValue1, string pSearchValue2, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Same 16-slot layout as the blocking call.
            return this.BeginInvoke("SelectCustOrderSum", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pSearchType,
                        pSearchGroup,
                        pSearchCorp,
                        pSearchLarge,
                        pSearchMiddle,
                        pSearchDay1,
                        pSearchDay2,
                        pSearchValue1,
                        pSearchValue2,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call, waiting if needed, and returns the DataSet.
        /// </summary>
        public System.Data.DataSet EndSelectCustOrderSum(System.IAsyncResult asyncResult) {
            // A failed request rethrows its exception here.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SelectCustOrderSumAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchType, string pSearchGroup, string pSearchCorp, string pSearchLarge, string pSearchMiddle, string pSearchDay1, string pSearchDay2, string pSearchValue1, string pSearchValue2, string pDbName) {
            this.SelectCustOrderSumAsync(pArea, pCity, pHead, pBranch, pUsrBranchID, pUnionId, pSearchType, pSearchGroup, pSearchCorp, pSearchLarge, pSearchMiddle, pSearchDay1, pSearchDay2, pSearchValue1, pSearchValue2, pDbName, null);
        }
        
        public void SelectCustOrderSumAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pSearchType, string pSearchGroup, string pSearchCorp, string pSearchLarge, string pSearchMiddle, string pSearchDay1, string pSearchDay2, string pSearchValue1, string pSearchValue2, string pDbName, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.SelectCustOrderSumOperationCompleted == null)) {
                this.SelectCustOrderSumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustOrderSumOperationCompleted);
            }
            // Starts the request. The outcome arrives through SelectCustOrderSumCompleted.
            this.InvokeAsync("SelectCustOrderSum", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pSearchType,
                        pSearchGroup,
                        pSearchCorp,
                        pSearchLarge,
                        pSearchMiddle,
                        pSearchDay1,
                        pSearchDay2,
                        pSearchValue1,
                        pSearchValue2,
                        pDbName}, this.SelectCustOrderSumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a SelectCustOrderSum call finishes.
        /// </summary>
        private void OnSelectCustOrderSumOperationCompleted(object arg) {
            // Without a subscriber at completion time, the result and any error are dropped.
            if ((this.SelectCustOrderSumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in SelectCustOrderSumCompletedEventArgs for
                // subscribers.
                this.SelectCustOrderSumCompleted(this, new SelectCustOrderSumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
