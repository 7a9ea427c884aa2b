/*
 * Exposes the operations of a remote SOAP web service as ordinary methods on a client proxy that
 * derives from SoapHttpClientProtocol. Each operation comes in up to three calling styles: a
 * blocking call, a Begin/End pair, and an event-based Async call, and all of them hand the same
 * operation name and the same argument order to the base class Invoke, BeginInvoke or InvokeAsync.
 * For the event-based style, a per-operation completion callback field is created on first use and
 * reused by every later call on the same proxy instance. When that callback fires, it wraps the
 * base class result into a typed completion event. Every reply arrives as an object array whose
 * first element is the operation's return value, which is cast to string or DataSet.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace CustEx {
public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/InsertSmsMsgSend", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string InsertSmsMsgSend(string pSmsGroupID, int pSendCnt, int pSelectedCnt, string pSendNum, string pRcvNum, string pSendTime, string pMsgType, string pSendMsg, string pBranchID, string pInsertBranchID, string pInsertID, string pUnionID) {
        // Invoke finds this method by the name string, reads its SoapDocumentMethod attribute,
        // serializes the array as wrapped literal child elements in the request namespace, and
        // blocks until the reply arrives. The array must list the arguments in exactly the
        // signature's order, because serialization is positional. Here pSendCnt and pSelectedCnt
        // go out as integers and the other ten as strings. A SOAP fault or transport failure
        // surfaces as an exception from this call rather than as a return value.
        object[] results = this.Invoke("InsertSmsMsgSend", new object[] {
                    pSmsGroupID,
                    pSendCnt,
                    pSelectedCnt,
                    pSendNum,
                    pRcvNum,
                    pSendTime,
                    pMsgType,
                    pSendMsg,
                    pBranchID,
                    pInsertBranchID,
                    pInsertID,
                    pUnionID});
        // In a wrapped response, element 0 holds the operation's return value. A null element
        // yields a null string, while a non-string element would throw InvalidCastException here.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginInsertSmsMsgSend(string pSmsGroupID, int pSendCnt, int pSelectedCnt, string pSendNum, string pRcvNum, string pSendTime, string pMsgType, string pSendMsg, string pBranchID, string pInsertBranchID, string pInsertID, string pUnionID, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking and returns an IAsyncResult that must later be
        // passed to EndInsertSmsMsgSend to obtain the result. The callback runs when the exchange
        // finishes, and asyncState comes back through IAsyncResult.AsyncState. The argument list
        // must stay identical in order to the blocking version.
        return this.BeginInvoke("InsertSmsMsgSend", new object[] {
                    pSmsGroupID,
                    pSendCnt,
                    pSelectedCnt,
                    pSendNum,
                    pRcvNum,
                    pSendTime,
                    pMsgType,
                    pSendMsg,
                    pBranchID,
                    pInsertBranchID,
                    pInsertID,
                    pUnionID}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndInsertSmsMsgSend(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the call is still running. Any fault or network error from the
        // request is thrown here, not from the Begin method.
        object[] results = this.EndInvoke(asyncResult);
        // Same unpacking as the blocking call: element 0 is the returned string, or null if the
        // service sent none.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void InsertSmsMsgSendAsync(string pSmsGroupID, int pSendCnt, int pSelectedCnt, string pSendNum, string pRcvNum, string pSendTime, string pMsgType, string pSendMsg, string pBranchID, string pInsertBranchID, string pInsertID, string pUnionID) {
        // Convenience overload that passes a null userState, so completion handlers for this call
        // cannot tell it apart by state from other null-state calls.
        this.InsertSmsMsgSendAsync(pSmsGroupID, pSendCnt, pSelectedCnt, pSendNum, pRcvNum, pSendTime, pMsgType, pSendMsg, pBranchID, pInsertBranchID, pInsertID, pUnionID, null);
    }
    
    /// <remarks/>
    public void InsertSmsMsgSendAsync(string pSmsGroupID, int pSendCnt, int pSelectedCnt, string pSendNum, string pRcvNum, string pSendTime, string pMsgType, string pSendMsg, string pBranchID, string pInsertBranchID, string pInsertID, string pUnionID, object userState) {
        // The callback delegate is created only once and stored, so repeated async calls of this
        // operation share one delegate instead of allocating a new one each time.
        if ((this.InsertSmsMsgSendOperationCompleted == null)) {
            this.InsertSmsMsgSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSmsMsgSendOperationCompleted);
        }
        // Returns immediately. When the exchange ends, the base class posts the stored callback
        // through the SynchronizationContext that was current when this call started, so under a
        // UI context the completion handler runs on the UI thread. userState travels with the call
        // and reappears in the completion arguments.
        this.InvokeAsync("InsertSmsMsgSend", new object[] {
                    pSmsGroupID,
                    pSendCnt,
                    pSelectedCnt,
                    pSendNum,
                    pRcvNum,
                    pSendTime,
                    pMsgType,
                    pSendMsg,
                    pBranchID,
                    pInsertBranchID,
                    pInsertID,
                    pUnionID}, this.InsertSmsMsgSendOperationCompleted, userState);
    }
    
    /// <summary>
    /// Receives the base class completion notice for InsertSmsMsgSend and turns it into the typed
    /// InsertSmsMsgSendCompleted event.
    /// </summary>
    private void OnInsertSmsMsgSendOperationCompleted(object arg) {
        // With no subscriber, the outcome, including any error, is dropped silently, so callers of
        // InsertSmsMsgSendAsync must attach a handler before calling to see results or failures.
        if ((this.InsertSmsMsgSendCompleted != null)) {
            // InvokeAsync delivers its completion state to the callback as an
            // InvokeCompletedEventArgs boxed in the object parameter, so this cast matches what
            // the base class sends.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the raw Results array, the Error, the Cancelled flag and the caller's
            // UserState unchanged, with this proxy as sender. Unpacking of element 0 happens in
            // the typed event args.
            this.InsertSmsMsgSendCompleted(this, new InsertSmsMsgSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SelectBank", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet SelectBank() {
        // SelectBank takes no inputs, so an empty array is sent and the request carries only the
        // empty wrapper element named after the operation.
        object[] results = this.Invoke("SelectBank", new object[0]);
        // The DataSet is rebuilt from the XML reply. A null element gives a null DataSet, so
        // callers should check before reading tables.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSelectBank(System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of SelectBank with no arguments. The returned IAsyncResult must be
        // handed to EndSelectBank.
        return this.BeginInvoke("SelectBank", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndSelectBank(System.IAsyncResult asyncResult) {
        // Blocks until SelectBank finishes if it has not already, and rethrows any error from the
        // exchange.
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 of the reply is the DataSet, or null if none was returned.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void SelectBankAsync() {
        // Passes a null userState to the full overload.
        this.SelectBankAsync(null);
    }
    
    /// <remarks/>
    public void SelectBankAsync(object userState) {
        // Lazily creates the shared completion delegate for SelectBank, which is reused by all
        // later SelectBankAsync calls on this instance.
        if ((this.SelectBankOperationCompleted == null)) {
            this.SelectBankOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectBankOperationCompleted);
        }
        // Queues SelectBank with no arguments. Completion is posted through the captured
        // SynchronizationContext to OnSelectBankOperationCompleted.
        this.InvokeAsync("SelectBank", new object[0], this.SelectBankOperationCompleted, userState);
    }
    
    /// <summary>
    /// Adapts the generic completion notice into the typed SelectBankCompleted event.
    /// </summary>
    private void OnSelectBankOperationCompleted(object arg) {
        // Results are discarded when no handler is attached.
        if ((this.SelectBankCompleted != null)) {
            // The object argument is the InvokeCompletedEventArgs produced by InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes Results, Error, Cancelled and UserState through, with this proxy as sender.
            this.SelectBankCompleted(this, new SelectBankCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SelectCorp", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet SelectCorp(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pGrade, string pGroup, string pSms, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pValue1, string pValue2, string pValue3, string pItem, string pValue, string pNum1, string pNum2, string pFilterSend, string pFilterNew, string pBranchId, string pUnionId, string pDbName) {
        // Sends all thirty filter arguments, every one a string, so range bounds such as
        // pWorkDay1/pWorkDay2 or pNum1/pNum2 travel as text and any parsing happens on the service
        // side. Because all entries share one type, the compiler cannot catch two entries swapped
        // in this array, and the order must match the signature exactly.
        object[] results = this.Invoke("SelectCorp", new object[] {
                    pArea,
                    pCity,
                    pHead,
                    pBranch,
                    pCorp,
                    pGrade,
                    pGroup,
                    pSms,
                    pWorkDay1,
                    pWorkDay2,
                    pFirstDay1,
                    pFirstDay2,
                    pLastDay1,
                    pLastDay2,
                    pSucc1,
                    pSucc2,
                    pCancel1,
                    pCancel2,
                    pValue1,
                    pValue2,
                    pValue3,
                    pItem,
                    pValue,
                    pNum1,
                    pNum2,
                    pFilterSend,
                    pFilterNew,
                    pBranchId,
                    pUnionId,
                    pDbName});
        // Element 0 is the DataSet of matching rows, or null.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSelectCorp(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pGrade, string pGroup, string pSms, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pValue1, string pValue2, string pValue3, string pItem, string pValue, string pNum1, string pNum2, string pFilterSend, string pFilterNew, string pBranchId, string pUnionId, string pDbName, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of SelectCorp. The thirty arguments must keep the same order as in
        // the blocking call, followed by the callback and state.
        return this.BeginInvoke("SelectCorp", new object[] {
                    pArea,
                    pCity,
                    pHead,
                    pBranch,
                    pCorp,
                    pGrade,
                    pGroup,
                    pSms,
                    pWorkDay1,
                    pWorkDay2,
                    pFirstDay1,
                    pFirstDay2,
                    pLastDay1,
                    pLastDay2,
                    pSucc1,
                    pSucc2,
                    pCancel1,
                    pCancel2,
                    pValue1,
                    pValue2,
                    pValue3,
                    pItem,
                    pValue,
                    pNum1,
                    pNum2,
                    pFilterSend,
                    pFilterNew,
                    pBranchId,
                    pUnionId,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndSelectCorp(System.IAsyncResult asyncResult) {
        // Waits for SelectCorp if needed and throws any error it produced.
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 is the returned DataSet, or null.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void SelectCorpAsync(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pGrade, string pGroup, string pSms, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pValue1, string pValue2, string pValue3, string pItem, string pValue, string pNum1, string pNum2, string pFilterSend, string pFilterNew, string pBranchId, string pUnionId, string pDbName) {
        // Forwards all thirty filters with a null userState.
        this.SelectCorpAsync(pArea, pCity, pHead, pBranch, pCorp, pGrade, pGroup, pSms, pWorkDay1, pWorkDay2, pFirstDay1, pFirstDay2, pLastDay1, pLastDay2, pSucc1, pSucc2, pCancel1, pCancel2, pValue1, pValue2, pValue3, pItem, pValue, pNum1, pNum2, pFilterSend, pFilterNew, pBranchId, pUnionId, pDbName, null);
    }
    
    /// <remarks/>
    public void SelectCorpAsync(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pGrade, string pGroup, string pSms, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pValue1, string pValue2, string pValue3, string pItem, string pValue, string pNum1, string pNum2, string pFilterSend, string pFilterNew, string pBranchId, string pUnionId, string pDbName, object userState) {
        // Creates the SelectCorp completion delegate once per proxy instance and reuses it
        // afterward.
        if ((this.SelectCorpOperationCompleted == null)) {
            this.SelectCorpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCorpOperationCompleted);
        }
        // Queues SelectCorp with the thirty filters in signature order. Completion comes back
        // through OnSelectCorpOperationCompleted on the captured context.
        this.InvokeAsync("SelectCorp", new object[] {
                    pArea,
                    pCity,
                    pHead,
                    pBranch,
                    pCorp,
                    pGrade,
                    pGroup,
                    pSms,
                    pWorkDay1,
                    pWorkDay2,
                    pFirstDay1,
                    pFirstDay2,
                    pLastDay1,
                    pLastDay2,
                    pSucc1,
                    pSucc2,
                    pCancel1,
                    pCancel2,
                    pValue1,
                    pValue2,
                    pValue3,
                    pItem,
                    pValue,
                    pNum1,
                    pNum2,
                    pFilterSend,
                    pFilterNew,
                    pBranchId,
                    pUnionId,
                    pDbName}, this.SelectCorpOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the base class completion for SelectCorp into the typed SelectCorpCompleted event.
    /// </summary>
    private void OnSelectCorpOperationCompleted(object arg) {
        // With no subscriber, the DataSet or error from the call is silently lost.
        if ((this.SelectCorpCompleted != null)) {
            // InvokeAsync supplies an InvokeCompletedEventArgs as the callback argument.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Copies the raw results, error, cancellation flag and user state into the typed
            // arguments, unchanged.
            this.SelectCorpCompleted(this, new SelectCorpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/GetCorpInfo", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet GetCorpInfo(string pCorp, string pDbName) {
        // Sends the two string arguments in order, pCorp first and pDbName second, and blocks for
        // the reply.
        object[] results = this.Invoke("GetCorpInfo", new object[] {
                    pCorp,
                    pDbName});
        // Element 0 is the DataSet describing the requested entry, or null.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetCorpInfo(string pCorp, string pDbName, System.AsyncCallback callback, object asyncState) {
        // Starts GetCorpInfo without blocking. The IAsyncResult must go to EndGetCorpInfo.
        return this.BeginInvoke("GetCorpInfo", new object[] {
                    pCorp,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndGetCorpInfo(System.IAsyncResult asyncResult) {
        // Blocks until GetCorpInfo completes and rethrows any failure.
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 holds the returned DataSet.
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void GetCorpInfoAsync(string pCorp, string pDbName) {
        // Uses a null userState.
        this.GetCorpInfoAsync(pCorp, pDbName, null);
    }
    
    /// <remarks/>
    public void GetCorpInfoAsync(string pCorp, string pDbName, object userState) {
        // Creates the GetCorpInfo callback on first async use and keeps it for later calls.
        if ((this.GetCorpInfoOperationCompleted == null)) {
            this.GetCorpInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpInfoOperationCompleted);
        }
        // Queues GetCorpInfo. The result reaches OnGetCorpInfoOperationCompleted through the
        // captured SynchronizationContext.
        this.InvokeAsync("GetCorpInfo", new object[] {
                    pCorp,
                    pDbName}, this.GetCorpInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Maps the generic completion for GetCorpInfo onto the typed GetCorpInfoCompleted event.
    /// </summary>
    private void OnGetCorpInfoOperationCompleted(object arg) {
        // If no handler is attached, the result is dropped.
        if ((this.GetCorpInfoCompleted != null)) {
            // The argument is the InvokeCompletedEventArgs built by InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes every completion field through unchanged, with this proxy as sender.
            this.GetCorpInfoCompleted(this, new GetCorpInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SaveCorpInfo", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string SaveCorpInfo(string pBranch, string pCorpId, string pCorpName, string pCorpInfoS, string pCorpInfoE, string pCrmId, string pCorpChief, string pCorpType, string pCorpSort, string pCorpPwd, string pTelNum, string pFaxNum, string pPayType, string pFeeType, string pFeeRateType, string pFeeRateYN, string pFeeRate, string pWaitingFeeType, string pWaitingFee, string pWaitingFeeData, string pContractDate, string pChargeName, string pChargeTel, string pChargeDuty, string pChargeEmail, string pEndMsgYN, string pEndMsgTime, string pEndMsgUserYN, string pLimitMsgYN, string pLimitMsgTime, string pLimitDate, string pAddrInfo, string pUseYN, string pvipYN, string pBizNum, string pBizName, string pBizSort, string pBizStatus, string pStaffCnt, string pSaleScale, string pReportYN, string pBankCode, string pAccountName, string pAccountNo, string pCardTaxType, string pCardTax, string pCardInicis, string pCRMChargeFeeShowType, string pMode, string userId, string userBranch, int proSeq) {
        // Sends fifty-two arguments: fifty-one strings followed by proSeq as an integer. pMode,
        // userId and userBranch sit near the end, so a new parameter must be inserted at the same
        // position in the signature, in this array, and in the Begin and Async arrays, or the
        // service will receive values under the wrong element names.
        object[] results = this.Invoke("SaveCorpInfo", new object[] {
                    pBranch,
                    pCorpId,
                    pCorpName,
                    pCorpInfoS,
                    pCorpInfoE,
                    pCrmId,
                    pCorpChief,
                    pCorpType,
                    pCorpSort,
                    pCorpPwd,
                    pTelNum,
                    pFaxNum,
                    pPayType,
                    pFeeType,
                    pFeeRateType,
                    pFeeRateYN,
                    pFeeRate,
                    pWaitingFeeType,
                    pWaitingFee,
                    pWaitingFeeData,
                    pContractDate,
                    pChargeName,
                    pChargeTel,
                    pChargeDuty,
                    pChargeEmail,
                    pEndMsgYN,
                    pEndMsgTime,
                    pEndMsgUserYN,
                    pLimitMsgYN,
                    pLimitMsgTime,
                    pLimitDate,
                    pAddrInfo,
                    pUseYN,
                    pvipYN,
                    pBizNum,
                    pBizName,
                    pBizSort,
                    pBizStatus,
                    pStaffCnt,
                    pSaleScale,
                    pReportYN,
                    pBankCode,
                    pAccountName,
                    pAccountNo,
                    pCardTaxType,
                    pCardTax,
                    pCardInicis,
                    pCRMChargeFeeShowType,
                    pMode,
                    userId,
                    userBranch,
                    proSeq});
        // Element 0 is the string reply from SaveCorpInfo, or null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSaveCorpInfo(string pBranch, string pCorpId, string pCorpName, string pCorpInfoS, string pCorpInfoE, string pCrmId, string pCorpChief, string pCorpType, string pCorpSort, string pCorpPwd, string pTelNum, string pFaxNum, string pPayType, string pFeeType, string pFeeRateType, string pFeeRateYN, string pFeeRate, string pWaitingFeeType, string pWaitingFee, string pWaitingFeeData, string pContractDate, string pChargeName, string pChargeTel, string pChargeDuty, string pChargeEmail, string pEndMsgYN, string pEndMsgTime, string pEndMsgUserYN, string pLimitMsgYN, string pLimitMsgTime, string pLimitDate, string pAddrInfo, string pUseYN, string pvipYN, string pBizNum, string pBizName, string pBizSort, string pBizStatus, string pStaffCnt, string pSaleScale, string pReportYN, string pBankCode, string pAccountName, string pAccountNo, string pCardTaxType, string pCardTax, string pCardInicis, string pCRMChargeFeeShowType, string pMode, string userId, string userBranch, int proSeq, System.AsyncCallback callback, object asyncState) {
        // Non-blocking SaveCorpInfo with the same fifty-two arguments in the same order, then the
        // callback and state.
        return this.BeginInvoke("SaveCorpInfo", new object[] {
                    pBranch,
                    pCorpId,
                    pCorpName,
                    pCorpInfoS,
                    pCorpInfoE,
                    pCrmId,
                    pCorpChief,
                    pCorpType,
                    pCorpSort,
                    pCorpPwd,
                    pTelNum,
                    pFaxNum,
                    pPayType,
                    pFeeType,
                    pFeeRateType,
                    pFeeRateYN,
                    pFeeRate,
                    pWaitingFeeType,
                    pWaitingFee,
                    pWaitingFeeData,
                    pContractDate,
                    pChargeName,
                    pChargeTel,
                    pChargeDuty,
                    pChargeEmail,
                    pEndMsgYN,
                    pEndMsgTime,
                    pEndMsgUserYN,
                    pLimitMsgYN,
                    pLimitMsgTime,
                    pLimitDate,
                    pAddrInfo,
                    pUseYN,
                    pvipYN,
                    pBizNum,
                    pBizName,
                    pBizSort,
                    pBizStatus,
                    pStaffCnt,
                    pSaleScale,
                    pReportYN,
                    pBankCode,
                    pAccountName,
                    pAccountNo,
                    pCardTaxType,
                    pCardTax,
                    pCardInicis,
                    pCRMChargeFeeShowType,
                    pMode,
                    userId,
                    userBranch,
                    proSeq}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndSaveCorpInfo(System.IAsyncResult asyncResult) {
        // Waits for SaveCorpInfo if it is still running and throws any error raised during the
        // exchange.
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 is the returned string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void SaveCorpInfoAsync(string pBranch, string pCorpId, string pCorpName, string pCorpInfoS, string pCorpInfoE, string pCrmId, string pCorpChief, string pCorpType, string pCorpSort, string pCorpPwd, string pTelNum, string pFaxNum, string pPayType, string pFeeType, string pFeeRateType, string pFeeRateYN, string pFeeRate, string pWaitingFeeType, string pWaitingFee, string pWaitingFeeData, string pContractDate, string pChargeName, string pChargeTel, string pChargeDuty, string pChargeEmail, string pEndMsgYN, string pEndMsgTime, string pEndMsgUserYN, string pLimitMsgYN, string pLimitMsgTime, string pLimitDate, string pAddrInfo, string pUseYN, string pvipYN, string pBizNum, string pBizName, string pBizSort, string pBizStatus, string pStaffCnt, string pSaleScale, string pReportYN, string pBankCode, string pAccountName, string pAccountNo, string pCardTaxType, string pCardTax, string pCardInicis, string pCRMChargeFeeShowType, string pMode, string userId, string userBranch, int proSeq) {
        // Forwards all fifty-two arguments plus a null userState to the full overload.
        this.SaveCorpInfoAsync(pBranch, pCorpId, pCorpName, pCorpInfoS, pCorpInfoE, pCrmId, pCorpChief, pCorpType, pCorpSort, pCorpPwd, pTelNum, pFaxNum, pPayType, pFeeType, pFeeRateType, pFeeRateYN, pFeeRate, pWaitingFeeType, pWaitingFee, pWaitingFeeData, pContractDate, pChargeName, pChargeTel, pChargeDuty, pChargeEmail, pEndMsgYN, pEndMsgTime, pEndMsgUserYN, pLimitMsgYN, pLimitMsgTime, pLimitDate, pAddrInfo, pUseYN, pvipYN, pBizNum, pBizName, pBizSort, pBizStatus, pStaffCnt, pSaleScale, pReportYN, pBankCode, pAccountName, pAccountNo, pCardTaxType, pCardTax, pCardInicis, pCRMChargeFeeShowType, pMode, userId, userBranch, proSeq, null);
    }
    
    /// <remarks/>
    public void SaveCorpInfoAsync(string pBranch, string pCorpId, string pCorpName, string pCorpInfoS, string pCorpInfoE, string pCrmId, string pCorpChief, string pCorpType, string pCorpSort, string pCorpPwd, string pTelNum, string pFaxNum, string pPayType, string pFeeType, string pFeeRateType, string pFeeRateYN, string pFeeRate, string pWaitingFeeType, string pWaitingFee, string pWaitingFeeData, string pContractDate, string pChargeName, string pChargeTel, string pChargeDuty, string pChargeEmail, string pEndMsgYN, string pEndMsgTime, string pEndMsgUserYN, string pLimitMsgYN, string pLimitMsgTime, string pLimitDate, string pAddrInfo, string pUseYN, string pvipYN, string pBizNum, string pBizName, string pBizSort, string pBizStatus, string pStaffCnt, string pSaleScale, string pReportYN, string pBankCode, string pAccountName, string pAccountNo, string pCardTaxType, string pCardTax, string pCardInicis, string pCRMChargeFeeShowType, string pMode, string userId, string userBranch, int proSeq, object userState) {
        // Creates the SaveCorpInfo completion delegate on first use and reuses it.
        if ((this.SaveCorpInfoOperationCompleted == null)) {
            this.SaveCorpInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCorpInfoOperationCompleted);
        }
        // Queues SaveCorpInfo with the arguments in signature order. The reply is delivered to
        // OnSaveCorpInfoOperationCompleted through the captured context.
        this.InvokeAsync("SaveCorpInfo", new object[] {
                    pBranch,
                    pCorpId,
                    pCorpName,
                    pCorpInfoS,
                    pCorpInfoE,
                    pCrmId,
                    pCorpChief,
                    pCorpType,
                    pCorpSort,
                    pCorpPwd,
                    pTelNum,
                    pFaxNum,
                    pPayType,
                    pFeeType,
                    pFeeRateType,
                    pFeeRateYN,
                    pFeeRate,
                    pWaitingFeeType,
                    pWaitingFee,
                    pWaitingFeeData,
                    pContractDate,
                    pChargeName,
                    pChargeTel,
                    pChargeDuty,
                    pChargeEmail,
                    pEndMsgYN,
                    pEndMsgTime,
                    pEndMsgUserYN,
                    pLimitMsgYN,
                    pLimitMsgTime,
                    pLimitDate,
                    pAddrInfo,
                    pUseYN,
                    pvipYN,
                    pBizNum,
                    pBizName,
                    pBizSort,
                    pBizStatus,
                    pStaffCnt,
                    pSaleScale,
                    pReportYN,
                    pBankCode,
                    pAccountName,
                    pAccountNo,
                    pCardTaxType,
                    pCardTax,
                    pCardInicis,
                    pCRMChargeFeeShowType,
                    pMode,
                    userId,
                    userBranch,
                    proSeq}, this.SaveCorpInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Converts the base class completion for SaveCorpInfo into the SaveCorpInfoCompleted event.
    /// </summary>
    private void OnSaveCorpInfoOperationCompleted(object arg) {
        // With no subscriber, the reply string and any error are ignored.
        if ((this.SaveCorpInfoCompleted != null)) {
            // InvokeAsync passes its completion data as an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState move into the typed arguments unchanged.
            this.SaveCorpInfoCompleted(this, new SaveCorpInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/DeleteCorpInfo", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string DeleteCorpInfo(string pCorp, string userId, string userBranch, int proSeq) {
        // Sends three strings followed by proSeq as an integer, in signature order, and blocks for
        // the reply.
        object[] results = this.Invoke("DeleteCorpInfo", new object[] {
                    pCorp,
                    userId,
                    userBranch,
                    proSeq});
        // Element 0 is the string returned by DeleteCorpInfo, or null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDeleteCorpInfo(string pCorp, string userId, string userBranch, int proSeq, System.AsyncCallback callback, object asyncState) {
        // Starts DeleteCorpInfo without blocking. The IAsyncResult must be passed to
        // EndDeleteCorpInfo.
        return this.BeginInvoke("DeleteCorpInfo", new object[] {
                    pCorp,
                    userId,
                    userBranch,
                    proSeq}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndDeleteCorpInfo(System.IAsyncResult asyncResult) {
        // Waits for completion and rethrows any failure.
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 is the returned string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void DeleteCorpInfoAsync(string pCorp, string userId, string userBranch, int proSeq) {
        // Supplies a null userState.
        this.DeleteCorpInfoAsync(pCorp, userId, userBranch, proSeq, null);
    }
    
    /// <remarks/>
    public void DeleteCorpInfoAsync(string pCorp, string userId, string userBranch, int proSeq, object userState) {
        // Creates the DeleteCorpInfo callback once and stores it for later calls.
        if ((this.DeleteCorpInfoOperationCompleted == null)) {
            this.DeleteCorpInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCorpInfoOperationCompleted);
        }
        // Queues DeleteCorpInfo. Completion runs OnDeleteCorpInfoOperationCompleted on the
        // captured context.
        this.InvokeAsync("DeleteCorpInfo", new object[] {
                    pCorp,
                    userId,
                    userBranch,
                    proSeq}, this.DeleteCorpInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the generic completion for DeleteCorpInfo into the typed event.
    /// </summary>
    private void OnDeleteCorpInfoOperationCompleted(object arg) {
        // Nothing is reported when no handler is attached.
        if ((this.DeleteCorpInfoCompleted != null)) {
            // The argument is the InvokeCompletedEventArgs from InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes the completion fields through unchanged.
            this.DeleteCorpInfoCompleted(this, new DeleteCorpInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/BulkSaveCustLimit", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BulkSaveCustLimit(bool pMode, string pLimitType, string pLimitAmount, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // pMode is a bool and goes out as an XML boolean, and proSeq as an integer. pDbName comes
        // last here, whereas BulkOrderAuth places its database name fourth, so argument order
        // differs by operation and must not be copied from one to another.
        object[] results = this.Invoke("BulkSaveCustLimit", new object[] {
                    pMode,
                    pLimitType,
                    pLimitAmount,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName});
        // Element 0 is the string reply, or null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBulkSaveCustLimit(bool pMode, string pLimitType, string pLimitAmount, string pData, string userId, string userBranch, int proSeq, string pDbName, System.AsyncCallback callback, object asyncState) {
        // Non-blocking BulkSaveCustLimit with the eight arguments in signature order.
        return this.BeginInvoke("BulkSaveCustLimit", new object[] {
                    pMode,
                    pLimitType,
                    pLimitAmount,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBulkSaveCustLimit(System.IAsyncResult asyncResult) {
        // Waits for BulkSaveCustLimit and rethrows any error it raised.
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 is the returned string.
        return ((string)(results[0]));
    }

    /// <remarks/>
    public void BulkSaveCustLimitAsync(bool pMode, string pLimitType, string pLimitAmount, string pData, string userId, string userBranch, int proSeq, string pDbName) {
        // Forwards with a null userState.
        this.BulkSaveCustLimitAsync(pMode, pLimitType, pLimitAmount, pData, userId, userBranch, proSeq, pDbName, null);
    }

    /// <remarks/>
    public void BulkSaveCustLimitAsync(bool pMode, string pLimitType, string pLimitAmount, string pData, string userId, string userBranch, int proSeq, string pDbName, object userState) {
        // Creates the BulkSaveCustLimit callback lazily and reuses it.
        if ((this.BulkSaveCustLimitOperationCompleted == null)) {
            this.BulkSaveCustLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkSaveCustLimitOperationCompleted);
        }
        // Queues the request. The outcome reaches OnBulkSaveCustLimitOperationCompleted through
        // the captured SynchronizationContext.
        this.InvokeAsync("BulkSaveCustLimit", new object[] {
                    pMode,
                    pLimitType,
                    pLimitAmount,
                    pData,
                    userId,
                    userBranch,
                    proSeq,
                    pDbName}, this.BulkSaveCustLimitOperationCompleted, userState);
    }
    
    /// <summary>
    /// Maps completion of BulkSaveCustLimit onto the BulkSaveCustLimitCompleted event.
    /// </summary>
    private void OnBulkSaveCustLimitOperationCompleted(object arg) {
        // Results are discarded if no handler is attached.
        if ((this.BulkSaveCustLimitCompleted != null)) {
            // InvokeAsync hands over an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Copies results, error, cancellation flag and user state unchanged into the typed
            // arguments.
            this.BulkSaveCustLimitCompleted(this, new BulkSaveCustLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/BulkOrderAuth", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BulkOrderAuth(int cnt, bool pTax, string pData, string dbName, string userId, string userBranch, int proSeq) {
        // cnt goes out as an integer and pTax as a boolean. dbName is the fourth element, ahead of
        // the user fields and proSeq, matching this operation's signature.
        object[] results = this.Invoke("BulkOrderAuth", new object[] {
                    cnt,
                    pTax,
                    pData,
                    dbName,
                    userId,
                    userBranch,
                    proSeq});
        // Element 0 is the string reply from BulkOrderAuth, or null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBulkOrderAuth(int cnt, bool pTax, string pData, string dbName, string userId, string userBranch, int proSeq, System.AsyncCallback callback, object asyncState) {
        // Non-blocking BulkOrderAuth with the seven arguments in the same order.
        return this.BeginInvoke("BulkOrderAuth", new object[] {
                    cnt,
                    pTax,
                    pData,
                    dbName,
                    userId,
                    userBranch,
                    proSeq}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBulkOrderAuth(System.IAsyncResult asyncResult) {
        // Waits for BulkOrderAuth and throws any error from the call.
        object[] results = this.EndInvoke(asyncResult);
        // Element 0 is the returned string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BulkOrderAuthAsync(int cnt, bool pTax, string pData, string dbName, string userId, string userBranch, int proSeq) {
        // Passes a null userState.
        this.BulkOrderAuthAsync(cnt, pTax, pData, dbName, userId, userBranch, proSeq, null);
    }
    
    /// <remarks/>
    public void BulkOrderAuthAsync(int cnt, bool pTax, string pData, string dbName, string userId, string userBranch, int proSeq, object userState) {
        // Creates the BulkOrderAuth completion delegate once per instance.
        if ((this.BulkOrderAuthOperationCompleted == null)) {
            this.BulkOrderAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkOrderAuthOperationCompleted);
        }
        // Queues BulkOrderAuth. Completion is posted to OnBulkOrderAuthOperationCompleted through
        // the captured context.
        this.InvokeAsync("BulkOrderAuth", new object[] {
                    cnt,
                    pTax,
                    pData,
                    dbName,
                    userId,
                    userBranch,
                    proSeq}, this.BulkOrderAuthOperationCompleted, userState);
    }
    
    /// <summary>
    /// Converts the base class completion for BulkOrderAuth into the typed event.
    /// </summary>
    private void OnBulkOrderAuthOperationCompleted(object arg) {
        // If nothing is subscribed, the reply and any error are dropped.
        if ((this.BulkOrderAuthCompleted != null)) {
            // The argument is the InvokeCompletedEventArgs produced by InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards Results, Error, Cancelled and UserState unchanged.
            this.BulkOrderAuthCompleted(this, new BulkOrderAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/CustWeb/Cust/SelectPlace", RequestNamespace="https://service.example/CustWeb/Cust/", ResponseNamespace="https://service.example/CustWeb/Cust/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet SelectPlace(string pArea, string pCity, string pHead, string pBranch, string pPlaceName, string pPlaceType, string pCallFee, string pSms, string pNameValue, string pCid1Value, string pDrValue, string pMemoValue, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSuccCnt1, string pSuccCnt2, string pCancelCnt1, string pCancelCnt2, string pBranchId, string pUnionId, string pDbName) {
        // Sends twenty-three string filters in signature order and blocks for the reply. As with
        // SelectCorp, paired bounds such as pSuccCnt1/pSuccCnt2 are passed as text, and a swapped
        // pair in this array would still compile.
        object[] results = this.Invoke("SelectPlace", new object[] {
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
                    pDbName});
        // Element 0 is the DataSet of matching rows. A null element yields null rather than an
        // empty DataSet.
        return ((System.Data.DataSet)(results[0]));
    }
}
}
