#pragma warning disable 1591

namespace CustEx {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetPlaceListAsync(string pBranch, string pUnionID, string pDbName) {
            // Passes null as userState, so the completion event reports a null UserState;
            // otherwise the path is identical to the four-argument overload.
            this.GetPlaceListAsync(pBranch, pUnionID, pDbName, null);
        }

        /// <remarks/>
        public void GetPlaceListAsync(string pBranch, string pUnionID, string pDbName, object userState) {
            // The completion delegate is created only on the first asynchronous GetPlaceList call
            // and kept in this field, so later calls reuse the same instance bound to
            // OnGetPlaceListOperationCompleted.
            if ((this.GetPlaceListOperationCompleted == null)) {
                // InvokeAsync expects a SendOrPostCallback and posts it through the
                // synchronization context captured when the call starts, so in a UI application
                // the handler runs back on the calling thread.
                this.GetPlaceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlaceListOperationCompleted);
            }
            // The operation name plus three values in signature order form the request; this
            // returns at once, and a failure in sending or in the reply is not thrown here but
            // carried to the handler as the completion arguments' Error.
            this.InvokeAsync("GetPlaceList", new object[] {
                        pBranch,
                        pUnionID,
                        pDbName}, this.GetPlaceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished GetPlaceListAsync call, receiving the completion arguments
        /// the protocol built for it.
        /// </summary>
        private void OnGetPlaceListOperationCompleted(object arg) {
            // With no subscriber attached, the reply and any error it carries are dropped without
            // notice.
            if ((this.GetPlaceListCompleted != null)) {
                // The protocol hands this callback an InvokeCompletedEventArgs, so this cast is
                // the only unpacking arg needs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args, which is the only place a subscriber can read the reply; the sender is
                // this client instance.
                this.GetPlaceListCompleted(this, new GetPlaceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/SelectCorpOrder", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCorpOrder(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pLastDay1, string pLastDay2, string pItem, string pValue1, string pValue2, string pValue3, string pValue4, string pOrderType, string pDriverType, string pAuthType, string pPayType, string pSignType, string pUnionId, string pDbName) {
            // Blocks the calling thread until the reply arrives; the nineteen values are sent in
            // this exact order, matched positionally to the method's parameter list, so reordering
            // the array alone would put values under the wrong element names. A SOAP fault
            // returned by the server surfaces as a SoapException from Invoke.
            object[] results = this.Invoke("SelectCorpOrder", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pCorp,
                        pLastDay1,
                        pLastDay2,
                        pItem,
                        pValue1,
                        pValue2,
                        pValue3,
                        pValue4,
                        pOrderType,
                        pDriverType,
                        pAuthType,
                        pPayType,
                        pSignType,
                        pUnionId,
                        pDbName});
            // Element 0 of the reply array holds the operation's return value, deserialized as a
            // DataSet; if the server returns no value the cast yields null rather than throwing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectCorpOrder(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pLastDay1, string pLastDay2, string pItem, string pValue1, string pValue2, string pValue3, string pValue4, string pOrderType, string pDriverType, string pAuthType, string pPayType, string pSignType, string pUnionId, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Starts the same nineteen-value request without blocking; callback runs when it
            // finishes and asyncState comes back through the returned IAsyncResult's AsyncState.
            // Nothing is deserialized and no error is thrown until EndSelectCorpOrder is called.
            return this.BeginInvoke("SelectCorpOrder", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pCorp,
                        pLastDay1,
                        pLastDay2,
                        pItem,
                        pValue1,
                        pValue2,
                        pValue3,
                        pValue4,
                        pOrderType,
                        pDriverType,
                        pAuthType,
                        pPayType,
                        pSignType,
                        pUnionId,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSelectCorpOrder(System.IAsyncResult asyncResult) {
            // Waits if the request is still running and rethrows any failure from it; the
            // IAsyncResult must be the one returned by BeginSelectCorpOrder on this same client.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the reply exactly like the blocking call: element 0 cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectCorpOrderAsync(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pLastDay1, string pLastDay2, string pItem, string pValue1, string pValue2, string pValue3, string pValue4, string pOrderType, string pDriverType, string pAuthType, string pPayType, string pSignType, string pUnionId, string pDbName) {
            // Forwards with a null userState, so a subscriber cannot tell overlapping
            // SelectCorpOrder calls apart by UserState.
            this.SelectCorpOrderAsync(pArea, pCity, pHead, pBranch, pCorp, pLastDay1, pLastDay2, pItem, pValue1, pValue2, pValue3, pValue4, pOrderType, pDriverType, pAuthType, pPayType, pSignType, pUnionId, pDbName, null);
        }
        
        /// <remarks/>
        public void SelectCorpOrderAsync(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pLastDay1, string pLastDay2, string pItem, string pValue1, string pValue2, string pValue3, string pValue4, string pOrderType, string pDriverType, string pAuthType, string pPayType, string pSignType, string pUnionId, string pDbName, object userState) {
            // The SelectCorpOrder completion delegate is built once per client instance and then
            // reused by every later asynchronous call.
            if ((this.SelectCorpOrderOperationCompleted == null)) {
                // Binds the delegate to OnSelectCorpOrderOperationCompleted, which is the only
                // route by which an event-based reply reaches callers.
                this.SelectCorpOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCorpOrderOperationCompleted);
            }
            // Same positional argument array as the blocking and Begin forms; userState travels
            // with the call and can be passed to CancelAsync to cancel this particular request.
            this.InvokeAsync("SelectCorpOrder", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pCorp,
                        pLastDay1,
                        pLastDay2,
                        pItem,
                        pValue1,
                        pValue2,
                        pValue3,
                        pValue4,
                        pOrderType,
                        pDriverType,
                        pAuthType,
                        pPayType,
                        pSignType,
                        pUnionId,
                        pDbName}, this.SelectCorpOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion arguments for each finished SelectCorpOrderAsync call.
        /// </summary>
        private void OnSelectCorpOrderOperationCompleted(object arg) {
            // If nothing subscribes to SelectCorpOrderCompleted, the DataSet and any error are
            // discarded.
            if ((this.SelectCorpOrderCompleted != null)) {
                // The protocol's completion object is unpacked here before being rewrapped for
                // subscribers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wrapping in SelectCorpOrderCompletedEventArgs gives subscribers the reply
                // together with Error and Cancelled, which they should check before relying on the
                // result.
                this.SelectCorpOrderCompleted(this, new SelectCorpOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/BulkSmsDeny", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BulkSmsDeny(string pBranchId, string pData, bool pSysYN, bool pAdverYN, string pFlag, string pUnionId, string userId, string userBranch, int proSeq, string pDbName) {
            // Sends ten values: the two bool flags and the int proSeq are boxed into the object
            // array and serialized as XML boolean and integer elements, while pData goes out as a
            // single string whose layout only the server interprets.
            object[] results = this.Invoke("BulkSmsDeny", new object[] {
                        pBranchId,
                        pData,
                        pSysYN,
                        pAdverYN,
                        pFlag,
                        pUnionId,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // The reply's element 0 is read as a string; a missing or nil value gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkSmsDeny(string pBranchId, string pData, bool pSysYN, bool pAdverYN, string pFlag, string pUnionId, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of BulkSmsDeny with the same ten values in the same order; the
            // outcome, including any error, is only available from EndBulkSmsDeny.
            return this.BeginInvoke("BulkSmsDeny", new object[] {
                        pBranchId,
                        pData,
                        pSysYN,
                        pAdverYN,
                        pFlag,
                        pUnionId,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBulkSmsDeny(System.IAsyncResult asyncResult) {
            // Completes the request started by BeginBulkSmsDeny, blocking until done and
            // rethrowing any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Returns element 0 as a string, matching the blocking BulkSmsDeny.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BulkSmsDenyAsync(string pBranchId, string pData, bool pSysYN, bool pAdverYN, string pFlag, string pUnionId, string userId, string userBranch, int proSeq, string pDbName) {
            // Forwards with a null userState to the overload that does the work.
            this.BulkSmsDenyAsync(pBranchId, pData, pSysYN, pAdverYN, pFlag, pUnionId, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void BulkSmsDenyAsync(string pBranchId, string pData, bool pSysYN, bool pAdverYN, string pFlag, string pUnionId, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // Creates the BulkSmsDeny completion delegate only on first use; the field then holds
            // it for the client's lifetime.
            if ((this.BulkSmsDenyOperationCompleted == null)) {
                // Binds the callback to OnBulkSmsDenyOperationCompleted.
                this.BulkSmsDenyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkSmsDenyOperationCompleted);
            }
            // Queues the ten-value request and returns immediately; errors are reported to the
            // handler rather than thrown here.
            this.InvokeAsync("BulkSmsDeny", new object[] {
                        pBranchId,
                        pData,
                        pSysYN,
                        pAdverYN,
                        pFlag,
                        pUnionId,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.BulkSmsDenyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once each BulkSmsDenyAsync request finishes, successfully or not.
        /// </summary>
        private void OnBulkSmsDenyOperationCompleted(object arg) {
            // Without a BulkSmsDenyCompleted subscriber the string result and any error are lost.
            if ((this.BulkSmsDenyCompleted != null)) {
                // Unpacks the protocol's completion data for rewrapping.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises BulkSmsDenyCompleted with the reply array, error, cancellation flag and
                // the caller's userState.
                this.BulkSmsDenyCompleted(this, new BulkSmsDenyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/BulkCustDataClear", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BulkCustDataClear(string pMileageYN, string pUseCntYN, string pCancelCntYN, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            // Sends eight values; the three flag parameters here are strings rather than bools, so
            // whatever text the caller supplies is passed through unchanged for the server to
            // interpret.
            object[] results = this.Invoke("BulkCustDataClear", new object[] {
                        pMileageYN,
                        pUseCntYN,
                        pCancelCntYN,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // Element 0 of the reply, read as a string or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkCustDataClear(string pMileageYN, string pUseCntYN, string pCancelCntYN, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Starts BulkCustDataClear without blocking; callback and asyncState go to the
            // protocol unchanged.
            return this.BeginInvoke("BulkCustDataClear", new object[] {
                        pMileageYN,
                        pUseCntYN,
                        pCancelCntYN,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBulkCustDataClear(System.IAsyncResult asyncResult) {
            // Finishes the BeginBulkCustDataClear request, rethrowing any error it met.
            object[] results = this.EndInvoke(asyncResult);
            // Same string unpacking as the blocking call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BulkCustDataClearAsync(string pMileageYN, string pUseCntYN, string pCancelCntYN, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            // Null userState forwarding overload.
            this.BulkCustDataClearAsync(pMileageYN, pUseCntYN, pCancelCntYN, pData, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void BulkCustDataClearAsync(string pMileageYN, string pUseCntYN, string pCancelCntYN, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // The BulkCustDataClear delegate is created once and reused on every later
            // asynchronous call.
            if ((this.BulkCustDataClearOperationCompleted == null)) {
                // Points the callback at OnBulkCustDataClearOperationCompleted.
                this.BulkCustDataClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkCustDataClearOperationCompleted);
            }
            // Queues the eight-value request with the stored callback and the caller's userState.
            this.InvokeAsync("BulkCustDataClear", new object[] {
                        pMileageYN,
                        pUseCntYN,
                        pCancelCntYN,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.BulkCustDataClearOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles each finished BulkCustDataClearAsync request.
        /// </summary>
        private void OnBulkCustDataClearOperationCompleted(object arg) {
            // Skips raising the event, and so drops the reply, when there is no subscriber.
            if ((this.BulkCustDataClearCompleted != null)) {
                // Extracts the protocol's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps it as BulkCustDataClearCompletedEventArgs and raises the event with this
                // client as sender.
                this.BulkCustDataClearCompleted(this, new BulkCustDataClearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/BulkCustDataAdd", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BulkCustDataAdd(int pCnt, bool pRegYN, bool pAddYN, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            // Eight values, led by the int pCnt and two bools, all boxed positionally; pCnt is
            // sent as given, with no check against the contents of pData.
            object[] results = this.Invoke("BulkCustDataAdd", new object[] {
                        pCnt,
                        pRegYN,
                        pAddYN,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // The string reply from element 0, or null when none is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkCustDataAdd(int pCnt, bool pRegYN, bool pAddYN, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Begins the BulkCustDataAdd request without waiting; the caller must later pass the
            // returned IAsyncResult to EndBulkCustDataAdd.
            return this.BeginInvoke("BulkCustDataAdd", new object[] {
                        pCnt,
                        pRegYN,
                        pAddYN,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBulkCustDataAdd(System.IAsyncResult asyncResult) {
            // Blocks until BulkCustDataAdd completes and rethrows any exception from it.
            object[] results = this.EndInvoke(asyncResult);
            // Reads element 0 as the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BulkCustDataAddAsync(int pCnt, bool pRegYN, bool pAddYN, string pData, string userId, string userBranch, int proSeq, string pDbName) {
            // Forwards with null userState.
            this.BulkCustDataAddAsync(pCnt, pRegYN, pAddYN, pData, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void BulkCustDataAddAsync(int pCnt, bool pRegYN, bool pAddYN, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // Creates the BulkCustDataAdd completion delegate on the first asynchronous call only.
            if ((this.BulkCustDataAddOperationCompleted == null)) {
                // Binds it to OnBulkCustDataAddOperationCompleted.
                this.BulkCustDataAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkCustDataAddOperationCompleted);
            }
            // Queues the request; the result reaches callers only through
            // BulkCustDataAddCompleted.
            this.InvokeAsync("BulkCustDataAdd", new object[] {
                        pCnt,
                        pRegYN,
                        pAddYN,
                        pData,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.BulkCustDataAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed BulkCustDataAddAsync call.
        /// </summary>
        private void OnBulkCustDataAddOperationCompleted(object arg) {
            // No subscriber means the result and any error are silently dropped.
            if ((this.BulkCustDataAddCompleted != null)) {
                // Unpacks the protocol's completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises BulkCustDataAddCompleted carrying results, error, cancellation flag and
                // userState.
                this.BulkCustDataAddCompleted(this, new BulkCustDataAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/UpdateCustScriptRegs", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCustScriptRegs(string pCorpEtcYN, string pAnswerTextYN, string pCorpEtc, string pAnswerText, string pData, string pBranchID, string userId, string userBranch, int proSeq, string pDbName) {
            // Ten values: two string flags, the two texts they accompany, then pData and the
            // branch and user identifiers, all strings except the int proSeq, sent in this exact
            // order.
            object[] results = this.Invoke("UpdateCustScriptRegs", new object[] {
                        pCorpEtcYN,
                        pAnswerTextYN,
                        pCorpEtc,
                        pAnswerText,
                        pData,
                        pBranchID,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // String result from element 0, null if the reply has none.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCustScriptRegs(string pCorpEtcYN, string pAnswerTextYN, string pCorpEtc, string pAnswerText, string pData, string pBranchID, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of UpdateCustScriptRegs with the same ten positional values.
            return this.BeginInvoke("UpdateCustScriptRegs", new object[] {
                        pCorpEtcYN,
                        pAnswerTextYN,
                        pCorpEtc,
                        pAnswerText,
                        pData,
                        pBranchID,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateCustScriptRegs(System.IAsyncResult asyncResult) {
            // Completes the Begin call, waiting if needed and surfacing any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 as a string, as in the blocking form.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCustScriptRegsAsync(string pCorpEtcYN, string pAnswerTextYN, string pCorpEtc, string pAnswerText, string pData, string pBranchID, string userId, string userBranch, int proSeq, string pDbName) {
            // Forwards with a null userState.
            this.UpdateCustScriptRegsAsync(pCorpEtcYN, pAnswerTextYN, pCorpEtc, pAnswerText, pData, pBranchID, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void UpdateCustScriptRegsAsync(string pCorpEtcYN, string pAnswerTextYN, string pCorpEtc, string pAnswerText, string pData, string pBranchID, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // Lazily creates the UpdateCustScriptRegs completion delegate, once per client.
            if ((this.UpdateCustScriptRegsOperationCompleted == null)) {
                // Binds it to OnUpdateCustScriptRegsOperationCompleted.
                this.UpdateCustScriptRegsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustScriptRegsOperationCompleted);
            }
            // Queues the ten-value request; any failure arrives later in the handler's Error.
            this.InvokeAsync("UpdateCustScriptRegs", new object[] {
                        pCorpEtcYN,
                        pAnswerTextYN,
                        pCorpEtc,
                        pAnswerText,
                        pData,
                        pBranchID,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.UpdateCustScriptRegsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles each finished UpdateCustScriptRegsAsync call.
        /// </summary>
        private void OnUpdateCustScriptRegsOperationCompleted(object arg) {
            // Without a subscriber the outcome is discarded.
            if ((this.UpdateCustScriptRegsCompleted != null)) {
                // Unpacks the protocol's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateCustScriptRegsCompleted with the wrapped results.
                this.UpdateCustScriptRegsCompleted(this, new UpdateCustScriptRegsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/UpdateCustMileageBulk", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCustMileageBulk(string pSubYN, string pData, int pMileage, string userId, string userBranch, int proSeq, string pDbName) {
            // Seven values with the int pMileage third; it is sent exactly as given, so any sign
            // or range rule is enforced only on the server side, if at all.
            object[] results = this.Invoke("UpdateCustMileageBulk", new object[] {
                        pSubYN,
                        pData,
                        pMileage,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // Element 0 read as the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCustMileageBulk(string pSubYN, string pData, int pMileage, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of UpdateCustMileageBulk with the same seven values.
            return this.BeginInvoke("UpdateCustMileageBulk", new object[] {
                        pSubYN,
                        pData,
                        pMileage,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateCustMileageBulk(System.IAsyncResult asyncResult) {
            // Finishes the Begin call and rethrows any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCustMileageBulkAsync(string pSubYN, string pData, int pMileage, string userId, string userBranch, int proSeq, string pDbName) {
            // Null userState forwarding overload.
            this.UpdateCustMileageBulkAsync(pSubYN, pData, pMileage, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void UpdateCustMileageBulkAsync(string pSubYN, string pData, int pMileage, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // The UpdateCustMileageBulk delegate is created once and reused.
            if ((this.UpdateCustMileageBulkOperationCompleted == null)) {
                // Binds it to OnUpdateCustMileageBulkOperationCompleted.
                this.UpdateCustMileageBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustMileageBulkOperationCompleted);
            }
            // Queues the request; this method never returns the reply itself.
            this.InvokeAsync("UpdateCustMileageBulk", new object[] {
                        pSubYN,
                        pData,
                        pMileage,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.UpdateCustMileageBulkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished UpdateCustMileageBulkAsync call.
        /// </summary>
        private void OnUpdateCustMileageBulkOperationCompleted(object arg) {
            // Drops the reply when UpdateCustMileageBulkCompleted has no subscriber.
            if ((this.UpdateCustMileageBulkCompleted != null)) {
                // Unpacks the protocol's completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the completed event with the reply array, error, cancellation flag and
                // userState.
                this.UpdateCustMileageBulkCompleted(this, new UpdateCustMileageBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/UpdateCustFeeBulk", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCustFeeBulk(string pData, int pFee, string userId, string userBranch, int proSeq, string pDbName) {
            // Six values, the shortest request in this class, with the int pFee passed through
            // unchecked.
            object[] results = this.Invoke("UpdateCustFeeBulk", new object[] {
                        pData,
                        pFee,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // String result from element 0 or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCustFeeBulk(string pData, int pFee, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Begins UpdateCustFeeBulk asynchronously with the same six values.
            return this.BeginInvoke("UpdateCustFeeBulk", new object[] {
                        pData,
                        pFee,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateCustFeeBulk(System.IAsyncResult asyncResult) {
            // Waits for and completes the Begin call, rethrowing failures.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCustFeeBulkAsync(string pData, int pFee, string userId, string userBranch, int proSeq, string pDbName) {
            // Forwards with a null userState.
            this.UpdateCustFeeBulkAsync(pData, pFee, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void UpdateCustFeeBulkAsync(string pData, int pFee, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // Creates the UpdateCustFeeBulk completion delegate on first use only.
            if ((this.UpdateCustFeeBulkOperationCompleted == null)) {
                // Binds it to OnUpdateCustFeeBulkOperationCompleted.
                this.UpdateCustFeeBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustFeeBulkOperationCompleted);
            }
            // Queues the six-value request with the stored callback.
            this.InvokeAsync("UpdateCustFeeBulk", new object[] {
                        pData,
                        pFee,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.UpdateCustFeeBulkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles each finished UpdateCustFeeBulkAsync call.
        /// </summary>
        private void OnUpdateCustFeeBulkOperationCompleted(object arg) {
            // No subscriber means the result is lost.
            if ((this.UpdateCustFeeBulkCompleted != null)) {
                // Unpacks the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateCustFeeBulkCompleted with the wrapped results.
                this.UpdateCustFeeBulkCompleted(this, new UpdateCustFeeBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/UpdateCustAuth", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCustAuth(int pCustSeq, string pBranchId, string pHelpMngYN, string pUseStateMngYN, string userId, string userBranch, int proSeq, string pDbName) {
            // Unlike the bulk calls, this one targets a single record by the int pCustSeq sent
            // first; the two flags that follow are strings, not bools.
            object[] results = this.Invoke("UpdateCustAuth", new object[] {
                        pCustSeq,
                        pBranchId,
                        pHelpMngYN,
                        pUseStateMngYN,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName});
            // String reply from element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCustAuth(int pCustSeq, string pBranchId, string pHelpMngYN, string pUseStateMngYN, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of UpdateCustAuth with the same eight values in order.
            return this.BeginInvoke("UpdateCustAuth", new object[] {
                        pCustSeq,
                        pBranchId,
                        pHelpMngYN,
                        pUseStateMngYN,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateCustAuth(System.IAsyncResult asyncResult) {
            // Completes the Begin call and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCustAuthAsync(int pCustSeq, string pBranchId, string pHelpMngYN, string pUseStateMngYN, string userId, string userBranch, int proSeq, string pDbName) {
            // Forwards with null userState.
            this.UpdateCustAuthAsync(pCustSeq, pBranchId, pHelpMngYN, pUseStateMngYN, userId, userBranch, proSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void UpdateCustAuthAsync(int pCustSeq, string pBranchId, string pHelpMngYN, string pUseStateMngYN, string userId, string userBranch, int proSeq, string pDbName, object userState) {
            // Creates the UpdateCustAuth delegate once per client.
            if ((this.UpdateCustAuthOperationCompleted == null)) {
                // Binds it to OnUpdateCustAuthOperationCompleted.
                this.UpdateCustAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustAuthOperationCompleted);
            }
            // Queues the request; the result arrives only through UpdateCustAuthCompleted.
            this.InvokeAsync("UpdateCustAuth", new object[] {
                        pCustSeq,
                        pBranchId,
                        pHelpMngYN,
                        pUseStateMngYN,
                        userId,
                        userBranch,
                        proSeq,
                        pDbName}, this.UpdateCustAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished UpdateCustAuthAsync call.
        /// </summary>
        private void OnUpdateCustAuthOperationCompleted(object arg) {
            // Without a subscriber the reply and any error are ignored.
            if ((this.UpdateCustAuthCompleted != null)) {
                // Unpacks the protocol's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateCustAuthCompleted with results, error, cancellation flag and
                // userState.
                this.UpdateCustAuthCompleted(this, new UpdateCustAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/SelectAreaCustList", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectAreaCustList(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName) {
            // Ten string values; this parameter list is identical to SelectMileageWithdraw's, so
            // the operation name is the only thing telling the two requests apart, and swapping
            // the two calls compiles without complaint.
            object[] results = this.Invoke("SelectAreaCustList", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pUserId,
                        pSearchItem,
                        pSearchValue,
                        pDbName});
            // Element 0 deserialized as a DataSet, or null if none is returned.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectAreaCustList(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of SelectAreaCustList with the same ten values.
            return this.BeginInvoke("SelectAreaCustList", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pUserId,
                        pSearchItem,
                        pSearchValue,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSelectAreaCustList(System.IAsyncResult asyncResult) {
            // Finishes the Begin call, rethrowing any failure from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Returns element 0 as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectAreaCustListAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName) {
            // Forwards with a null userState.
            this.SelectAreaCustListAsync(pArea, pCity, pHead, pBranch, pUsrBranchID, pUnionId, pUserId, pSearchItem, pSearchValue, pDbName, null);
        }
        
        /// <remarks/>
        public void SelectAreaCustListAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName, object userState) {
            // The SelectAreaCustList delegate is created on first use and then reused.
            if ((this.SelectAreaCustListOperationCompleted == null)) {
                // Binds it to OnSelectAreaCustListOperationCompleted.
                this.SelectAreaCustListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectAreaCustListOperationCompleted);
            }
            // Queues the ten-value request under the SelectAreaCustList name.
            this.InvokeAsync("SelectAreaCustList", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pUserId,
                        pSearchItem,
                        pSearchValue,
                        pDbName}, this.SelectAreaCustListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles each finished SelectAreaCustListAsync call.
        /// </summary>
        private void OnSelectAreaCustListOperationCompleted(object arg) {
            // If there is no subscriber, the DataSet is discarded.
            if ((this.SelectAreaCustListCompleted != null)) {
                // Unpacks the protocol's completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SelectAreaCustListCompleted with the wrapped reply.
                this.SelectAreaCustListCompleted(this, new SelectAreaCustListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://custweb.example/AppWeb/Cust/SelectMileageWithdraw", RequestNamespace="https://custweb.example/AppWeb/Cust/", ResponseNamespace="https://custweb.example/AppWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectMileageWithdraw(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName) {
            // Same ten values in the same order as SelectAreaCustList; only the operation name
            // differs, which selects the remote operation and its SOAP action.
            object[] results = this.Invoke("SelectMileageWithdraw", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pUserId,
                        pSearchItem,
                        pSearchValue,
                        pDbName});
            // Element 0 as a DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectMileageWithdraw(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Begins SelectMileageWithdraw without blocking.
            return this.BeginInvoke("SelectMileageWithdraw", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pUserId,
                        pSearchItem,
                        pSearchValue,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSelectMileageWithdraw(System.IAsyncResult asyncResult) {
            // Completes the Begin call, waiting if needed and rethrowing errors.
            object[] results = this.EndInvoke(asyncResult);
            // Returns element 0 as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectMileageWithdrawAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName) {
            // Forwards with null userState.
            this.SelectMileageWithdrawAsync(pArea, pCity, pHead, pBranch, pUsrBranchID, pUnionId, pUserId, pSearchItem, pSearchValue, pDbName, null);
        }
        
        /// <remarks/>
        public void SelectMileageWithdrawAsync(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId, string pUserId, string pSearchItem, string pSearchValue, string pDbName, object userState) {
            // Creates the SelectMileageWithdraw completion delegate once per client.
            if ((this.SelectMileageWithdrawOperationCompleted == null)) {
                // Binds it to OnSelectMileageWithdrawOperationCompleted.
                this.SelectMileageWithdrawOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectMileageWithdrawOperationCompleted);
            }
            // Queues the request under the SelectMileageWithdraw name with the caller's userState.
            this.InvokeAsync("SelectMileageWithdraw", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pUsrBranchID,
                        pUnionId,
                        pUserId,
                        pSearchItem,
                        pSearchValue,
                        pDbName}, this.SelectMileageWithdrawOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished SelectMileageWithdrawAsync call.
        /// </summary>
        private void OnSelectMileageWithdrawOperationCompleted(object arg) {
            // Drops the reply when there is no subscriber.
            if ((this.SelectMileageWithdrawCompleted != null)) {
                // Unpacks the protocol's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SelectMileageWithdrawCompleted with results, error, cancellation flag and
                // userState.
                this.SelectMileageWithdrawCompleted(this, new SelectMileageWithdrawCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
