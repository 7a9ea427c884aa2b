// SMS 웹서비스 (Sms/SmsMsgBiz.asmx) 프록시: 문자발송, 수신거부, 전송결과 화면이 부르는 메서드.
#pragma warning disable 1591

namespace PelneTra {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SmsMsgBizSoap", Namespace="https://service.example/ServiceWeb/Sms/")]
    public partial class SmsMsgBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SmsMsgBiz() {
            this.Url = global::Client.MngComn.MngComn.mServerAddress + "/Sms/SmsMsgBiz.asmx";
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/GetSmsFee", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSmsFee(string pBranchID) {
            object[] results = this.Invoke("GetSmsFee", new object[] {
                        pBranchID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/GetBranchNumList", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBranchNumList(string pBranchID, string pUnionID) {
            object[] results = this.Invoke("GetBranchNumList", new object[] {
                        pBranchID,
                        pUnionID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/GetCorpList", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCorpList(string pBranch, string pUnionID) {
            object[] results = this.Invoke("GetCorpList", new object[] {
                        pBranch,
                        pUnionID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/SelectCustList", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCustList(string pSearchDate, string pStartDate, string pEndDate, string pSearchPart, string pStartPart, string pEndPart, string pSearchType, string pSearchVal, string pSearchHead, string pSearchBranch, string pSearchCorp, string pSearchGroup, string pSearchFilter, string pSearchFilterSend, string pSearchFilterNew, string pUnionID, string pUserBranchID, string pUseDay, string pDbName) {
            object[] results = this.Invoke("SelectCustList", new object[] {
                        pSearchDate,
                        pStartDate,
                        pEndDate,
                        pSearchPart,
                        pStartPart,
                        pEndPart,
                        pSearchType,
                        pSearchVal,
                        pSearchHead,
                        pSearchBranch,
                        pSearchCorp,
                        pSearchGroup,
                        pSearchFilter,
                        pSearchFilterSend,
                        pSearchFilterNew,
                        pUnionID,
                        pUserBranchID,
                        pUseDay,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/InsertSmsMsgGroup", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertSmsMsgGroup(string pSendNum, int pSendLoop, string pSendTime, string pMsgType, int pSendCnt, string pSendMsg, string pAttach, string pSaveYN, string pBranchID, string pInsertBranchID, string pInsertID) {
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
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/InsertSmsMsgSend", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertSmsMsgSend(string pSmsGroupID, int pSendCnt, int pSelectedCnt, string pSendNum, string pRcvNum, string pSendTime, string pMsgType, string pSendMsg, string pBranchID, string pInsertBranchID, string pInsertID, string pUnionID) {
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
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/UploadFile", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFile(byte[] pData, string pPath, string pFileName) {
            object[] results = this.Invoke("UploadFile", new object[] {
                        pData,
                        pPath,
                        pFileName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/GetSpamDid", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSpamDid(string pSendNum, string pDbName) {
            object[] results = this.Invoke("GetSpamDid", new object[] {
                        pSendNum,
                        pDbName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/SelectMsgType", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectMsgType(string pHead, string pBranch, int pGroup, int pMode, string pDbName) {
            object[] results = this.Invoke("SelectMsgType", new object[] {
                        pHead,
                        pBranch,
                        pGroup,
                        pMode,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/InsertSmsMsgType", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertSmsMsgType(string pMsgTypeString, string pBranchID, string pUserID, string pAreaCode) {
            object[] results = this.Invoke("InsertSmsMsgType", new object[] {
                        pMsgTypeString,
                        pBranchID,
                        pUserID,
                        pAreaCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/SelectRejectCustList", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectRejectCustList(string pSearchDate, string pStartDate, string pEndDate, string pSearchPart, string pStartPart, string pEndPart, string pSearchType, string pSearchVal, string pSearchHead, string pSearchBranch, string pSearchCorp, string pUnionID, string pUserBranchID, string pDbName) {
            object[] results = this.Invoke("SelectRejectCustList", new object[] {
                        pSearchDate,
                        pStartDate,
                        pEndDate,
                        pSearchPart,
                        pStartPart,
                        pEndPart,
                        pSearchType,
                        pSearchVal,
                        pSearchHead,
                        pSearchBranch,
                        pSearchCorp,
                        pUnionID,
                        pUserBranchID,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/SelectRejectBranchList", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectRejectBranchList(string pSearchHead, string pSearchBranch, string pSearchType, string pSearchVal, string pUnionID, string pUserBranchID, string pDbName) {
            object[] results = this.Invoke("SelectRejectBranchList", new object[] {
                        pSearchHead,
                        pSearchBranch,
                        pSearchType,
                        pSearchVal,
                        pUnionID,
                        pUserBranchID,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/SelectMsgResult", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectMsgResult(string pAreaCode, string pBranchId, string pStartDate, string pEndDate, string pDbName) {
            object[] results = this.Invoke("SelectMsgResult", new object[] {
                        pAreaCode,
                        pBranchId,
                        pStartDate,
                        pEndDate,
                        pDbName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/SelectMsgResultTarget", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectMsgResultTarget(string pAreaCode, string pBranchId, string pMsgType, string pGroupId, string pFindType, string pFindVal, string pFindResult) {
            object[] results = this.Invoke("SelectMsgResultTarget", new object[] {
                        pAreaCode,
                        pBranchId,
                        pMsgType,
                        pGroupId,
                        pFindType,
                        pFindVal,
                        pFindResult});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/BulkDeleteCust", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BulkDeleteCust(string pBranch, string pData, string userId, string userBranch, int proSeq) {
            object[] results = this.Invoke("BulkDeleteCust", new object[] {
                        pBranch,
                        pData,
                        userId,
                        userBranch,
                        proSeq});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service.example/ServiceWeb/Sms/BulkSmsDeny", RequestNamespace="https://service.example/ServiceWeb/Sms/", ResponseNamespace="https://service.example/ServiceWeb/Sms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BulkSmsDeny(string pBranchId, string pData, bool pSysYN, bool pAdverYN, string pFlag, string pUnionId, string userId, string userBranch, int proSeq) {
            object[] results = this.Invoke("BulkSmsDeny", new object[] {
                        pBranchId,
                        pData,
                        pSysYN,
                        pAdverYN,
                        pFlag,
                        pUnionId,
                        userId,
                        userBranch,
                        proSeq});
            return ((string)(results[0]));
        }
    }
}
