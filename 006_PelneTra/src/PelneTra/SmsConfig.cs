using System;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 자동발송설정
    /// </summary>
    public partial class SmsConfig : System.Windows.Forms.UserControl
    {
        public CommonUtil.UserInfo mUserInfo;
        public CommonUtil.ShareInfo mShareInfo;

        public SmsConfig()
        {
        }

        /// <summary>
        /// Only stores the references given. Nothing is loaded or displayed here.
        /// </summary>
        public void SaveUserInfo(CommonUtil.UserInfo pUserInfo, CommonUtil.ShareInfo pShareInfo)
        {
            mUserInfo = pUserInfo;
            mShareInfo = pShareInfo;
        }
    }
}
