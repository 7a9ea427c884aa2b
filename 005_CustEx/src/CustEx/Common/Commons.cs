/*
 * Shared helpers of the customer program: a login lookup into a UserInfo, database names from an
 * area code, code lists for combo boxes, phone number formatting, list column layouts kept as
 * text, and checks and Excel export for bulk history upload. GetUserConfig picks a saved or
 * default layout string, and SetListColumn rebuilds a ListView from it. The upload template goes
 * from GetColumn through Export2Excel into Export2Fail, which writes any table to a workbook.
 */
#region Imports

using System;
using System.Data;
using System.Windows.Forms;
using CustEx.Properties;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace CustEx.Common
{
    /// <summary>
    /// 고객관리 공통 함수
    /// </summary>
    public static class Commons
    {
        #region 로그인 정보

        /// <summary>
        /// 로그인 사용자 정보 (MngComn.CheckLogin 의 결과 한 행)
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

        /// <summary>
        /// 쓰레드 작업 구분 (0 = 작업없음)
        /// </summary>
        public class FnInfo
        {
            /// <summary>
            /// These are instance fields, so a FnInfo object must be created to read the codes.
            /// </summary>
            public int mFnBulk = 1;
            public int mFnCustMileage = 2;
            public int mFnCustMileageDown = 3;
            public int mFnPlaceDriver = 4;
        }

        /// <summary>
        /// 로그인 확인 : 실패(서버연결불가)면 null, 거부면 mResult 에 사유
        /// </summary>
        public static UserInfo CheckLogin(string pId, string pPw)
        {
            DataTable dt = Client.MngComn.MngComn.CheckLogin(pId, pPw);
            // Only the first row is used, and any further rows are ignored. DBNull values come out
            // as "" through ToString.
            if (dt == null || dt.Rows.Count == 0) return null;

            DataRow dr = dt.Rows[0];
            UserInfo info = new UserInfo();
            info.mResult = dr["RESULT"].ToString();
            info.mUserID = dr["USER_ID"].ToString();
            info.mUserName = dr["USER_NAME"].ToString();
            info.mBranchID = dr["BRANCH_ID"].ToString();
            info.mBranchName = dr["BRANCH_NAME"].ToString();
            info.mHeadID = dr["HEAD_ID"].ToString();
            info.mUnionID = dr["UNION_ID"].ToString();
            info.mAreaCode = dr["AREA_CODE"].ToString();
            info.mCenterId = dr["CENTER_ID"].ToString();
            return info;
        }

        #endregion

        #region DB명

        /// <summary>
        /// 지역코드 → 고객 DB명
        /// </summary>
        public static string GetDbName(string pArea)
        {
            // Area "01" gives "INT_Cust01"; the code is appended exactly as given, with no check.
            return "INT_Cust" + pArea;
        }

        /// <summary>
        /// 지역코드 → 배차 DB명
        /// </summary>
        public static string GetDbAllocName(string pArea)
        {
            return "INT_Alloc" + pArea;
        }

        #endregion

        #region 코드목록

        /// <summary>
        /// 지사목록 (name, value)
        /// </summary>
        public static DataTable GetSosokList(string pLType, string pSType, string pArea, string pCity, string pHead, string pUserId)
        {
            // The sixth filter argument is always passed empty.
            return Client.MngComn.MngComn.GetBranchList(pLType, pSType, pArea, pCity, pHead, "", pUserId);
        }

        /// <summary>
        /// 지사 고객그룹 목록 (name, value), 첫 행은 "선택"
        /// </summary>
        public static DataTable GetBranchGroup(string pBranchID, string pType, string pDbName)
        {
            DataTable dataT = new DataTable();
            dataT.Columns.Add("name", typeof(string));
            dataT.Columns.Add("value", typeof(string));

            // The placeholder row with an empty value comes first, so index 0 of a bound combo
            // means nothing is chosen.
            DataRow NDR = dataT.NewRow();
            NDR["name"] = "선택";
            NDR["value"] = "";
            dataT.Rows.Add(NDR);

            CustMngBiz biz = new CustMngBiz();
            DataSet dataD = biz.GetBranchGroup(pBranchID, pType, pDbName);
            // Only the first table of the result is read, with NM as the shown name and CD as the
            // value.
            foreach (DataRow DRow in dataD.Tables[0].Rows)
            {
                DataRow NDRow = dataT.NewRow();
                NDRow["name"] = DRow["NM"];
                NDRow["value"] = DRow["CD"];
                dataT.Rows.Add(NDRow);
            }
            return dataT;
        }

        #endregion

        #region 전화번호

        /// <summary>
        /// 숫자만 있는 번호를 '-' 로 구분 : 01012345678 → 010-1234-5678, 0212345678 → 02-1234-5678, 15881234 → 1588-1234
        /// </summary>
        public static string ConvertToCid(string pCid)
        {
            // Null becomes "". Dashes are stripped before trimming, so " 010-1234-5678 " becomes
            // 01012345678.
            string cid = (pCid ?? "").Replace("-", "").Trim();
            // If any non-digit is left, the stripped text is returned without dashes added.
            foreach (char c in cid) if (!char.IsDigit(c)) return cid;

            // This is checked before the general 0 prefix, so numbers starting with 02 keep a
            // two-digit prefix. The middle part is whatever lies between the prefix and the last
            // four digits: 021234567 gives 02-123-4567, and 0212345678 gives 02-1234-5678.
            if (cid.StartsWith("02") && cid.Length >= 9 && cid.Length <= 10)
                return cid.Substring(0, 2) + "-" + cid.Substring(2, cid.Length - 6) + "-" + cid.Substring(cid.Length - 4);
            // This case uses a three-digit prefix: 0311234567 gives 031-123-4567, and 01012345678
            // gives 010-1234-5678.
            if (cid.StartsWith("0") && cid.Length >= 10 && cid.Length <= 11)
                return cid.Substring(0, 3) + "-" + cid.Substring(3, cid.Length - 7) + "-" + cid.Substring(cid.Length - 4);
            if (cid.Length == 8 && !cid.StartsWith("0"))
                return cid.Substring(0, 4) + "-" + cid.Substring(4);
            // Any other length or prefix, such as a seven-digit number, comes back as plain
            // digits.
            return cid;
        }

        #endregion

        #region 리스트 컬럼설정

        /// <summary>
        /// 기본 컬럼 : 헤더|폭|정렬|S(보임) 또는 H(숨김)
        /// </summary>
        private static string GetDefaultConfig(string pType)
        {
            // The first two columns have width 0, so they stay hidden even though they are marked
            // S. Place, Mileage and CorpData each get their own set, and any other type gets the
            // customer layout.
            if (pType == "Place")
                return "custseq|0|Left|S,hiddenId|0|Left|S,번호|50|Right|S,지사명|80|Left|S,업소명|120|Left|S,업소구분|70|Center|S,고객번호|110|Center|S,대표자|80|Left|S,콜금액|70|Right|S,기사ID|70|Center|S,기사명|80|Left|S,이용횟수|70|Right|S,취소횟수|70|Right|S,최근이용일|90|Center|S,SMS수신|60|Center|S,메모|150|Left|S";
            if (pType == "Mileage")
                return "custseq|0|Left|S,hiddenId|0|Left|S,번호|50|Right|S,지사명|80|Left|S,고객번호|110|Center|S,고객명|90|Left|S,현마일리지|90|Right|S,이용횟수|70|Right|S,최근이용일|90|Center|S";
            if (pType == "CorpData")
                return "custseq|0|Left|S,hiddenId|0|Left|S,번호|50|Right|S,지사명|80|Left|S,법인ID|70|Center|S,법인명|150|Left|S,대표자|80|Left|S,전화번호|110|Center|S,결제구분|70|Center|S,고객수|60|Right|S,이용횟수|70|Right|S,취소횟수|70|Right|S,한도액|90|Right|S,한도사용액|90|Right|S,최초이용일|90|Center|H,최근이용일|90|Center|S,등록일|90|Center|H,사용여부|60|Center|S";
            return "custseq|0|Left|S,hiddenId|0|Left|S,번호|50|Right|S,지사명|80|Left|S,고객번호|110|Center|S,고객명|90|Left|S,고객구분|60|Center|S,법인명|100|Left|S,그룹|80|Left|S,등급|50|Center|S,이용횟수|70|Right|S,취소횟수|70|Right|S,마일리지|80|Right|S,최초이용일|90|Center|H,최근이용일|90|Center|S,SMS수신|60|Center|S,메모|150|Left|H,등록일|90|Center|S";
        }

        /// <summary>
        /// 컬럼설정 : pKind "U" 사용자 저장값 (Settings.[pType+pPage], 저장된 값이 없으면 기본값), "D" 기본값
        /// </summary>
        public static string GetUserConfig(string pType, string pPage, string pKind)
        {
            // A saved value of "" counts as not set, so the default layout is used. The setting
            // name joins type and page, so "Place" with page "1" reads the "Place1" setting.
            if (pKind == "U" && (string)Settings.Default[pType + pPage] != "")
                return (string)Settings.Default[pType + pPage];
            return GetDefaultConfig(pType);
        }

        /// <summary>
        /// 컬럼설정 문자열로 리스트 컬럼을 다시 만든다 (H 는 폭 0)
        /// </summary>
        public static void SetListColumn(ListView pList, string pConfig)
        {
            // BeginUpdate and EndUpdate stop the list from repainting for each column as it is
            // added.
            pList.BeginUpdate();
            // The items are cleared first, because rows built for the old columns would no longer
            // line up with the new ones.
            pList.Items.Clear();
            pList.Columns.Clear();
            foreach (string col in pConfig.Split(','))
            {
                string[] f = col.Split('|');
                // Entries with fewer than four fields are skipped. Any alignment other than Right
                // or Center becomes Left.
                if (f.Length < 4) continue;
                HorizontalAlignment align = f[2] == "Right" ? HorizontalAlignment.Right : f[2] == "Center" ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                // The header text also serves as the column key. A hidden column gets width 0
                // whatever width is stored, and a shown column's width must parse as an integer or
                // Convert.ToInt32 throws.
                pList.Columns.Add(f[0], f[0], f[3] == "H" ? 0 : Convert.ToInt32(f[1]), align, -1);
            }
            pList.EndUpdate();
        }

        #endregion

        #region 이력일괄등록

        /// <summary>
        /// 일괄등록 양식 컬럼 ("his" : 이력)
        /// </summary>
        public static DataTable GetColumn(string pType)
        {
            DataTable dt = new DataTable(pType);
            // 결과 is the last column, and Export2Excel removes it to build the blank upload
            // template.
            foreach (string col in new string[] { "지사ID", "고객명", "고객번호", "기사명", "출발지", "도착지", "운행상태", "요금", "접수시간", "결과" })
                dt.Columns.Add(col, typeof(string));
            return dt;
        }

        /// <summary>
        /// 기사목록 컬럼
        /// </summary>
        public static DataTable GetPlaceColumn(string pType)
        {
            DataTable dt = new DataTable(pType);
            // These names are the values listed by Constants.GetPlaceDriverItem, plus
            // DriverOpenType.
            foreach (string col in new string[] { "DriverID", "DriverName", "DriverNum", "HandPhone", "DriverOpenType" })
                dt.Columns.Add(col, typeof(string));
            return dt;
        }

        /// <summary>
        /// 이력 한 행 검사 : 정상이면 "", 아니면 사유 (','로 구분)
        /// </summary>
        public static string CheckCustHisValid(string pBranchId, string pCid, string pFee, string pReceiptTime)
        {
            string result = "";
            long num;
            DateTime time;
            // Each failed check appends a comma and a reason, and the leading comma is trimmed at
            // the end. An empty branch plus a bad time gives "지사ID누락,접수시간오류", and a row that
            // passes every check gives "".
            if (pBranchId.Trim() == "") result += ",지사ID누락";
            if (!long.TryParse(pCid.Replace("-", "").Trim(), out num)) result += ",고객번호오류";
            // An empty fee passes. Thousands separators are removed first, so "12,000" is
            // accepted.
            if (pFee.Trim() != "" && !long.TryParse(pFee.Replace(",", "").Trim(), out num)) result += ",요금오류";
            // The date is parsed with the current culture's formats.
            if (!DateTime.TryParse(pReceiptTime, out time)) result += ",접수시간오류";
            return result.TrimStart(',');
        }

        /// <summary>
        /// 양식파일 저장 : 첫 줄에 컬럼명 (결과 제외)
        /// </summary>
        public static bool Export2Excel(string pFileName, object pOwner, string pType, string pLastCol)
        {
            DataTable dt = GetColumn(pType);
            // The table has no rows, so only the header line is written.
            dt.Columns.Remove("결과");
            return Export2Fail(dt, pFileName, pOwner, pType, pLastCol);
        }

        /// <summary>
        /// 표 저장 : 엑셀 통합문서 첫 줄에 컬럼명 (pLastCol 열까지, ""이면 모든 열), 그 아래에 행.
        /// 값은 앞에 ' 를 붙여 텍스트로 넣어 번호의 앞자리 0 이 남는다
        /// </summary>
        public static bool Export2Fail(DataTable pTable, string pFileName, object pOwner, string pType, string pLastCol)
        {
            Excel.ApplicationClass app = null;
            try
            {
                object missing = Type.Missing;
                app = new Excel.ApplicationClass();
                Excel.Workbook book = app.Workbooks.Add(missing);
                Excel.Worksheet sheet = (Excel.Worksheet)book.Worksheets["Sheet1"];
                int cols = pTable.Columns.Count;
                // pLastCol is a column letter that the sheet turns into its number, so "C" limits
                // the output to three columns even when the table has more.
                if (pLastCol != "") cols = Math.Min(cols, ((Excel.Range)sheet.Cells.get_Item(1, pLastCol)).Column);
                for (int c = 0; c < cols; c++)
                {
                    sheet.Cells[1, c + 1] = pTable.Columns[c].ColumnName;
                    // Table row r goes to sheet row r + 2, below the header row.
                    for (int r = 0; r < pTable.Rows.Count; r++) sheet.Cells[r + 2, c + 1] = "'" + pTable.Rows[r][c].ToString();
                }
                // 경고를 끄면 같은 이름의 파일을 묻지 않고 덮어쓴다
                app.DisplayAlerts = false;
                book.SaveAs(pFileName, Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                app.Quit();
                return true;
            }
            catch (Exception)
            {
                // Any failure quits Excel and returns false, so the caller learns only whether the
                // save worked.
                if (app != null) app.Quit();
                return false;
            }
        }

        #endregion
    }
}
