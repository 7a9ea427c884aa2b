/*
 * Turns the first row of the server's login result into a UserInfo, one string field per column. A
 * null or empty table gives null, so callers can tell a failed lookup from a refused login, which
 * still returns an object with its reason in mResult.
 */
using System.Data;

namespace Client.Driver.Common
{
    public class clsComn
    {
        /// <summary>
        /// 서버 로그인 확인. 서버에 연결하지 못하면 null
        /// </summary>
        public static clsInfo.UserInfo CheckLogin(string pId, string pPw)
        {
            DataTable dt = Client.MngComn.MngComn.CheckLogin(pId, pPw);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            DataRow dr = dt.Rows[0];
            clsInfo.UserInfo ui = new clsInfo.UserInfo();
            // A DBNull column value becomes "" here, because DBNull.ToString returns an empty
            // string.
            ui.mResult = dr["RESULT"].ToString();
            ui.mUserID = dr["USER_ID"].ToString();
            ui.mUserName = dr["USER_NAME"].ToString();
            ui.mBranchID = dr["BRANCH_ID"].ToString();
            ui.mBranchName = dr["BRANCH_NAME"].ToString();
            ui.mHeadID = dr["HEAD_ID"].ToString();
            ui.mUnionID = dr["UNION_ID"].ToString();
            ui.mAreaCode = dr["AREA_CODE"].ToString();
            ui.mCenterId = dr["CENTER_ID"].ToString();
            return ui;
        }
    }
}
