#pragma warning disable 1591

namespace CustEx {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustMngBizSoap", Namespace="https://service.example/ServiceWeb/Cust/")]
    public partial class CustMngBiz : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetUserAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMMSCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMenuAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchSosokOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAreaBranchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchNumListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBranchGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustGroupBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustNameBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSmsFeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMileageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustOrderSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustNumUniteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustNumUniteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustBadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustBadDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertCustBadDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustBadDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkSaveCustOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkSaveCustHisOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkDeleteCustOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClearAddrOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustMileageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustMileageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustMileageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectMsgTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertSmsMsgGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertSmsMsgSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectBankOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCorpOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCorpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCorpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkSaveCustLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkOrderAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectPlaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlaceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustCidOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectPlaceUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectPlaceDriverListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchPoiInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePlaceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBankListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlaceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCorpOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkSmsDenyOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkCustDataClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkCustDataAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustScriptRegsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustMileageBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustFeeBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectAreaCustListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectMileageWithdrawOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMileageWithdrawOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpamDidOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cust_NTx_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cust_NTx_StringOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cust_Tx_DataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cust_Tx_StringOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cust_MyTx_StringOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cust_MyTx_DataSetOperationCompleted;
        
        public CustMngBiz() {
            this.Url = global::Client.MngComn.MngComn.mServerAddress + "/Cust/CustMngBiz.asmx";
        }

        public event GetUserAuthCompletedEventHandler GetUserAuthCompleted;
        
        public event GetMenuAuthCompletedEventHandler GetMenuAuthCompleted;
        
        public event GetMMSCodeCompletedEventHandler GetMMSCodeCompleted;
        
        public event SaveMenuAuthCompletedEventHandler SaveMenuAuthCompleted;
        
        public event GetSearchSosokCompletedEventHandler GetSearchSosokCompleted;
        
        public event GetAreaBranchCompletedEventHandler GetAreaBranchCompleted;
        
        public event GetCorpListCompletedEventHandler GetCorpListCompleted;
        
        public event GetBranchNumListCompletedEventHandler GetBranchNumListCompleted;
        
        public event GetBranchGroupCompletedEventHandler GetBranchGroupCompleted;
        
        public event SaveBranchGroupCompletedEventHandler SaveBranchGroupCompleted;
        
        public event SaveCustGroupBulkCompletedEventHandler SaveCustGroupBulkCompleted;
        
        public event SaveCustNameBulkCompletedEventHandler SaveCustNameBulkCompleted;
        
        public event GetSmsFeeCompletedEventHandler GetSmsFeeCompleted;
        
        public event GetMileageInfoCompletedEventHandler GetMileageInfoCompleted;
        
        public event GetCodeListCompletedEventHandler GetCodeListCompleted;
        
        public event SelectCustCompletedEventHandler SelectCustCompleted;
        
        public event SelectCustCallCompletedEventHandler SelectCustCallCompleted;
        
        public event SelectCustOrderSumCompletedEventHandler SelectCustOrderSumCompleted;
        
        public event GetCustInfoCompletedEventHandler GetCustInfoCompleted;
        
        public event GetCustNumCompletedEventHandler GetCustNumCompleted;
        
        public event SaveCustNumCompletedEventHandler SaveCustNumCompleted;
        
        public event GetCustNumUniteCompletedEventHandler GetCustNumUniteCompleted;
        
        public event SaveCustNumUniteCompletedEventHandler SaveCustNumUniteCompleted;
        
        public event SearchDriverCompletedEventHandler SearchDriverCompleted;
        
        public event GetCustBadCompletedEventHandler GetCustBadCompleted;
        
        public event SaveCustBadDriverCompletedEventHandler SaveCustBadDriverCompleted;
        
        public event InsertCustBadDriverCompletedEventHandler InsertCustBadDriverCompleted;
        
        public event DeleteCustBadDriverCompletedEventHandler DeleteCustBadDriverCompleted;
        
        public event SaveCustInfoCompletedEventHandler SaveCustInfoCompleted;
        
        public event BulkSaveCustCompletedEventHandler BulkSaveCustCompleted;
        
        public event BulkSaveCustHisCompletedEventHandler BulkSaveCustHisCompleted;
        
        public event DeleteCustInfoCompletedEventHandler DeleteCustInfoCompleted;
        
        public event BulkDeleteCustCompletedEventHandler BulkDeleteCustCompleted;
        
        public event UpdateClearAddrCompletedEventHandler UpdateClearAddrCompleted;
        
        public event SelectCustOrderCompletedEventHandler SelectCustOrderCompleted;
        
        public event SelectCustMileageCompletedEventHandler SelectCustMileageCompleted;
        
        public event SaveCustMileageCompletedEventHandler SaveCustMileageCompleted;
        
        public event GetCustMileageCompletedEventHandler GetCustMileageCompleted;
        
        public event SelectMsgTypeCompletedEventHandler SelectMsgTypeCompleted;
        
        public event InsertSmsMsgGroupCompletedEventHandler InsertSmsMsgGroupCompleted;
        
        public event InsertSmsMsgSendCompletedEventHandler InsertSmsMsgSendCompleted;
        
        public event SelectBankCompletedEventHandler SelectBankCompleted;
        
        public event SelectCorpCompletedEventHandler SelectCorpCompleted;
        
        public event GetCorpInfoCompletedEventHandler GetCorpInfoCompleted;
        
        public event SaveCorpInfoCompletedEventHandler SaveCorpInfoCompleted;
        
        public event DeleteCorpInfoCompletedEventHandler DeleteCorpInfoCompleted;
        
        public event BulkSaveCustLimitCompletedEventHandler BulkSaveCustLimitCompleted;
        
        public event BulkOrderAuthCompletedEventHandler BulkOrderAuthCompleted;
    }
}

#pragma warning restore 1591
