/*
 * Client-side SOAP proxy calls for customer records: saving, bulk saving with history, deleting
 * one or many, clearing an address, order and mileage queries, mileage save and lookup,
 * message-type lookup and SMS group insert. Each operation is offered in up to three calling
 * styles that all reach the same web method name: a blocking call through Invoke, a Begin/End pair
 * through BeginInvoke and EndInvoke, and an event-based call through InvokeAsync. The event-based
 * style shares state across calls: each operation keeps one lazily built SendOrPostCallback field,
 * which unpacks the protocol's completion arguments and raises that operation's Completed event.
 */
namespace CustEx {
public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public void SaveCustInfoAsync(int pCustSeq, string pBranch, string pCustType, string pCorpId, string pCustLevel, string pCustName, string pCustNameS, string pCustNameE, string pOldCid1, string pCid1, string pCid2, string pCustSex, string pCustPart, string pCustDuty, string pCustGroup, string pCustGrade, string pFriendNum, string pFriendType, string pCarType, string pCarSort, string pCarNum, string pCarColor, string pCarStickYN, string pSmsSysYN, string pSmsAdvYN, string pSmsTarget1, string pSmsTarget2, string pDorrivelDriverYN, string pAddrInfo, string pMemo, string pCustEtc, string pDriverEtc, string pEtc, string pLimitType, string pLimitAmount, string pEmail, string pHopeDrSex, string pSmokingYN, string pConsignYN, string pUseYN, string pCustPwd, string pAnswerText, string pCorpEtc, string pCustFee, string pFeeType, string pMode, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // The callback delegate is built only on the first event-based SaveCustInfo call and then
        // reused, so later calls neither allocate a new delegate nor replace the one already
        // stored in the field.
        if ((this.SaveCustInfoOperationCompleted == null)) {
            this.SaveCustInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustInfoOperationCompleted);
        }
        // The array carries 50 values, from pCustSeq through pDbName, and excludes userState.
        // InvokeAsync matches them by position against the parameters of the SaveCustInfo method,
        // so inserting, dropping or reordering an entry shifts every later value into the wrong
        // SOAP element. userState travels separately and comes back unchanged on the completion
        // arguments.
        this.InvokeAsync("SaveCustInfo", new object[] {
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
                    pDbName}, this.SaveCustInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// The protocol calls this through SaveCustInfoOperationCompleted once the request finishes,
    /// fails or is cancelled. In the event-based pattern it is posted to the synchronization
    /// context captured when InvokeAsync was called, so a UI caller's handlers run on the UI
    /// thread.
    /// </summary>
    private void OnSaveCustInfoOperationCompleted(object arg) {
        // With no subscriber, the outcome is discarded. That includes any Error, so a failed save
        // started through the Async method goes unnoticed unless a handler is attached before the
        // call.
        if ((this.SaveCustInfoCompleted != null)) {
            // The protocol always hands an InvokeCompletedEventArgs to this callback. The cast
            // relies on that and would throw InvalidCastException if the callback were wired to
            // anything else.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The raw Results array, Error, Cancelled flag and UserState pass through unchanged
            // into the operation-specific event arguments, with this proxy as the sender.
            this.SaveCustInfoCompleted(this, new SaveCustInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/BulkSaveCust", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BulkSaveCust(int cnt, bool pEditName, string pAddMode, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // Invoke blocks the calling thread until the SOAP response arrives. Faults surface as
        // exceptions rather than as a return value. Values are matched by position against this
        // method's own parameters, so the array order must match the signature above, from cnt
        // through pDbName.
        object[] results = this.Invoke("BulkSaveCust", new object[] {
                    cnt,
                    pEditName,
                    pAddMode,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName});
        // results holds the deserialized return value at index 0, followed by any out parameters;
        // this operation has none. Casting a null element yields a null string, while an element
        // of another type would throw InvalidCastException.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBulkSaveCust(int cnt, bool pEditName, string pAddMode, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
        // The request starts and control returns at once. callback runs when the response is
        // ready, and the returned IAsyncResult must later be passed to EndBulkSaveCust to obtain
        // the result.
        return this.BeginInvoke("BulkSaveCust", new object[] {
                    cnt,
                    pEditName,
                    pAddMode,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBulkSaveCust(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the call is still pending and rethrows any exception raised while it
        // ran. It must receive the IAsyncResult from BeginBulkSaveCust, not one from another
        // operation.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BulkSaveCustAsync(int cnt, bool pEditName, string pAddMode, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // Forwarding null as userState means completions of these calls cannot be told apart by
        // state, so overlapping BulkSaveCust calls through this overload are indistinguishable to
        // a Completed handler.
        this.BulkSaveCustAsync(cnt, pEditName, pAddMode, pData, userId, userBranch, proSeq, pDbName, null);
    }
    
    /// <remarks/>
    public void BulkSaveCustAsync(int cnt, bool pEditName, string pAddMode, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // The callback for BulkSaveCust is created lazily here, in the same way as for
        // SaveCustInfo, and kept in its own field so each operation raises only its own event.
        if ((this.BulkSaveCustOperationCompleted == null)) {
            this.BulkSaveCustOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkSaveCustOperationCompleted);
        }
        // The eight values follow the same order as the synchronous BulkSaveCust call. A distinct
        // non-null userState lets a handler match completions to requests and lets the caller
        // target this call with CancelAsync.
        this.InvokeAsync("BulkSaveCust", new object[] {
                    cnt,
                    pEditName,
                    pAddMode,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, this.BulkSaveCustOperationCompleted, userState);
    }
    
    /// <summary>
    /// This is reached only through BulkSaveCustOperationCompleted after InvokeAsync finishes. It
    /// converts the generic completion into BulkSaveCustCompletedEventArgs.
    /// </summary>
    private void OnBulkSaveCustOperationCompleted(object arg) {
        // When no handler is attached, both the returned string and any Error are dropped.
        if ((this.BulkSaveCustCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BulkSaveCustCompleted(this, new BulkSaveCustCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/BulkSaveCustHis", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet BulkSaveCustHis(int cnt, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // Unlike BulkSaveCust, this operation sends no pEditName or pAddMode. It returns a DataSet
        // rather than a string, so the caller receives tabular data from the service.
        object[] results = this.Invoke("BulkSaveCustHis", new object[] {
                    cnt,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName});
        // The DataSet comes from results[0]. A null element gives a null DataSet, so callers must
        // check for null before reading Tables.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBulkSaveCustHis(int cnt, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
        // The six values keep the synchronous order: cnt, pData, userId, userBranch, proSeq,
        // pDbName.
        return this.BeginInvoke("BulkSaveCustHis", new object[] {
                    cnt,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndBulkSaveCustHis(System.IAsyncResult asyncResult) {
        // This blocks until BeginBulkSaveCustHis has finished, then returns or rethrows what the
        // call produced. It is cast the same way as the synchronous version.
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void BulkSaveCustHisAsync(int cnt, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // The shorter overload exists so callers that do not need to track state can omit
        // userState; null is supplied instead.
        this.BulkSaveCustHisAsync(cnt, pData, userId, userBranch, proSeq, pDbName, null);
    }
    
    /// <remarks/>
    public void BulkSaveCustHisAsync(int cnt, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // The null check keeps a single BulkSaveCustHis callback for the life of the proxy.
        if ((this.BulkSaveCustHisOperationCompleted == null)) {
            this.BulkSaveCustHisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkSaveCustHisOperationCompleted);
        }
        // The order of values must stay aligned with the BulkSaveCustHis parameters, because
        // InvokeAsync binds them by position.
        this.InvokeAsync("BulkSaveCustHis", new object[] {
                    cnt,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, this.BulkSaveCustHisOperationCompleted, userState);
    }
    
    /// <summary>
    /// This relays a finished BulkSaveCustHis call to BulkSaveCustHisCompleted, using the same
    /// guard and cast as the other completion relays.
    /// </summary>
    private void OnBulkSaveCustHisOperationCompleted(object arg) {
        if ((this.BulkSaveCustHisCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BulkSaveCustHisCompleted(this, new BulkSaveCustHisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/DeleteCustInfo", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string DeleteCustInfo(int pCustSeq, string pBranch, string pPlace, string userId, string userBranch, int proSeq, string pDbName) {
        // pPlace exists only in this operation and sits third in the array, between pBranch and
        // userId; the service receives it at that position.
        object[] results = this.Invoke("DeleteCustInfo", new object[] {
                    pCustSeq,
                    pBranch,
                    pPlace,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName});
        // The service's string reply is passed back as is; interpreting its content is left to the
        // caller.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDeleteCustInfo(int pCustSeq, string pBranch, string pPlace, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
        // This starts the delete without blocking. The IAsyncResult it returns is the only handle
        // for collecting the reply through EndDeleteCustInfo.
        return this.BeginInvoke("DeleteCustInfo", new object[] {
                    pCustSeq,
                    pBranch,
                    pPlace,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndDeleteCustInfo(System.IAsyncResult asyncResult) {
        // Any fault raised by DeleteCustInfo on the server reaches the caller here, not in
        // BeginDeleteCustInfo.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void DeleteCustInfoAsync(int pCustSeq, string pBranch, string pPlace, string userId, string userBranch, int proSeq, string pDbName) {
        // This delegates to the userState overload with null.
        this.DeleteCustInfoAsync(pCustSeq, pBranch, pPlace, userId, userBranch, proSeq, pDbName, null);
    }
    
    /// <remarks/>
    public void DeleteCustInfoAsync(int pCustSeq, string pBranch, string pPlace, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // The DeleteCustInfo callback is built on first use and then shared by all later
        // event-based delete calls on this proxy.
        if ((this.DeleteCustInfoOperationCompleted == null)) {
            this.DeleteCustInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustInfoOperationCompleted);
        }
        this.InvokeAsync("DeleteCustInfo", new object[] {
                    pCustSeq,
                    pBranch,
                    pPlace,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, this.DeleteCustInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// This runs once per completed event-based DeleteCustInfo call and raises
    /// DeleteCustInfoCompleted if anyone is subscribed.
    /// </summary>
    private void OnDeleteCustInfoOperationCompleted(object arg) {
        if ((this.DeleteCustInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteCustInfoCompleted(this, new DeleteCustInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/BulkDeleteCust", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BulkDeleteCust(string pBranch, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // Unlike DeleteCustInfo, there is no pCustSeq parameter. The customers to remove are
        // carried inside the pData string, whose format is defined by the service.
        object[] results = this.Invoke("BulkDeleteCust", new object[] {
                    pBranch,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName});
        // A null reply becomes a null string; a non-string reply throws InvalidCastException.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBulkDeleteCust(string pBranch, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
        // The six values are sent in signature order, starting with pBranch.
        return this.BeginInvoke("BulkDeleteCust", new object[] {
                    pBranch,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBulkDeleteCust(System.IAsyncResult asyncResult) {
        // EndInvoke ties this result to the BeginBulkDeleteCust call that produced asyncResult.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BulkDeleteCustAsync(string pBranch, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // This forwards with a null userState.
        this.BulkDeleteCustAsync(pBranch, pData, userId, userBranch, proSeq, pDbName, null);
    }
    
    /// <remarks/>
    public void BulkDeleteCustAsync(string pBranch, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // The BulkDeleteCust callback is created only once per proxy instance.
        if ((this.BulkDeleteCustOperationCompleted == null)) {
            this.BulkDeleteCustOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkDeleteCustOperationCompleted);
        }
        this.InvokeAsync("BulkDeleteCust", new object[] {
                    pBranch,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, this.BulkDeleteCustOperationCompleted, userState);
    }
    
    /// <summary>
    /// With no subscribed handler, the outcome of an event-based bulk delete, success or failure,
    /// is lost.
    /// </summary>
    private void OnBulkDeleteCustOperationCompleted(object arg) {
        if ((this.BulkDeleteCustCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BulkDeleteCustCompleted(this, new BulkDeleteCustCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/UpdateClearAddr", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string UpdateClearAddr(int pCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName) {
        // This sends the customer key, branch and caller context; pCustSeq leads, followed by
        // pBranch. The method carries no address value, only which record to act on.
        object[] results = this.Invoke("UpdateClearAddr", new object[] {
                    pCustSeq,
                    pBranch,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName});
        // The reply is the first and only element of results, cast to string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginUpdateClearAddr(int pCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
        // The same six values as UpdateClearAddr are passed, plus callback and asyncState, which
        // come back on the IAsyncResult.
        return this.BeginInvoke("UpdateClearAddr", new object[] {
                    pCustSeq,
                    pBranch,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndUpdateClearAddr(System.IAsyncResult asyncResult) {
        // EndInvoke blocks until the response arrives and rethrows any failure raised during the
        // call.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void UpdateClearAddrAsync(int pCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName) {
        // This supplies null userState to the full overload.
        this.UpdateClearAddrAsync(pCustSeq, pBranch, userId, userBranch, proSeq, pDbName, null);
    }
    
    /// <remarks/>
    public void UpdateClearAddrAsync(int pCustSeq, string pBranch, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // The UpdateClearAddr callback is allocated on first use only.
        if ((this.UpdateClearAddrOperationCompleted == null)) {
            this.UpdateClearAddrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClearAddrOperationCompleted);
        }
        // The positions here mirror the synchronous call, so the service receives pCustSeq first
        // and pDbName last.
        this.InvokeAsync("UpdateClearAddr", new object[] {
                    pCustSeq,
                    pBranch,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, this.UpdateClearAddrOperationCompleted, userState);
    }
    
    /// <summary>
    /// This converts the generic completion into UpdateClearAddrCompletedEventArgs for
    /// UpdateClearAddrCompleted subscribers.
    /// </summary>
    private void OnUpdateClearAddrOperationCompleted(object arg) {
        if ((this.UpdateClearAddrCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateClearAddrCompleted(this, new UpdateClearAddrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/SelectCustOrder", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet SelectCustOrder(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string dbName) {
        // This query carries no user context: it sends no userId, userBranch or proSeq, only
        // search criteria and dbName. The two pSearchDay strings are sent as text and not parsed
        // on this side.
        object[] results = this.Invoke("SelectCustOrder", new object[] {
                    pCustSeq,
                    pBranch,
                    pSearchItem,
                    pSearchValue,
                    pSearchDay1,
                    pSearchDay2,
                    dbName});
        // The rows come back in a DataSet, which is null if the reply element is empty.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSelectCustOrder(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string dbName, System.AsyncCallback callback, object asyncState) {
        // The seven values are sent in the same order as SelectCustOrder, with dbName last.
        return this.BeginInvoke("SelectCustOrder", new object[] {
                    pCustSeq,
                    pBranch,
                    pSearchItem,
                    pSearchValue,
                    pSearchDay1,
                    pSearchDay2,
                    dbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndSelectCustOrder(System.IAsyncResult asyncResult) {
        // This returns the DataSet for the finished query, or rethrows the query's failure.
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void SelectCustOrderAsync(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string dbName) {
        // This forwards to the overload that takes userState, passing null.
        this.SelectCustOrderAsync(pCustSeq, pBranch, pSearchItem, pSearchValue, pSearchDay1, pSearchDay2, dbName, null);
    }
    
    /// <remarks/>
    public void SelectCustOrderAsync(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string dbName, object userState) {
        // The SelectCustOrder callback is built once and reused.
        if ((this.SelectCustOrderOperationCompleted == null)) {
            this.SelectCustOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustOrderOperationCompleted);
        }
        // Giving each overlapping query its own userState lets a SelectCustOrderCompleted handler
        // tell which query's DataSet it is receiving.
        this.InvokeAsync("SelectCustOrder", new object[] {
                    pCustSeq,
                    pBranch,
                    pSearchItem,
                    pSearchValue,
                    pSearchDay1,
                    pSearchDay2,
                    dbName}, this.SelectCustOrderOperationCompleted, userState);
    }
    
    /// <summary>
    /// This hands the finished query's results to SelectCustOrderCompleted.
    /// </summary>
    private void OnSelectCustOrderOperationCompleted(object arg) {
        if ((this.SelectCustOrderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SelectCustOrderCompleted(this, new SelectCustOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/SelectCustMileage", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet SelectCustMileage(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string pDbName) {
        // The parameter list matches SelectCustOrder position by position, naming its last value
        // pDbName, but it is dispatched to the SelectCustMileage web method.
        object[] results = this.Invoke("SelectCustMileage", new object[] {
                    pCustSeq,
                    pBranch,
                    pSearchItem,
                    pSearchValue,
                    pSearchDay1,
                    pSearchDay2,
                    pDbName});
        // The returned DataSet is cast the same way as for the other queries.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSelectCustMileage(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string pDbName, System.AsyncCallback callback, object asyncState) {
        // This starts SelectCustMileage asynchronously; the result is collected through
        // EndSelectCustMileage.
        return this.BeginInvoke("SelectCustMileage", new object[] {
                    pCustSeq,
                    pBranch,
                    pSearchItem,
                    pSearchValue,
                    pSearchDay1,
                    pSearchDay2,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndSelectCustMileage(System.IAsyncResult asyncResult) {
        // EndInvoke waits on the supplied IAsyncResult and rethrows any fault from the query.
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void SelectCustMileageAsync(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string pDbName) {
        // Null userState is used here.
        this.SelectCustMileageAsync(pCustSeq, pBranch, pSearchItem, pSearchValue, pSearchDay1, pSearchDay2, pDbName, null);
    }
    
    /// <remarks/>
    public void SelectCustMileageAsync(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1, string pSearchDay2, string pDbName, object userState) {
        // The SelectCustMileage callback is created lazily and kept for later calls.
        if ((this.SelectCustMileageOperationCompleted == null)) {
            this.SelectCustMileageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustMileageOperationCompleted);
        }
        this.InvokeAsync("SelectCustMileage", new object[] {
                    pCustSeq,
                    pBranch,
                    pSearchItem,
                    pSearchValue,
                    pSearchDay1,
                    pSearchDay2,
                    pDbName}, this.SelectCustMileageOperationCompleted, userState);
    }
    
    /// <summary>
    /// This raises SelectCustMileageCompleted with the query's DataSet packed into its event
    /// arguments.
    /// </summary>
    private void OnSelectCustMileageOperationCompleted(object arg) {
        if ((this.SelectCustMileageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SelectCustMileageCompleted(this, new SelectCustMileageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/SaveCustMileage", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string SaveCustMileage(string pBranch, int pCustSeq, string pTarget, string pType, string pMileage, string pMemo, string userId, string userBranch, int proSeq, string pDbName) {
        // pBranch comes before pCustSeq here, the reverse of DeleteCustInfo and UpdateClearAddr.
        // Copying the order from those methods would place a string where the service expects an
        // int. pMileage is sent as a string and is not parsed here.
        object[] results = this.Invoke("SaveCustMileage", new object[] {
                    pBranch,
                    pCustSeq,
                    pTarget,
                    pType,
                    pMileage,
                    pMemo,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName});
        // The string reply is returned unchanged.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSaveCustMileage(string pBranch, int pCustSeq, string pTarget, string pType, string pMileage, string pMemo, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
        // The ten values are sent in the same order as SaveCustMileage, beginning with pBranch and
        // then pCustSeq.
        return this.BeginInvoke("SaveCustMileage", new object[] {
                    pBranch,
                    pCustSeq,
                    pTarget,
                    pType,
                    pMileage,
                    pMemo,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndSaveCustMileage(System.IAsyncResult asyncResult) {
        // The result or failure of the matching BeginSaveCustMileage call is obtained here.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void SaveCustMileageAsync(string pBranch, int pCustSeq, string pTarget, string pType, string pMileage, string pMemo, string userId, string userBranch, int proSeq, string pDbName) {
        // This passes null as userState.
        this.SaveCustMileageAsync(pBranch, pCustSeq, pTarget, pType, pMileage, pMemo, userId, userBranch, proSeq, pDbName, null);
    }
    
    /// <remarks/>
    public void SaveCustMileageAsync(string pBranch, int pCustSeq, string pTarget, string pType, string pMileage, string pMemo, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // The SaveCustMileage callback is built on first use.
        if ((this.SaveCustMileageOperationCompleted == null)) {
            this.SaveCustMileageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustMileageOperationCompleted);
        }
        // The order here must stay identical to the synchronous SaveCustMileage array, because
        // InvokeAsync binds values by position.
        this.InvokeAsync("SaveCustMileage", new object[] {
                    pBranch,
                    pCustSeq,
                    pTarget,
                    pType,
                    pMileage,
                    pMemo,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, this.SaveCustMileageOperationCompleted, userState);
    }
    
    /// <summary>
    /// This raises SaveCustMileageCompleted when a handler is attached; otherwise the outcome is
    /// discarded.
    /// </summary>
    private void OnSaveCustMileageOperationCompleted(object arg) {
        if ((this.SaveCustMileageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SaveCustMileageCompleted(this, new SaveCustMileageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/GetCustMileage", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet GetCustMileage(string pBranch, string pSearchValue, string pUnionId, string pDbName) {
        // Only four values are sent, with no userId, userBranch or proSeq. pSearchValue and
        // pUnionId are passed through to the service without any checks here.
        object[] results = this.Invoke("GetCustMileage", new object[] {
                    pBranch,
                    pSearchValue,
                    pUnionId,
                    pDbName});
        // The DataSet is null when the reply element is empty.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetCustMileage(string pBranch, string pSearchValue, string pUnionId, string pDbName, System.AsyncCallback callback, object asyncState) {
        // The four values keep the order pBranch, pSearchValue, pUnionId, pDbName.
        return this.BeginInvoke("GetCustMileage", new object[] {
                    pBranch,
                    pSearchValue,
                    pUnionId,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndGetCustMileage(System.IAsyncResult asyncResult) {
        // This waits for and returns the result of BeginGetCustMileage.
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void GetCustMileageAsync(string pBranch, string pSearchValue, string pUnionId, string pDbName) {
        // This delegates with a null userState.
        this.GetCustMileageAsync(pBranch, pSearchValue, pUnionId, pDbName, null);
    }
    
    /// <remarks/>
    public void GetCustMileageAsync(string pBranch, string pSearchValue, string pUnionId, string pDbName, object userState) {
        // The GetCustMileage callback is created once and reused.
        if ((this.GetCustMileageOperationCompleted == null)) {
            this.GetCustMileageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustMileageOperationCompleted);
        }
        this.InvokeAsync("GetCustMileage", new object[] {
                    pBranch,
                    pSearchValue,
                    pUnionId,
                    pDbName}, this.GetCustMileageOperationCompleted, userState);
    }
    
    /// <summary>
    /// This forwards a finished GetCustMileage call to GetCustMileageCompleted.
    /// </summary>
    private void OnGetCustMileageOperationCompleted(object arg) {
        if ((this.GetCustMileageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCustMileageCompleted(this, new GetCustMileageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/SelectMsgType", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet SelectMsgType(string pHead, string pBranch, int pGroup, int pMode, string pDbName) {
        // pGroup and pMode are sent as ints, so they are serialized as integers; the other three
        // values are strings.
        object[] results = this.Invoke("SelectMsgType", new object[] {
                    pHead,
                    pBranch,
                    pGroup,
                    pMode,
                    pDbName});
        // A DataSet with the matching message types is returned, or null if the reply element is
        // empty.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSelectMsgType(string pHead, string pBranch, int pGroup, int pMode, string pDbName, System.AsyncCallback callback, object asyncState) {
        // The five values are sent in signature order.
        return this.BeginInvoke("SelectMsgType", new object[] {
                    pHead,
                    pBranch,
                    pGroup,
                    pMode,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndSelectMsgType(System.IAsyncResult asyncResult) {
        // This returns the DataSet from the matching BeginSelectMsgType call, rethrowing any
        // error.
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void SelectMsgTypeAsync(string pHead, string pBranch, int pGroup, int pMode, string pDbName) {
        // Null is used as the userState.
        this.SelectMsgTypeAsync(pHead, pBranch, pGroup, pMode, pDbName, null);
    }
    
    /// <remarks/>
    public void SelectMsgTypeAsync(string pHead, string pBranch, int pGroup, int pMode, string pDbName, object userState) {
        // The SelectMsgType callback is allocated on the first event-based call only.
        if ((this.SelectMsgTypeOperationCompleted == null)) {
            this.SelectMsgTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectMsgTypeOperationCompleted);
        }
        // Values are bound by position; swapping pGroup and pMode would still serialize, since
        // both are ints, but the service would read each as the other.
        this.InvokeAsync("SelectMsgType", new object[] {
                    pHead,
                    pBranch,
                    pGroup,
                    pMode,
                    pDbName}, this.SelectMsgTypeOperationCompleted, userState);
    }
    
    /// <summary>
    /// This converts the completion into SelectMsgTypeCompletedEventArgs.
    /// </summary>
    private void OnSelectMsgTypeOperationCompleted(object arg) {
        if ((this.SelectMsgTypeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SelectMsgTypeCompleted(this, new SelectMsgTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://callcenter.example/Web/Cust/InsertSmsMsgGroup", RequestNamespace="https://callcenter.example/Web/Cust/", ResponseNamespace="https://callcenter.example/Web/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string InsertSmsMsgGroup(string pSendNum, int pSendLoop, string pSendTime, string pMsgType, int pSendCnt, string pSendMsg, string pAttach, string pSaveYN, string pBranchID, string pInsertBranchID, string pInsertID) {
        // This sends eleven values and, unlike most operations here, no proSeq or pDbName; it uses
        // pBranchID, pInsertBranchID and pInsertID instead. pSendLoop and pSendCnt are ints, while
        // pSendTime and pSaveYN are passed as plain strings.
        object[] results = this.Invoke("InsertSmsMsgGroup", new object[] {
                    pSendNum,
                    pSendLoop,
                    pSendTime,
                    pMsgType,
                    pSendCnt,
                    pSendMsg,
                    pAttach,
                    pSaveYN,
                    pBranchID,
                    pInsertBranchID,
                    pInsertID});
        // The reply string is returned unchanged to the caller.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginInsertSmsMsgGroup(string pSendNum, int pSendLoop, string pSendTime, string pMsgType, int pSendCnt, string pSendMsg, string pAttach, string pSaveYN, string pBranchID, string pInsertBranchID, string pInsertID, System.AsyncCallback callback, object asyncState) {
        // The eleven values are sent in the same order as InsertSmsMsgGroup, followed by callback
        // and asyncState.
        return this.BeginInvoke("InsertSmsMsgGroup", new object[] {
                    pSendNum,
                    pSendLoop,
                    pSendTime,
                    pMsgType,
                    pSendCnt,
                    pSendMsg,
                    pAttach,
                    pSaveYN,
                    pBranchID,
                    pInsertBranchID,
                    pInsertID}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndInsertSmsMsgGroup(System.IAsyncResult asyncResult) {
        // EndInvoke completes the insert started by BeginInsertSmsMsgGroup and rethrows any fault.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void InsertSmsMsgGroupAsync(string pSendNum, int pSendLoop, string pSendTime, string pMsgType, int pSendCnt, string pSendMsg, string pAttach, string pSaveYN, string pBranchID, string pInsertBranchID, string pInsertID) {
        // This supplies null for userState.
        this.InsertSmsMsgGroupAsync(pSendNum, pSendLoop, pSendTime, pMsgType, pSendCnt, pSendMsg, pAttach, pSaveYN, pBranchID, pInsertBranchID, pInsertID, null);
    }
    
    /// <remarks/>
    public void InsertSmsMsgGroupAsync(string pSendNum, int pSendLoop, string pSendTime, string pMsgType, int pSendCnt, string pSendMsg, string pAttach, string pSaveYN, string pBranchID, string pInsertBranchID, string pInsertID, object userState) {
        // The InsertSmsMsgGroup callback is created lazily and then reused.
        if ((this.InsertSmsMsgGroupOperationCompleted == null)) {
            this.InsertSmsMsgGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSmsMsgGroupOperationCompleted);
        }
        // The eleven values must keep the synchronous order, from pSendNum through pInsertID,
        // because InvokeAsync binds them by position.
        this.InvokeAsync("InsertSmsMsgGroup", new object[] {
                    pSendNum,
                    pSendLoop,
                    pSendTime,
                    pMsgType,
                    pSendCnt,
                    pSendMsg,
                    pAttach,
                    pSaveYN,
                    pBranchID,
                    pInsertBranchID,
                    pInsertID}, this.InsertSmsMsgGroupOperationCompleted, userState);
    }
    
    /// <summary>
    /// This is the last completion relay; it follows the same pattern as the others.
    /// </summary>
    private void OnInsertSmsMsgGroupOperationCompleted(object arg) {
        // If no handler is attached, the insert's outcome and any Error are discarded.
        if ((this.InsertSmsMsgGroupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // This raises InsertSmsMsgGroupCompleted with the raw results, error, cancellation
            // flag and userState.
            this.InsertSmsMsgGroupCompleted(this, new InsertSmsMsgGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
