/*
 * Client-side proxy that sends SOAP requests to a remote customer-management web service and hands
 * back each reply as a string or a DataSet. Every operation comes in three forms, all routed
 * through the base SoapHttpClientProtocol: a blocking call through Invoke, a Begin/End pair
 * through BeginInvoke and EndInvoke, and an event-based form through InvokeAsync that later raises
 * a matching Completed event. The event form keeps one lazily created SendOrPostCallback per
 * operation on the instance, and that callback unpacks the base class's InvokeCompletedEventArgs
 * for subscribers. Every form reads the endpoint and timeout from the base class's Url and Timeout
 * properties at the time of the call.
 */
namespace CustEx {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to these events receive the outcome of an event-based call; in the pattern
        /// this class follows, a Completed event is raised from the operation's completion callback
        /// only if it has a subscriber at that moment, so handlers should be attached before the
        /// call starts.
        /// </summary>
        public event SelectPlaceCompletedEventHandler SelectPlaceCompleted;
        
        public event GetPlaceInfoCompletedEventHandler GetPlaceInfoCompleted;
        
        public event GetCustCidCompletedEventHandler GetCustCidCompleted;
        
        public event SelectPlaceUserListCompletedEventHandler SelectPlaceUserListCompleted;
        
        public event SelectPlaceDriverListCompletedEventHandler SelectPlaceDriverListCompleted;
        
        public event GetBranchPoiInfoCompletedEventHandler GetBranchPoiInfoCompleted;
        
        public event PlaceInsertCompletedEventHandler PlaceInsertCompleted;
        
        public event SavePlaceInfoCompletedEventHandler SavePlaceInfoCompleted;
        
        public event GetBankListCompletedEventHandler GetBankListCompleted;
        
        public event GetPlaceListCompletedEventHandler GetPlaceListCompleted;
        
        public event SelectCorpOrderCompletedEventHandler SelectCorpOrderCompleted;
        
        public event BulkSmsDenyCompletedEventHandler BulkSmsDenyCompleted;
        
        public event BulkCustDataClearCompletedEventHandler BulkCustDataClearCompleted;
        
        public event BulkCustDataAddCompletedEventHandler BulkCustDataAddCompleted;
        
        public event UpdateCustScriptRegsCompletedEventHandler UpdateCustScriptRegsCompleted;
        
        public event UpdateCustMileageBulkCompletedEventHandler UpdateCustMileageBulkCompleted;
        
        public event UpdateCustFeeBulkCompletedEventHandler UpdateCustFeeBulkCompleted;
        
        public event UpdateCustAuthCompletedEventHandler UpdateCustAuthCompleted;
        
        public event SelectAreaCustListCompletedEventHandler SelectAreaCustListCompleted;
        
        public event SelectMileageWithdrawCompletedEventHandler SelectMileageWithdrawCompleted;
        
        public event UpdateMileageWithdrawCompletedEventHandler UpdateMileageWithdrawCompleted;
        
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;
        
        public event GetSpamDidCompletedEventHandler GetSpamDidCompleted;
        
        public event GetFeeListCompletedEventHandler GetFeeListCompleted;
        
        public event Cust_NTx_DataSetCompletedEventHandler Cust_NTx_DataSetCompleted;
        
        public event Cust_NTx_StringCompletedEventHandler Cust_NTx_StringCompleted;
        
        public event Cust_Tx_DataSetCompletedEventHandler Cust_Tx_DataSetCompleted;
        
        public event Cust_Tx_StringCompletedEventHandler Cust_Tx_StringCompleted;
        
        public event Cust_MyTx_StringCompletedEventHandler Cust_MyTx_StringCompleted;
        
        public event Cust_MyTx_DataSetCompletedEventHandler Cust_MyTx_DataSetCompleted;

