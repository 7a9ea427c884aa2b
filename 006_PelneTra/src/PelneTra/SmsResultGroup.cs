using System;
using System.Data;

namespace PelneTra
{
    /// <summary>
    /// 고객그룹변경 of the numbers selected in a send result (the customer program's dialog).
    /// </summary>
    public class SmsResultGroup : CustEx.CustGroup
    {
        /// <summary>
        /// The selected numbers, in the column 고객번호.
        /// </summary>
        public DataTable mDataTable
        {
            get { return sDataTable; }
            set { sDataTable = value; }
        }

        public void SaveUserInfo(CommonUtil.UserInfo pUserInfo)
        {
            CustEx.Common.Commons.UserInfo ui = new CustEx.Common.Commons.UserInfo();
            ui.mUserID = pUserInfo.mUserID;
            ui.mBranchID = pUserInfo.mBranchID;
            ui.mUnionID = pUserInfo.mUnionID;
            SaveCustData(ui, null, null, null, null, null, null, null);
        }
    }
}
