/*
 * Sends SOAP requests to a remote service and turns the replies into DataSets or strings. Each
 * operation can be reached in up to three ways that share one wire format: a blocking call through
 * Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based pair that calls
 * InvokeAsync and later raises a completed event. On the event path, the proxy keeps one
 * SendOrPostCallback per operation in a field, creates it on first use, and uses it to turn
 * InvokeCompletedEventArgs into that operation's own event args. Every call packs its arguments
 * into an object array that must follow the parameter order of the attributed method of the same
 * name, and reads its answer from index 0 of the result array.
 */
namespace CustEx {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectPlace(string pArea, string pCity, string pHead, string pBranch, string pPlaceName, string pPlaceType, string pCallFee, string pSms, string pNameValue, string pCid1Value, string pDrValue, string pMemoValue, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSuccCnt1, string pSuccCnt2, string pCancelCnt1, string pCancelCnt2, string pBranchId, string pUnionId, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Starts SelectPlace without blocking and returns at once with an IAsyncResult; the 23
            // filter strings go into the array in the same order as the parameter list. The name
            // "SelectPlace" must match a method of this class that carries the SOAP attribute,
            // because the serializer takes element names, namespaces and types from that method.
            // Swapping two entries would send each value under the other's element name without
            // any error on the client. The callback may run on a thread-pool thread, not the
            // caller's thread.
            return this.BeginInvoke("SelectPlace", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pPlaceName,
                        pPlaceType,
                        pCallFee,
                        pSms,
                        pNameValue,
                        pCid1Value,
                        pDrValue,
                        pMemoValue,
                        pFirstDay1,
                        pFirstDay2,
                        pLastDay1,
                        pLastDay2,
                        pSuccCnt1,
                        pSuccCnt2,
                        pCancelCnt1,
                        pCancelCnt2,
                        pBranchId,
                        pUnionId,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSelectPlace(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if it is still running. It also rethrows any fault or
            // transport error from the request, so a failed SelectPlace surfaces here and not in
            // BeginSelectPlace. The IAsyncResult passed in must be the one BeginSelectPlace
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            // The reply is deserialized as the return type of the attributed SelectPlace method,
            // so slot 0 already holds a DataSet. An empty reply element gives null rather than an
            // empty DataSet, so callers should test for null before reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectPlaceAsync(string pArea, string pCity, string pHead, string pBranch, string pPlaceName, string pPlaceType, string pCallFee, string pSms, string pNameValue, string pCid1Value, string pDrValue, string pMemoValue, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSuccCnt1, string pSuccCnt2, string pCancelCnt1, string pCancelCnt2, string pBranchId, string pUnionId, string pDbName) {
            // This overload only forwards to the next one with a null user state. The call still
            // runs and raises SelectPlaceCompleted, but it cannot be told apart from other
            // null-state calls, and CancelAsync has no state to single it out by.
            this.SelectPlaceAsync(pArea, pCity, pHead, pBranch, pPlaceName, pPlaceType, pCallFee, pSms, pNameValue, pCid1Value, pDrValue, pMemoValue, pFirstDay1, pFirstDay2, pLastDay1, pLastDay2, pSuccCnt1, pSuccCnt2, pCancelCnt1, pCancelCnt2, pBranchId, pUnionId, pDbName, null);
        }
        
        /// <remarks/>
        public void SelectPlaceAsync(string pArea, string pCity, string pHead, string pBranch, string pPlaceName, string pPlaceType, string pCallFee, string pSms, string pNameValue, string pCid1Value, string pDrValue, string pMemoValue, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSuccCnt1, string pSuccCnt2, string pCancelCnt1, string pCancelCnt2, string pBranchId, string pUnionId, string pDbName, object userState) {
            // The completion delegate is built once and cached in a field. Later calls on the same
            // proxy reuse it instead of allocating a new delegate each time. The check and the
            // assignment are not locked, so two threads racing here can each create a delegate;
            // either one still routes to the same handler.
            if ((this.SelectPlaceOperationCompleted == null)) {
                this.SelectPlaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectPlaceOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts. When
            // the reply arrives, it posts SelectPlaceOperationCompleted back through that context,
            // so a call started on a UI thread completes on that UI thread. Errors do not throw
            // here; they come back in the Error of the completion args.
            this.InvokeAsync("SelectPlace", new object[] {
                        pArea,
                        pCity,
                        pHead,
                        pBranch,
                        pPlaceName,
                        pPlaceType,
                        pCallFee,
                        pSms,
                        pNameValue,
                        pCid1Value,
                        pDrValue,
                        pMemoValue,
                        pFirstDay1,
                        pFirstDay2,
                        pLastDay1,
                        pLastDay2,
                        pSuccCnt1,
                        pSuccCnt2,
                        pCancelCnt1,
                        pCancelCnt2,
                        pBranchId,
                        pUnionId,
                        pDbName}, this.SelectPlaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and converts the untyped completion into the
        /// typed SelectPlaceCompleted event. If no handler is attached, the result, including any
        /// error, is dropped without notice.
        /// </summary>
        private void OnSelectPlaceOperationCompleted(object arg) {
            // The check comes first so that a call with no subscriber does no cast or allocation.
            // The event field is read twice, here and at the raise below, so a handler removed in
            // between on another thread could make the raise see null.
            if ((this.SelectPlaceCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that InvokeAsync built for
                // this operation, so the cast holds for every callback routed through the cached
                // delegate.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. When Error
                // is set or Cancelled is true, the Results array should not be relied on.
                this.SelectPlaceCompleted(this, new SelectPlaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetPlaceInfo", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlaceInfo(int pCustSeq, string pBranchID, string pPlaceID, string pDbName) {
            // Blocks the calling thread until the service answers or the proxy's Timeout runs out.
            // A SOAP fault comes back as a SoapException and a network failure as a WebException.
            // pCustSeq is an int and is boxed into the array; on the wire it is written as an
            // integer element, not text.
            object[] results = this.Invoke("GetPlaceInfo", new object[] {
                        pCustSeq,
                        pBranchID,
                        pPlaceID,
                        pDbName});
            // Slot 0 holds the deserialized return value. A reply with no DataSet content gives
            // null here, not an exception.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetPlaceInfo(int pCustSeq, string pBranchID, string pPlaceID, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Uses the same four-item argument order as GetPlaceInfo above. If a parameter is
            // added to one of them, the arrays in GetPlaceInfo, BeginGetPlaceInfo and
            // GetPlaceInfoAsync must all change in step, or the service receives misaligned
            // elements.
            return this.BeginInvoke("GetPlaceInfo", new object[] {
                        pCustSeq,
                        pBranchID,
                        pPlaceID,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetPlaceInfo(System.IAsyncResult asyncResult) {
            // Calling EndGetPlaceInfo twice with the same IAsyncResult, or with one from another
            // operation, is not supported by the Begin/End pattern that EndInvoke follows.
            object[] results = this.EndInvoke(asyncResult);
            // The return type is the same as for the blocking GetPlaceInfo, so both paths can feed
            // the same consumer code.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlaceInfoAsync(int pCustSeq, string pBranchID, string pPlaceID, string pDbName) {
            // The user state is null, so overlapping GetPlaceInfoAsync calls started through this
            // overload all arrive at GetPlaceInfoCompleted with nothing to tell them apart.
            this.GetPlaceInfoAsync(pCustSeq, pBranchID, pPlaceID, pDbName, null);
        }
        
        /// <remarks/>
        public void GetPlaceInfoAsync(int pCustSeq, string pBranchID, string pPlaceID, string pDbName, object userState) {
            // The cached delegate is shared by every GetPlaceInfoAsync call on this proxy
            // instance. Only the userState distinguishes one pending call from another.
            if ((this.GetPlaceInfoOperationCompleted == null)) {
                this.GetPlaceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlaceInfoOperationCompleted);
            }
            // The userState given here comes back unchanged in the completion args, and it is the
            // value CancelAsync takes to pick this call out.
            this.InvokeAsync("GetPlaceInfo", new object[] {
                        pCustSeq,
                        pBranchID,
                        pPlaceID,
                        pDbName}, this.GetPlaceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only GetPlaceInfoCompleted subscribers see the outcome. If none are attached when the
        /// reply arrives, the work is lost even if the call failed.
        /// </summary>
        private void OnGetPlaceInfoOperationCompleted(object arg) {
            if ((this.GetPlaceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built fresh for each completion and handed to every
                // subscriber of the event in turn.
                this.GetPlaceInfoCompleted(this, new GetPlaceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetCustCid", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustCid(string sCid, string BranchID, string pDbName) {
            // The parameter named BranchID has no p prefix, unlike its neighbours. Its wire
            // element name comes from that exact name, so renaming it in this signature would
            // change the request the service sees.
            object[] results = this.Invoke("GetCustCid", new object[] {
                        sCid,
                        BranchID,
                        pDbName});
            // A DataSet cast on a null slot gives null, so a reply carrying no data does not throw
            // here.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCustCid(string sCid, string BranchID, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The three arguments go into the array in declared order, followed by the callback
            // and state that BeginInvoke keeps for completion.
            return this.BeginInvoke("GetCustCid", new object[] {
                        sCid,
                        BranchID,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetCustCid(System.IAsyncResult asyncResult) {
            // This is where a GetCustCid request that failed in flight throws, on the thread that
            // calls EndGetCustCid.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustCidAsync(string sCid, string BranchID, string pDbName) {
            // Forwards with null state. The only way to learn the result is to attach a handler to
            // GetCustCidCompleted before the reply arrives.
            this.GetCustCidAsync(sCid, BranchID, pDbName, null);
        }
        
        /// <remarks/>
        public void GetCustCidAsync(string sCid, string BranchID, string pDbName, object userState) {
            // The delegate is created on first use only, so the cost is paid once per proxy
            // instance no matter how many GetCustCid calls follow.
            if ((this.GetCustCidOperationCompleted == null)) {
                this.GetCustCidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustCidOperationCompleted);
            }
            // Returns as soon as the request is queued. Completion is posted to the context that
            // was current when this line ran.
            this.InvokeAsync("GetCustCid", new object[] {
                        sCid,
                        BranchID,
                        pDbName}, this.GetCustCidOperationCompleted, userState);
        }
        
        /// <summary>
        /// The same unwrap-and-raise step as for the other operations, specialised to
        /// GetCustCidCompletedEventArgs so that handlers receive the typed args.
        /// </summary>
        private void OnGetCustCidOperationCompleted(object arg) {
            if ((this.GetCustCidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied as they are. A handler must check them before
                // touching the results, because a failed call carries no usable reply.
                this.GetCustCidCompleted(this, new GetCustCidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/SelectPlaceUserList", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectPlaceUserList(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue) {
            // Sends five strings and no database name argument, unlike SelectPlaceDriverList,
            // which otherwise takes the same leading five. The two operations therefore cannot
            // share one argument array.
            object[] results = this.Invoke("SelectPlaceUserList", new object[] {
                        pUnionID,
                        pHeadID,
                        pBranchID,
                        pItem,
                        pValue});
            // The cast matches the DataSet return type that the attributed method declares for
            // this operation.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectPlaceUserList(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue, System.AsyncCallback callback, object asyncState) {
            // The array order pUnionID, pHeadID, pBranchID, pItem, pValue must match the blocking
            // SelectPlaceUserList exactly.
            return this.BeginInvoke("SelectPlaceUserList", new object[] {
                        pUnionID,
                        pHeadID,
                        pBranchID,
                        pItem,
                        pValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSelectPlaceUserList(System.IAsyncResult asyncResult) {
            // Rethrows any error from the request, so the catch block belongs around this call,
            // not around BeginSelectPlaceUserList.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectPlaceUserListAsync(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue) {
            // Null state means this call cannot be cancelled on its own through CancelAsync.
            this.SelectPlaceUserListAsync(pUnionID, pHeadID, pBranchID, pItem, pValue, null);
        }
        
        /// <remarks/>
        public void SelectPlaceUserListAsync(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue, object userState) {
            // A separate field from the other operations' delegates, so each operation routes to
            // its own handler and event.
            if ((this.SelectPlaceUserListOperationCompleted == null)) {
                this.SelectPlaceUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectPlaceUserListOperationCompleted);
            }
            // Passes the cached delegate, so completion goes through
            // OnSelectPlaceUserListOperationCompleted on the captured context.
            this.InvokeAsync("SelectPlaceUserList", new object[] {
                        pUnionID,
                        pHeadID,
                        pBranchID,
                        pItem,
                        pValue}, this.SelectPlaceUserListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into SelectPlaceUserListCompletedEventArgs and raises
        /// the event only when someone listens.
        /// </summary>
        private void OnSelectPlaceUserListOperationCompleted(object arg) {
            if ((this.SelectPlaceUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectPlaceUserListCompleted(this, new SelectPlaceUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/SelectPlaceDriverList", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectPlaceDriverList(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue, string pDbName) {
            // The sixth argument, pDbName, is the one that sets this operation's array apart from
            // SelectPlaceUserList. Leaving it out would shift nothing visibly on the client but
            // would change the request body.
            object[] results = this.Invoke("SelectPlaceDriverList", new object[] {
                        pUnionID,
                        pHeadID,
                        pBranchID,
                        pItem,
                        pValue,
                        pDbName});
            // Slot 0 is the DataSet reply; any further slots would hold out parameters, and this
            // method declares none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectPlaceDriverList(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The same six-item order as the blocking call, then the callback and state that
            // EndSelectPlaceDriverList later needs.
            return this.BeginInvoke("SelectPlaceDriverList", new object[] {
                        pUnionID,
                        pHeadID,
                        pBranchID,
                        pItem,
                        pValue,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSelectPlaceDriverList(System.IAsyncResult asyncResult) {
            // Waits for completion if necessary and rethrows a fault or transport failure from the
            // request.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SelectPlaceDriverListAsync(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue, string pDbName) {
            // Forwards with null state, so several overlapping driver-list calls cannot be matched
            // to their results by state.
            this.SelectPlaceDriverListAsync(pUnionID, pHeadID, pBranchID, pItem, pValue, pDbName, null);
        }
        
        /// <remarks/>
        public void SelectPlaceDriverListAsync(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue, string pDbName, object userState) {
            // The delegate is created lazily and kept for the life of the proxy instance.
            if ((this.SelectPlaceDriverListOperationCompleted == null)) {
                this.SelectPlaceDriverListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectPlaceDriverListOperationCompleted);
            }
            // Any exception from the remote call is captured into the completion args instead of
            // being thrown on this thread.
            this.InvokeAsync("SelectPlaceDriverList", new object[] {
                        pUnionID,
                        pHeadID,
                        pBranchID,
                        pItem,
                        pValue,
                        pDbName}, this.SelectPlaceDriverListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the completion when SelectPlaceDriverListCompleted has no subscribers.
        /// </summary>
        private void OnSelectPlaceDriverListOperationCompleted(object arg) {
            if ((this.SelectPlaceDriverListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectPlaceDriverListCompleted(this, new SelectPlaceDriverListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetBranchPoiInfo", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBranchPoiInfo(string pBranchID) {
            // The single-argument form still wraps pBranchID in an array, because Invoke always
            // takes the parameters as an object array.
            object[] results = this.Invoke("GetBranchPoiInfo", new object[] {
                        pBranchID});
            // The reply is read from slot 0 like every other operation. A missing DataSet gives
            // null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBranchPoiInfo(string pBranchID, System.AsyncCallback callback, object asyncState) {
            // A one-item array followed by the callback and state. The IAsyncResult returned must
            // be passed to EndGetBranchPoiInfo.
            return this.BeginInvoke("GetBranchPoiInfo", new object[] {
                        pBranchID}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetBranchPoiInfo(System.IAsyncResult asyncResult) {
            // Failures in GetBranchPoiInfo reach the caller only here on the Begin/End path.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBranchPoiInfoAsync(string pBranchID) {
            // Forwards with null state to the overload below.
            this.GetBranchPoiInfoAsync(pBranchID, null);
        }
        
        /// <remarks/>
        public void GetBranchPoiInfoAsync(string pBranchID, object userState) {
            // The field guard means that only the first GetBranchPoiInfoAsync call creates the
            // delegate.
            if ((this.GetBranchPoiInfoOperationCompleted == null)) {
                this.GetBranchPoiInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchPoiInfoOperationCompleted);
            }
            // The state given here is returned in the completion args and used by CancelAsync to
            // pick out this call.
            this.InvokeAsync("GetBranchPoiInfo", new object[] {
                        pBranchID}, this.GetBranchPoiInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetBranchPoiInfoCompleted with the typed args, or does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnGetBranchPoiInfoOperationCompleted(object arg) {
            if ((this.GetBranchPoiInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBranchPoiInfoCompleted(this, new GetBranchPoiInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/PlaceInsert", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PlaceInsert(string pGroupID, string pHeadID, string pBranchID, string pMMSCode, string pPlaceName, string pTmX, string pTmY, string pLon, string pLat, string pPoiSeq, string pUsertID, string pUserName, string pUserBranch, int proSeq) {
            // Fourteen arguments, with proSeq the only int, boxed into the last slot. The
            // coordinate and ID values travel as strings exactly as given, so the client does no
            // parsing or range check on them before sending.
            object[] results = this.Invoke("PlaceInsert", new object[] {
                        pGroupID,
                        pHeadID,
                        pBranchID,
                        pMMSCode,
                        pPlaceName,
                        pTmX,
                        pTmY,
                        pLon,
                        pLat,
                        pPoiSeq,
                        pUsertID,
                        pUserName,
                        pUserBranch,
                        proSeq});
            // Unlike the query operations, the reply is a single string, cast from slot 0. A null
            // reply element gives a null string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPlaceInsert(string pGroupID, string pHeadID, string pBranchID, string pMMSCode, string pPlaceName, string pTmX, string pTmY, string pLon, string pLat, string pPoiSeq, string pUsertID, string pUserName, string pUserBranch, int proSeq, System.AsyncCallback callback, object asyncState) {
            // Mirrors the fourteen-item order of PlaceInsert. A change to the parameter list has
            // to be made in PlaceInsert, BeginPlaceInsert and both PlaceInsertAsync overloads
            // together.
            return this.BeginInvoke("PlaceInsert", new object[] {
                        pGroupID,
                        pHeadID,
                        pBranchID,
                        pMMSCode,
                        pPlaceName,
                        pTmX,
                        pTmY,
                        pLon,
                        pLat,
                        pPoiSeq,
                        pUsertID,
                        pUserName,
                        pUserBranch,
                        proSeq}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndPlaceInsert(System.IAsyncResult asyncResult) {
            // Throws here if the insert request failed in transport or returned a SOAP fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PlaceInsertAsync(string pGroupID, string pHeadID, string pBranchID, string pMMSCode, string pPlaceName, string pTmX, string pTmY, string pLon, string pLat, string pPoiSeq, string pUsertID, string pUserName, string pUserBranch, int proSeq) {
            // The user state is null. The string outcome of the insert is available only through
            // PlaceInsertCompleted.
            this.PlaceInsertAsync(pGroupID, pHeadID, pBranchID, pMMSCode, pPlaceName, pTmX, pTmY, pLon, pLat, pPoiSeq, pUsertID, pUserName, pUserBranch, proSeq, null);
        }
        
        /// <remarks/>
        public void PlaceInsertAsync(string pGroupID, string pHeadID, string pBranchID, string pMMSCode, string pPlaceName, string pTmX, string pTmY, string pLon, string pLat, string pPoiSeq, string pUsertID, string pUserName, string pUserBranch, int proSeq, object userState) {
            // The delegate is built once and reused for every PlaceInsertAsync call on this
            // instance.
            if ((this.PlaceInsertOperationCompleted == null)) {
                this.PlaceInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceInsertOperationCompleted);
            }
            // Returns before the insert completes. Errors arrive in the completion args, not as
            // exceptions from this method.
            this.InvokeAsync("PlaceInsert", new object[] {
                        pGroupID,
                        pHeadID,
                        pBranchID,
                        pMMSCode,
                        pPlaceName,
                        pTmX,
                        pTmY,
                        pLon,
                        pLat,
                        pPoiSeq,
                        pUsertID,
                        pUserName,
                        pUserBranch,
                        proSeq}, this.PlaceInsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the insert's outcome in PlaceInsertCompletedEventArgs. Without a subscriber, the
        /// result of the write is never seen by the caller.
        /// </summary>
        private void OnPlaceInsertOperationCompleted(object arg) {
            if ((this.PlaceInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceInsertCompleted(this, new PlaceInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/SavePlaceInfo", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SavePlaceInfo(string pMode, string pGoYN, string pHeadID, string pBranchID, string pCustInfoKey, string pCid1, string pCid2, string pInsertID, string pPlaceID, string pPlaceSort, string pPlaceName, string pPlaceChief, string pPlacePwd, string pChiefDrID, string pChiefDrPwd, string pBizDrID, string pBizDrPwd, string pPlaceCallFeeType, string pPlaceCallFee, string pPlaceBasicFee, string pPlaceFee, string pBankConfirm, string pRealBank, string pRealAccount, string pApporType, string pApportionRule, string pChiefBranchFee, string pChiefDriverFee, string pCashBackNo, string pSmsAdverYN, string pSmsSysYN, string pUseYN, string pLarge, string pMiddle, string pSmall, string pAddr, string pMMSCode, string pLon, string pLat, string pCheckMemo, string pMemo, string pCustEtc, string pPoiSeq, string pMenuText, string pAdText, string pPhotoFile, string pPlaceLargeGroup, string pPlaceSmallGroup, string pUserHeadID, string pUserBranchID, string pUserBranchName, string pUserID, int pProSeq, string pDbName) {
            // The largest call in the class, with 54 positional arguments. pProSeq, at index 52,
            // is the only int; the rest are strings sent as given. Because nothing checks the
            // order on the client, adding, removing or reordering a parameter here without doing
            // the same in BeginSavePlaceInfo, SavePlaceInfoAsync and the service's own signature
            // silently sends values under the wrong element names.
            object[] results = this.Invoke("SavePlaceInfo", new object[] {
                        pMode,
                        pGoYN,
                        pHeadID,
                        pBranchID,
                        pCustInfoKey,
                        pCid1,
                        pCid2,
                        pInsertID,
                        pPlaceID,
                        pPlaceSort,
                        pPlaceName,
                        pPlaceChief,
                        pPlacePwd,
                        pChiefDrID,
                        pChiefDrPwd,
                        pBizDrID,
                        pBizDrPwd,
                        pPlaceCallFeeType,
                        pPlaceCallFee,
                        pPlaceBasicFee,
                        pPlaceFee,
                        pBankConfirm,
                        pRealBank,
                        pRealAccount,
                        pApporType,
                        pApportionRule,
                        pChiefBranchFee,
                        pChiefDriverFee,
                        pCashBackNo,
                        pSmsAdverYN,
                        pSmsSysYN,
                        pUseYN,
                        pLarge,
                        pMiddle,
                        pSmall,
                        pAddr,
                        pMMSCode,
                        pLon,
                        pLat,
                        pCheckMemo,
                        pMemo,
                        pCustEtc,
                        pPoiSeq,
                        pMenuText,
                        pAdText,
                        pPhotoFile,
                        pPlaceLargeGroup,
                        pPlaceSmallGroup,
                        pUserHeadID,
                        pUserBranchID,
                        pUserBranchName,
                        pUserID,
                        pProSeq,
                        pDbName});
            // The reply is a single string read from slot 0, which is null if the service sends an
            // empty element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSavePlaceInfo(string pMode, string pGoYN, string pHeadID, string pBranchID, string pCustInfoKey, string pCid1, string pCid2, string pInsertID, string pPlaceID, string pPlaceSort, string pPlaceName, string pPlaceChief, string pPlacePwd, string pChiefDrID, string pChiefDrPwd, string pBizDrID, string pBizDrPwd, string pPlaceCallFeeType, string pPlaceCallFee, string pPlaceBasicFee, string pPlaceFee, string pBankConfirm, string pRealBank, string pRealAccount, string pApporType, string pApportionRule, string pChiefBranchFee, string pChiefDriverFee, string pCashBackNo, string pSmsAdverYN, string pSmsSysYN, string pUseYN, string pLarge, string pMiddle, string pSmall, string pAddr, string pMMSCode, string pLon, string pLat, string pCheckMemo, string pMemo, string pCustEtc, string pPoiSeq, string pMenuText, string pAdText, string pPhotoFile, string pPlaceLargeGroup, string pPlaceSmallGroup, string pUserHeadID, string pUserBranchID, string pUserBranchName, string pUserID, int pProSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
            // Carries the same 54 values in the same order as SavePlaceInfo. pDbName is last
            // before the callback and state, and BeginInvoke does not count the callback and state
            // as arguments.
            return this.BeginInvoke("SavePlaceInfo", new object[] {
                        pMode,
                        pGoYN,
                        pHeadID,
                        pBranchID,
                        pCustInfoKey,
                        pCid1,
                        pCid2,
                        pInsertID,
                        pPlaceID,
                        pPlaceSort,
                        pPlaceName,
                        pPlaceChief,
                        pPlacePwd,
                        pChiefDrID,
                        pChiefDrPwd,
                        pBizDrID,
                        pBizDrPwd,
                        pPlaceCallFeeType,
                        pPlaceCallFee,
                        pPlaceBasicFee,
                        pPlaceFee,
                        pBankConfirm,
                        pRealBank,
                        pRealAccount,
                        pApporType,
                        pApportionRule,
                        pChiefBranchFee,
                        pChiefDriverFee,
                        pCashBackNo,
                        pSmsAdverYN,
                        pSmsSysYN,
                        pUseYN,
                        pLarge,
                        pMiddle,
                        pSmall,
                        pAddr,
                        pMMSCode,
                        pLon,
                        pLat,
                        pCheckMemo,
                        pMemo,
                        pCustEtc,
                        pPoiSeq,
                        pMenuText,
                        pAdText,
                        pPhotoFile,
                        pPlaceLargeGroup,
                        pPlaceSmallGroup,
                        pUserHeadID,
                        pUserBranchID,
                        pUserBranchName,
                        pUserID,
                        pProSeq,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSavePlaceInfo(System.IAsyncResult asyncResult) {
            // The same string result as the blocking call. Faults from the save surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SavePlaceInfoAsync(string pMode, string pGoYN, string pHeadID, string pBranchID, string pCustInfoKey, string pCid1, string pCid2, string pInsertID, string pPlaceID, string pPlaceSort, string pPlaceName, string pPlaceChief, string pPlacePwd, string pChiefDrID, string pChiefDrPwd, string pBizDrID, string pBizDrPwd, string pPlaceCallFeeType, string pPlaceCallFee, string pPlaceBasicFee, string pPlaceFee, string pBankConfirm, string pRealBank, string pRealAccount, string pApporType, string pApportionRule, string pChiefBranchFee, string pChiefDriverFee, string pCashBackNo, string pSmsAdverYN, string pSmsSysYN, string pUseYN, string pLarge, string pMiddle, string pSmall, string pAddr, string pMMSCode, string pLon, string pLat, string pCheckMemo, string pMemo, string pCustEtc, string pPoiSeq, string pMenuText, string pAdText, string pPhotoFile, string pPlaceLargeGroup, string pPlaceSmallGroup, string pUserHeadID, string pUserBranchID, string pUserBranchName, string pUserID, int pProSeq, string pDbName) {
            // Forwards all 54 values plus a null state, so this save cannot be singled out for
            // CancelAsync.
            this.SavePlaceInfoAsync(pMode, pGoYN, pHeadID, pBranchID, pCustInfoKey, pCid1, pCid2, pInsertID, pPlaceID, pPlaceSort, pPlaceName, pPlaceChief, pPlacePwd, pChiefDrID, pChiefDrPwd, pBizDrID, pBizDrPwd, pPlaceCallFeeType, pPlaceCallFee, pPlaceBasicFee, pPlaceFee, pBankConfirm, pRealBank, pRealAccount, pApporType, pApportionRule, pChiefBranchFee, pChiefDriverFee, pCashBackNo, pSmsAdverYN, pSmsSysYN, pUseYN, pLarge, pMiddle, pSmall, pAddr, pMMSCode, pLon, pLat, pCheckMemo, pMemo, pCustEtc, pPoiSeq, pMenuText, pAdText, pPhotoFile, pPlaceLargeGroup, pPlaceSmallGroup, pUserHeadID, pUserBranchID, pUserBranchName, pUserID, pProSeq, pDbName, null);
        }
        
        /// <remarks/>
        public void SavePlaceInfoAsync(string pMode, string pGoYN, string pHeadID, string pBranchID, string pCustInfoKey, string pCid1, string pCid2, string pInsertID, string pPlaceID, string pPlaceSort, string pPlaceName, string pPlaceChief, string pPlacePwd, string pChiefDrID, string pChiefDrPwd, string pBizDrID, string pBizDrPwd, string pPlaceCallFeeType, string pPlaceCallFee, string pPlaceBasicFee, string pPlaceFee, string pBankConfirm, string pRealBank, string pRealAccount, string pApporType, string pApportionRule, string pChiefBranchFee, string pChiefDriverFee, string pCashBackNo, string pSmsAdverYN, string pSmsSysYN, string pUseYN, string pLarge, string pMiddle, string pSmall, string pAddr, string pMMSCode, string pLon, string pLat, string pCheckMemo, string pMemo, string pCustEtc, string pPoiSeq, string pMenuText, string pAdText, string pPhotoFile, string pPlaceLargeGroup, string pPlaceSmallGroup, string pUserHeadID, string pUserBranchID, string pUserBranchName, string pUserID, int pProSeq, string pDbName, object userState) {
            // The lazily created delegate for SavePlaceInfo is shared by every asynchronous save
            // on this proxy.
            if ((this.SavePlaceInfoOperationCompleted == null)) {
                this.SavePlaceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePlaceInfoOperationCompleted);
            }
            // A third copy of the 54-item array. It must stay aligned with the ones in
            // SavePlaceInfo and BeginSavePlaceInfo, since InvokeAsync maps its items to the
            // attributed method's parameters by position.
            this.InvokeAsync("SavePlaceInfo", new object[] {
                        pMode,
                        pGoYN,
                        pHeadID,
                        pBranchID,
                        pCustInfoKey,
                        pCid1,
                        pCid2,
                        pInsertID,
                        pPlaceID,
                        pPlaceSort,
                        pPlaceName,
                        pPlaceChief,
                        pPlacePwd,
                        pChiefDrID,
                        pChiefDrPwd,
                        pBizDrID,
                        pBizDrPwd,
                        pPlaceCallFeeType,
                        pPlaceCallFee,
                        pPlaceBasicFee,
                        pPlaceFee,
                        pBankConfirm,
                        pRealBank,
                        pRealAccount,
                        pApporType,
                        pApportionRule,
                        pChiefBranchFee,
                        pChiefDriverFee,
                        pCashBackNo,
                        pSmsAdverYN,
                        pSmsSysYN,
                        pUseYN,
                        pLarge,
                        pMiddle,
                        pSmall,
                        pAddr,
                        pMMSCode,
                        pLon,
                        pLat,
                        pCheckMemo,
                        pMemo,
                        pCustEtc,
                        pPoiSeq,
                        pMenuText,
                        pAdText,
                        pPhotoFile,
                        pPlaceLargeGroup,
                        pPlaceSmallGroup,
                        pUserHeadID,
                        pUserBranchID,
                        pUserBranchName,
                        pUserID,
                        pProSeq,
                        pDbName}, this.SavePlaceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the save's completion into SavePlaceInfoCompletedEventArgs on the captured
        /// context. With no subscriber, the result is discarded.
        /// </summary>
        private void OnSavePlaceInfoOperationCompleted(object arg) {
            if ((this.SavePlaceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePlaceInfoCompleted(this, new SavePlaceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetBankList", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBankList() {
            // An empty array, not null, is passed for an operation with no parameters, and the
            // request body still carries the wrapper element.
            object[] results = this.Invoke("GetBankList", new object[0]);
            // Reads the DataSet reply from slot 0, or null when the reply carries none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBankList(System.AsyncCallback callback, object asyncState) {
            // Passes the same empty array, so only the callback and state differ from the blocking
            // call.
            return this.BeginInvoke("GetBankList", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetBankList(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginGetBankList and rethrows any error it hit.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBankListAsync() {
            // The parameterless form passes null as the user state.
            this.GetBankListAsync(null);
        }
        
        /// <remarks/>
        public void GetBankListAsync(object userState) {
            // The guard creates the delegate only on the first asynchronous bank-list request.
            if ((this.GetBankListOperationCompleted == null)) {
                this.GetBankListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBankListOperationCompleted);
            }
            // The empty argument array still goes through InvokeAsync, so completion follows the
            // same posted-callback path as the other operations.
            this.InvokeAsync("GetBankList", new object[0], this.GetBankListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetBankListCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnGetBankListOperationCompleted(object arg) {
            if ((this.GetBankListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBankListCompleted(this, new GetBankListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://cust.example/Web/Cust/GetPlaceList", RequestNamespace="https://cust.example/Web/Cust/", ResponseNamespace="https://cust.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlaceList(string pBranch, string pUnionID, string pDbName) {
            // The three arguments are sent in the order pBranch, pUnionID, pDbName and must stay
            // in the parameter order of this method.
            object[] results = this.Invoke("GetPlaceList", new object[] {
                        pBranch,
                        pUnionID,
                        pDbName});
            // Slot 0 holds the DataSet reply from the blocking call.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPlaceList(string pBranch, string pUnionID, string pDbName, System.AsyncCallback callback, object asyncState) {
            // The same three-item order as GetPlaceList, followed by the callback and state for
            // the Begin/End path.
            return this.BeginInvoke("GetPlaceList", new object[] {
                        pBranch,
                        pUnionID,
                        pDbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetPlaceList(System.IAsyncResult asyncResult) {
            // Ends the call started by BeginGetPlaceList, rethrows any failure and returns the
            // DataSet from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
