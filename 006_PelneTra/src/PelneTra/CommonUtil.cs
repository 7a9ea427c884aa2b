/*
 * Static helpers shared by several forms: logging in through Client.MngComn and turning the
 * returned row into a UserInfo, reading a head/branch pair that other programs have shared, and
 * passing branch-list and menu-permission calls through to MngComn. It also builds combo-box lists
 * of USState display/value pairs and provides string checks for numbers, phone formatting,
 * byte-limited cutting and ad-message rules. The only state is in the returned UserInfo and
 * ShareInfo objects, which callers keep and pass on.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 문자발송 화면들이 함께 쓰는 사용자정보, 목록, 권한 및 문자열 처리.
    /// 지사목록, 메뉴권한, 로그인은 Client.MngComn 을 통한다.
    /// </summary>
    public class CommonUtil
    {
        /// <summary>
        /// Filled only by CheckLogin from the login row. Every field starts as "", so a value that
        /// was never set reads as empty rather than null.
        /// </summary>
        public class UserInfo
        {
            public string mUserID = "";
            public string mUserName = "";
            public string mBranchID = "";
            public string mBranchName = "";
            public string mHeadID = "";
            public string mUnionID = "";
            public string mAreaCode = "";
            public string mCenterId = "";
            public bool mSaveYN = false;
        }

        /// <summary>
        /// Filled by GetShareData. mBranchID stays "" when the shared text has no separator.
        /// </summary>
        public class ShareInfo
        {
            public string mHeadID = "";
            public string mBranchID = "";
        }

        /// <summary>
        /// 콤보박스 항목: LName 은 표시, SName 은 값.
        /// </summary>
        public class USState : CustEx.Common.Constants.USState
        {
            public USState(string pLName, string pSName) : base(pLName, pSName)
            {
            }
        }

        #region 로그인

        /// <summary>
        /// 아이디나 비밀번호가 비어 있으면 로그인창을 띄운다. 취소, 서버연결실패, 로그인거부는 null.
        /// </summary>
        public static UserInfo CheckLogin(string pId, string pPw, bool pSaveYN)
        {
            // An empty id or an empty password opens the dialog, with the id and the save flag
            // pre-filled and the password left blank. After OK, the dialog's id, password and flag
            // replace all three arguments, so a save flag the user changes there is the one stored
            // in mSaveYN.
            if (pId == "" || pPw == "")
            {
                LoginForm frm = new LoginForm();
                frm.mId = pId;
                frm.mSaveYN = pSaveYN;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                pId = frm.mId;
                pPw = frm.mPw;
                pSaveYN = frm.mSaveYN;
            }

            DataTable dt = Client.MngComn.MngComn.CheckLogin(pId, pPw);
            // A null table and an empty table are both reported as a connection failure, and null
            // is returned.
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageBox.Show("서버에 연결할 수 없습니다", "로그인");
                return null;
            }
            DataRow dr = dt.Rows[0];
            // An empty RESULT means success; any other text is the server's refusal, which is
            // shown as it is.
            if (dr["RESULT"].ToString() != "")
            {
                MessageBox.Show(dr["RESULT"].ToString(), "로그인");
                return null;
            }

            // Each column is read by name, so a row that lacks any of these columns makes the
            // DataRow indexer throw.
            UserInfo ui = new UserInfo();
            ui.mUserID = dr["USER_ID"].ToString();
            ui.mUserName = dr["USER_NAME"].ToString();
            ui.mBranchID = dr["BRANCH_ID"].ToString();
            ui.mBranchName = dr["BRANCH_NAME"].ToString();
            ui.mHeadID = dr["HEAD_ID"].ToString();
            ui.mUnionID = dr["UNION_ID"].ToString();
            ui.mAreaCode = dr["AREA_CODE"].ToString();
            ui.mCenterId = dr["CENTER_ID"].ToString();
            ui.mSaveYN = pSaveYN;
            return ui;
        }

        /// <summary>
        /// 다른 프로그램이 공유한 본사/지사 ("본사\u0001지사"). 없으면 null.
        /// </summary>
        public static ShareInfo GetShareData()
        {
            // NUL characters are removed and the text is trimmed, so data made only of NULs or
            // spaces counts as empty and gives null.
            string data = Client.MngComn.MngComn.GetSearchData().Replace("\0", "").Trim();
            if (data == "")
            {
                return null;
            }
            string[] parts = data.Split('\u0001');
            ShareInfo si = new ShareInfo();
            si.mHeadID = parts[0];
            si.mBranchID = parts.Length > 1 ? parts[1] : "";
            return si;
        }

        #endregion

        #region 소속, 권한

        /// <summary>
        /// pListType "H" = 본사목록, "B" = pHeadID 의 지사목록. 첫 행은 "선택"/"".
        /// </summary>
        public static DataTable GetBranchList(string pHeadID, string pUnionID, string pUserID, string pListType)
        {
            return Client.MngComn.MngComn.GetBranchList(pListType, "1", "", "", pHeadID, "", pUserID);
        }

        /// <summary>
        /// "" = 권한있음, 그 외는 거부사유.
        /// </summary>
        public static string CheckAuthMenu(string pMenuSeq, string pBtnSeq, string pUserID)
        {
            return Client.MngComn.MngComn.CheckAuthMenu(pMenuSeq, pBtnSeq, "", pUserID);
        }

        /// <summary>
        /// 응답은 "workSeq^인증휴대폰^인증번호". MngComn 은 지사, 사용자 순으로 받는다.
        /// </summary>
        public static string SaveMenuAuth(string pWorkSeq, int pMenuSeq, string pBtnSeq, string pFlag, string pData, string pUserID, string pBranchID)
        {
            // The signature takes the user before the branch, but MngComn wants branch then user,
            // so the two are swapped here and callers keep this method's order.
            return Client.MngComn.MngComn.SaveMenuAuth(pWorkSeq, pMenuSeq, pBtnSeq, pFlag, pData, pBranchID, pUserID);
        }

        #endregion

        #region 검색조건 목록

        /// <summary>
        /// Every list begins with a "선택" item whose value is "", so a combo left on it yields the
        /// empty value.
        /// </summary>
        public static IList GetSearchDuration()
        {
            ArrayList list = new ArrayList();
            list.Add(new USState("선택", ""));
            list.Add(new USState("거부일자", "RejectDate"));
            list.Add(new USState("등록일자", "WorkDay"));
            list.Add(new USState("최근이용일자", "LastDate"));
            return list;
        }

        public static IList GetSearchPart()
        {
            ArrayList list = new ArrayList();
            list.Add(new USState("선택", ""));
            list.Add(new USState("이용횟수", "UseCnt"));
            list.Add(new USState("마일리지", "Mileage"));
            return list;
        }

        public static IList GetSearchType()
        {
            ArrayList list = new ArrayList();
            list.Add(new USState("선택", ""));
            list.Add(new USState("고객번호", "CustNum"));
            list.Add(new USState("고객명", "CustName"));
            return list;
        }

        public static IList GetSearchRejectType()
        {
            ArrayList list = new ArrayList();
            list.Add(new USState("선택", ""));
            list.Add(new USState("수신번호", "CustNum"));
            list.Add(new USState("지사명", "BranchName"));
            return list;
        }

        public static IList GetResultSendResultType()
        {
            ArrayList list = new ArrayList();
            list.Add(new USState("선택", ""));
            list.Add(new USState("수신번호", "phone"));
            list.Add(new USState("발신번호", "callBack"));
            return list;
        }

        /// <summary>
        /// 휴면기간: 값은 개월수.
        /// </summary>
        public static IList GetSearchDayDuration()
        {
            // Values are month counts read by GetSearchStartDate; "1년" is stored as "12".
            ArrayList list = new ArrayList();
            list.Add(new USState("선택", ""));
            list.Add(new USState("1개월", "1"));
            list.Add(new USState("2개월", "2"));
            list.Add(new USState("3개월", "3"));
            list.Add(new USState("6개월", "6"));
            list.Add(new USState("1년", "12"));
            return list;
        }

        /// <summary>
        /// 휴면기간(개월수)의 시작일. 개월수가 아니면 7일 전.
        /// </summary>
        public static string GetSearchStartDate(string pCode)
        {
            // For "3" the result is three months before today. AddMonths clamps the day, so one
            // month back from a 31st lands on the last day of the shorter month. The empty "선택"
            // value fails the check and gives seven days back. Both results use the current
            // culture's short date format.
            if (numericCheck(pCode))
            {
                return DateTime.Now.Date.AddMonths(-Convert.ToInt32(pCode)).ToShortDateString();
            }
            return DateTime.Now.Date.AddDays(-7).ToShortDateString();
        }

        #endregion

        #region 문자열, 파일

        public static bool numericCheck(string pVal)
        {
            long num;
            // A null value returns false without an exception. long.TryParse with its default
            // style accepts surrounding spaces and a leading sign, so " 12 " and "-3" both pass.
            return pVal != null && long.TryParse(pVal, out num);
        }

        /// <summary>
        /// 휴대폰번호를 "010-1234-5678" 형식으로. 휴대폰번호가 아니면 "".
        /// </summary>
        public static string ConvertToValidFormat(string pNum)
        {
            string num = pNum.Replace("-", "").Trim();
            // After hyphens are removed and the text is trimmed, only 10- or 11-digit numbers go
            // on.
            if (!numericCheck(num) || (num.Length != 10 && num.Length != 11))
            {
                return "";
            }
            string prefix = num.Substring(0, 3);
            if (prefix != "010" && prefix != "011" && prefix != "016" && prefix != "017" && prefix != "018" && prefix != "019")
            {
                return "";
            }
            // The middle part is whatever lies between the prefix and the last four digits.
            // "01012345678" gives "010-1234-5678", and the 10-digit "0111234567" gives
            // "011-123-4567".
            return prefix + "-" + num.Substring(3, num.Length - 7) + "-" + num.Substring(num.Length - 4);
        }

        /// <summary>
        /// pStart 부터 pLength 바이트(기본 코드페이지)를 넘지 않게 자른다. 2바이트 글자를 반으로 자르지 않는다.
        /// </summary>
        public static string GetStr(string pStr, int pStart, int pLength)
        {
            StringBuilder sb = new StringBuilder();
            int bytes = 0;
            for (int i = pStart; i < pStr.Length; i++)
            {
                // Each character is measured on its own in the default code page, so a character
                // that takes two bytes there counts as 2.
                int len = Encoding.Default.GetByteCount(pStr[i].ToString());
                // The loop stops at the first character that would pass the limit, so the result
                // can be a byte short. For example, a limit of 5 over three two-byte characters
                // keeps two of them (4 bytes). A limit of 0, or a pStart at or past the end, gives
                // "".
                if (bytes + len > pLength)
                {
                    break;
                }
                bytes += len;
                sb.Append(pStr[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 광고문자 표기 검사: 0 = 통과. 광고문자는 "(광고)"로 시작하고 무료수신거부 번호를 담아야 한다.
        /// </summary>
        public static int CheckAdMessage(string pMsg, string pSendNum, ref string pErrMsg)
        {
            // The prefix is checked first and returns 1, before the opt-out text is checked.
            // Either "무료수신거부" or "무료거부" satisfies the second check, which returns 2 when both are
            // missing.
            if (!pMsg.StartsWith("(광고)"))
            {
                pErrMsg = "광고문자는 (광고)로 시작해야 합니다";
                return 1;
            }
            if (pMsg.IndexOf("무료수신거부") < 0 && pMsg.IndexOf("무료거부") < 0)
            {
                pErrMsg = "광고문자에는 무료수신거부 번호를 넣어야 합니다";
                return 2;
            }
            // pErrMsg is cleared on success, so a caller that reuses the variable does not see an
            // earlier error.
            pErrMsg = "";
            return 0;
        }

        public static byte[] LoadBinFile(string pPath)
        {
            // Reads the whole file into memory, and exceptions from File.ReadAllBytes, such as for
            // a missing file, reach the caller.
            return File.ReadAllBytes(pPath);
        }

        #endregion
    }
}
