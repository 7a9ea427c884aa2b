namespace Client.Driver.Common
{
    public class clsInfo
    {
        /// <summary>
        /// 로그인 사용자 정보. mResult 가 "" 이면 로그인, 아니면 거부 사유 (null 은 없음)
        /// </summary>
        public class UserInfo
        {
            public string mResult = "";
            public string mUserID = "";
            public string mUserName = "";
            public string mBranchID = "";
            public string mBranchName = "";
            public string mHeadID = "";
            public string mUnionID = "";
            public string mAreaCode = "";
            public string mCenterId = "";
        }
    }
}
