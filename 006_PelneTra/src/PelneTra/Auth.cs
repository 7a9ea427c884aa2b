using System;

namespace PelneTra
{
    /// <summary>
    /// The SMS check before a download (the customer program's dialog), with the send-result
    /// list as a download target.
    /// </summary>
    public class Auth : CustEx.Auth
    {
        public new CommonUtil.UserInfo mUserInfo;
        public SmsResultTarget mSmsResultTarget;

        /// <summary>
        /// pSmsResult is the group list, which has no download of its own.
        /// </summary>
        public void SaveUserInfo(CommonUtil.UserInfo pUserInfo, SmsResult pSmsResult, SmsResultTarget pSmsResultTarget)
        {
            this.mUserInfo = pUserInfo;
            this.mSmsResultTarget = pSmsResultTarget;
        }

        protected override void DownOther()
        {
            if (this.mSmsResultTarget != null)
            {
                this.mSmsResultTarget.DownCust();
            }
        }
    }
}