        /// <summary>
        /// Blocks the calling thread until the service replies or the base Timeout runs out. The
        /// attribute fixes the SOAP action and the request and response namespaces, and with
        /// Literal use and Wrapped style both arguments travel as child elements inside one element
        /// named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetUserAuth", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserAuth(string pUserID, string pPwd) {
            // The array order must match the method's parameter order, because the base class
            // pairs each slot with the parameter at the same position when it serializes; swapping
            // pUserID and pPwd here would send each value under the other's element name.
            object[] results = this.Invoke("GetUserAuth", new object[] {
                        pUserID,
                        pPwd});
            // The return value sits in the first slot of the results array. A SOAP fault never
            // reaches this line because Invoke throws a SoapException first, and a null slot casts
            // to a null string without throwing.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking and returns at once; the callback, if given,
        /// runs when the reply arrives, normally on a thread-pool thread, and asyncState comes back
        /// as the returned IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetUserAuth(string pUserID, string pPwd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAuth", new object[] {
                        pUserID,
                        pPwd}, callback, asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult from BeginGetUserAuth, waits until that call finishes, and
        /// rethrows any failure it hit, such as a SOAP fault or a network error, so exceptions
        /// surface here rather than in Begin.
        /// </summary>
        public string EndGetUserAuth(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so completions started through this overload cannot be told
        /// apart by their UserState.
        /// </summary>
        public void GetUserAuthAsync(string pUserID, string pPwd) {
            this.GetUserAuthAsync(pUserID, pPwd, null);
        }
        
        public void GetUserAuthAsync(string pUserID, string pPwd, object userState) {
            // The delegate is built on first use and kept on the instance so later calls reuse it;
            // it wraps OnGetUserAuthOperationCompleted, which turns the base class's completion
            // notice into the public event.
            if ((this.GetUserAuthOperationCompleted == null)) {
                this.GetUserAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAuthOperationCompleted);
            }
            // Returns at once. The base class captures the current synchronization context, so
            // when started on a Windows Forms or WPF UI thread the completion callback is posted
            // back to that thread and handlers may touch controls.
            this.InvokeAsync("GetUserAuth", new object[] {
                        pUserID,
                        pPwd}, this.GetUserAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per InvokeAsync call, whether it succeeded, failed or was cancelled; arg
        /// carries the outcome as the base class's InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetUserAuthOperationCompleted(object arg) {
            // With no subscriber at completion time, the reply and any error are dropped without
            // notice.
            if ((this.GetUserAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed unchanged to the typed event
                // args, so handlers should check Error and Cancelled before reading the result.
                this.GetUserAuthCompleted(this, new GetUserAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pMenuSeq, pBtnSeq and pUserID in that order and returns the service's string reply
        /// as-is, with no parsing on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetMenuAuth", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuAuth(string pMenuSeq, string pBtnSeq, string pUserID) {
            // Order matters here as in every Invoke call: the first slot goes out as pMenuSeq, the
            // second as pBtnSeq, the third as pUserID.
            object[] results = this.Invoke("GetMenuAuth", new object[] {
                        pMenuSeq,
                        pBtnSeq,
                        pUserID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Packs the three arguments in the same order as GetMenuAuth, so EndGetMenuAuth reads a
        /// reply of the same shape as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetMenuAuth(string pMenuSeq, string pBtnSeq, string pUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMenuAuth", new object[] {
                        pMenuSeq,
                        pBtnSeq,
                        pUserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair only with a result from BeginGetMenuAuth; the string in the first results slot is
        /// the service's answer.
        /// </summary>
        public string EndGetMenuAuth(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void GetMenuAuthAsync(string pMenuSeq, string pBtnSeq, string pUserID) {
            this.GetMenuAuthAsync(pMenuSeq, pBtnSeq, pUserID, null);
        }
        
        public void GetMenuAuthAsync(string pMenuSeq, string pBtnSeq, string pUserID, object userState) {
            // Same lazy, once-per-instance creation of the completion delegate as the other
            // operations; every GetMenuAuthAsync call after the first reuses it.
            if ((this.GetMenuAuthOperationCompleted == null)) {
                this.GetMenuAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuAuthOperationCompleted);
            }
            this.InvokeAsync("GetMenuAuth", new object[] {
                        pMenuSeq,
                        pBtnSeq,
                        pUserID}, this.GetMenuAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to GetMenuAuthCompleted only when someone has subscribed; otherwise
        /// the reply is discarded.
        /// </summary>
        private void OnGetMenuAuthOperationCompleted(object arg) {
            if ((this.GetMenuAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuAuthCompleted(this, new GetMenuAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// lon and lat are strings, so the service receives exactly the text the caller supplies,
        /// with no numeric conversion or culture formatting here; passing "127.0" and "37.5" sends
        /// those exact characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetMMSCode", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMMSCode(string lon, string lat) {
            // lon goes first and lat second; reversing them would still serialize without error
            // but the service would read the values under swapped element names.
            object[] results = this.Invoke("GetMMSCode", new object[] {
                        lon,
                        lat});
            // Returns the service's string unchanged; a null first slot comes back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetMMSCode; the coordinates are captured in the array now, so later
        /// changes to the caller's variables do not alter the request.
        /// </summary>
        public System.IAsyncResult BeginGetMMSCode(string lon, string lat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMMSCode", new object[] {
                        lon,
                        lat}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching BeginGetMMSCode call completes and rethrows its failure, if
        /// any.
        /// </summary>
        public string EndGetMMSCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetMMSCodeAsync(string lon, string lat) {
            this.GetMMSCodeAsync(lon, lat, null);
        }
        
        /// <summary>
        /// userState is echoed back in the completion event so a caller running several lookups at
        /// once can match each reply to its request.
        /// </summary>
        public void GetMMSCodeAsync(string lon, string lat, object userState) {
            if ((this.GetMMSCodeOperationCompleted == null)) {
                this.GetMMSCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMMSCodeOperationCompleted);
            }
            this.InvokeAsync("GetMMSCode", new object[] {
                        lon,
                        lat}, this.GetMMSCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and raises GetMMSCodeCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnGetMMSCodeOperationCompleted(object arg) {
            if ((this.GetMMSCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMMSCodeCompleted(this, new GetMMSCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven parameters, and pMenuSeq is the only non-string: as an int it is serialized as an
        /// XML integer, while the others go as text. A null string argument is sent as a missing or
        /// nil element rather than as empty text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/SaveMenuAuth", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveMenuAuth(string pWorkSeq, int pMenuSeq, string pBtnSeq, string pFlag, string pData, string pUserID, string pBranchId) {
            // The seven values must stay in signature order, from pWorkSeq through pBranchId,
            // because the wrapped style maps each slot to the element of the parameter at that
            // position.
            object[] results = this.Invoke("SaveMenuAuth", new object[] {
                        pWorkSeq,
                        pMenuSeq,
                        pBtnSeq,
                        pFlag,
                        pData,
                        pUserID,
                        pBranchId});
            // The reply is a single string; any meaning given to its content is up to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of SaveMenuAuth with the same seven arguments in the same order, plus
        /// the callback and a caller-chosen state object.
        /// </summary>
        public System.IAsyncResult BeginSaveMenuAuth(string pWorkSeq, int pMenuSeq, string pBtnSeq, string pFlag, string pData, string pUserID, string pBranchId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveMenuAuth", new object[] {
                        pWorkSeq,
                        pMenuSeq,
                        pBtnSeq,
                        pFlag,
                        pData,
                        pUserID,
                        pBranchId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the BeginSaveMenuAuth call to finish; a failed save surfaces here as an
        /// exception rather than as a returned value.
        /// </summary>
        public string EndSaveMenuAuth(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void SaveMenuAuthAsync(string pWorkSeq, int pMenuSeq, string pBtnSeq, string pFlag, string pData, string pUserID, string pBranchId) {
            this.SaveMenuAuthAsync(pWorkSeq, pMenuSeq, pBtnSeq, pFlag, pData, pUserID, pBranchId, null);
        }
        
        public void SaveMenuAuthAsync(string pWorkSeq, int pMenuSeq, string pBtnSeq, string pFlag, string pData, string pUserID, string pBranchId, object userState) {
            if ((this.SaveMenuAuthOperationCompleted == null)) {
                this.SaveMenuAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMenuAuthOperationCompleted);
            }
            // The request goes out in the background, and the outcome arrives later through
            // SaveMenuAuthCompleted; nothing is returned here to show whether the save succeeded.
            this.InvokeAsync("SaveMenuAuth", new object[] {
                        pWorkSeq,
                        pMenuSeq,
                        pBtnSeq,
                        pFlag,
                        pData,
                        pUserID,
                        pBranchId}, this.SaveMenuAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion data into SaveMenuAuthCompletedEventArgs, keeping error,
        /// cancellation and user state intact.
        /// </summary>
        private void OnSaveMenuAuthOperationCompleted(object arg) {
            if ((this.SaveMenuAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveMenuAuthCompleted(this, new SaveMenuAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a DataSet instead of a string: the reply carries tables and their schema, which
        /// the XML serializer rebuilds on the client before the cast below exposes them as a
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetSearchSosok", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSearchSosok(string pLType, string pSType, string pArea, string pCity, string pHead, string pUserId) {
            // Six string arguments, sent in the order pLType, pSType, pArea, pCity, pHead,
            // pUserId.
            object[] results = this.Invoke("GetSearchSosok", new object[] {
                        pLType,
                        pSType,
                        pArea,
                        pCity,
                        pHead,
                        pUserId});
            // A cast rather than a conversion: a null reply passes through as null, and a reply of
            // any other type would throw InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Non-blocking form of GetSearchSosok; the DataSet comes back from EndGetSearchSosok, not
        /// from this call.
        /// </summary>
        public System.IAsyncResult BeginGetSearchSosok(string pLType, string pSType, string pArea, string pCity, string pHead, string pUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSearchSosok", new object[] {
                        pLType,
                        pSType,
                        pArea,
                        pCity,
                        pHead,
                        pUserId}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the matching Begin call completes, then returns the rebuilt DataSet.
        /// </summary>
        public System.Data.DataSet EndGetSearchSosok(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetSearchSosokAsync(string pLType, string pSType, string pArea, string pCity, string pHead, string pUserId) {
            this.GetSearchSosokAsync(pLType, pSType, pArea, pCity, pHead, pUserId, null);
        }

        /// <summary>
        /// Starts the lookup in the background; the DataSet later reaches subscribers of
        /// GetSearchSosokCompleted together with the userState passed here.
        /// </summary>
        public void GetSearchSosokAsync(string pLType, string pSType, string pArea, string pCity, string pHead, string pUserId, object userState) {
            if ((this.GetSearchSosokOperationCompleted == null)) {
                this.GetSearchSosokOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchSosokOperationCompleted);
            }
            this.InvokeAsync("GetSearchSosok", new object[] {
                        pLType,
                        pSType,
                        pArea,
                        pCity,
                        pHead,
                        pUserId}, this.GetSearchSosokOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetSearchSosokCompleted with the base class's results array, from which the typed
        /// args expose the DataSet.
        /// </summary>
        private void OnGetSearchSosokOperationCompleted(object arg) {
            if ((this.GetSearchSosokCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchSosokCompleted(this, new GetSearchSosokCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other operations, the first four parameters use names without the p prefix,
        /// but they are serialized under exactly these names, so renaming them would change the
        /// request's element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetAreaBranch", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAreaBranch(string PoiID, string Type, string Large, string Middle, string pUserId, string pArea) {
            // Slot order follows the signature: PoiID, Type, Large, Middle, pUserId, then pArea
            // last.
            object[] results = this.Invoke("GetAreaBranch", new object[] {
                        PoiID,
                        Type,
                        Large,
                        Middle,
                        pUserId,
                        pArea});
            // Returns the first results slot cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same six arguments in the same order; pair it with
        /// EndGetAreaBranch.
        /// </summary>
        public System.IAsyncResult BeginGetAreaBranch(string PoiID, string Type, string Large, string Middle, string pUserId, string pArea, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAreaBranch", new object[] {
                        PoiID,
                        Type,
                        Large,
                        Middle,
                        pUserId,
                        pArea}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure from the BeginGetAreaBranch call.
        /// </summary>
        public System.Data.DataSet EndGetAreaBranch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetAreaBranchAsync(string PoiID, string Type, string Large, string Middle, string pUserId, string pArea) {
            this.GetAreaBranchAsync(PoiID, Type, Large, Middle, pUserId, pArea, null);
        }
        
        /// <summary>
        /// Event-based form; the result arrives through GetAreaBranchCompleted, on the context
        /// where this call was made.
        /// </summary>
        public void GetAreaBranchAsync(string PoiID, string Type, string Large, string Middle, string pUserId, string pArea, object userState) {
            if ((this.GetAreaBranchOperationCompleted == null)) {
                this.GetAreaBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAreaBranchOperationCompleted);
            }
            this.InvokeAsync("GetAreaBranch", new object[] {
                        PoiID,
                        Type,
                        Large,
                        Middle,
                        pUserId,
                        pArea}, this.GetAreaBranchOperationCompleted, userState);
        }
        
        /// <summary>
        /// When GetAreaBranchCompleted has no handler, the DataSet and any error are discarded
        /// here.
        /// </summary>
        private void OnGetAreaBranchOperationCompleted(object arg) {
            if ((this.GetAreaBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAreaBranchCompleted(this, new GetAreaBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends branch, union and a pDbName value as plain strings, and returns whatever DataSet
        /// the service builds for them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetCorpList", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCorpList(string pBranch, string pUnionID, string pDbName) {
            // Three slots in the order pBranch, pUnionID, pDbName.
            object[] results = this.Invoke("GetCorpList", new object[] {
                        pBranch,
                        pUnionID,
                        pDbName});
            // A null reply gives a null DataSet, so callers must check before reading Tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetCorpList; asyncState comes back unchanged through the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetCorpList(string pBranch, string pUnionID, string pDbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCorpList", new object[] {
                        pBranch,
                        pUnionID,
                        pDbName}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by BeginGetCorpList and returns its DataSet.
        /// </summary>
        public System.Data.DataSet EndGetCorpList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCorpListAsync(string pBranch, string pUnionID, string pDbName) {
            this.GetCorpListAsync(pBranch, pUnionID, pDbName, null);
        }
        
        /// <summary>
        /// The completion delegate is created once per instance, on the first call, and reused by
        /// every later GetCorpListAsync call.
        /// </summary>
        public void GetCorpListAsync(string pBranch, string pUnionID, string pDbName, object userState) {
            if ((this.GetCorpListOperationCompleted == null)) {
                this.GetCorpListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpListOperationCompleted);
            }
            this.InvokeAsync("GetCorpList", new object[] {
                        pBranch,
                        pUnionID,
                        pDbName}, this.GetCorpListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to GetCorpListCompleted subscribers, if any.
        /// </summary>
        private void OnGetCorpListOperationCompleted(object arg) {
            if ((this.GetCorpListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpListCompleted(this, new GetCorpListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument lookup returning a DataSet; pBranchID is sent before pUnionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetBranchNumList", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBranchNumList(string pBranchID, string pUnionID) {
            // The slot order must match the signature, because the wrapped request names each
            // element after the parameter at that position.
            object[] results = this.Invoke("GetBranchNumList", new object[] {
                        pBranchID,
                        pUnionID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the callback fires once the reply or a failure is in.
        /// </summary>
        public System.IAsyncResult BeginGetBranchNumList(string pBranchID, string pUnionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBranchNumList", new object[] {
                        pBranchID,
                        pUnionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DataSet from the first results slot once the matching Begin call completes.
        /// </summary>
        public System.Data.DataSet EndGetBranchNumList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void GetBranchNumListAsync(string pBranchID, string pUnionID) {
            this.GetBranchNumListAsync(pBranchID, pUnionID, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as every other operation; the completion method below is what
        /// raises the public event.
        /// </summary>
        public void GetBranchNumListAsync(string pBranchID, string pUnionID, object userState) {
            if ((this.GetBranchNumListOperationCompleted == null)) {
                this.GetBranchNumListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchNumListOperationCompleted);
            }
            this.InvokeAsync("GetBranchNumList", new object[] {
                        pBranchID,
                        pUnionID}, this.GetBranchNumListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler in this file; like the others it checks for subscribers and then
        /// wraps the base results in the typed event args.
        /// </summary>
        private void OnGetBranchNumListOperationCompleted(object arg) {
            if ((this.GetBranchNumListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBranchNumListCompleted(this, new GetBranchNumListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
