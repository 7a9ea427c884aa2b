// Stand-in for the customer-management web service /Cust/CustMngBiz.asmx, working on the seed tables in
// seed/cust.xml (all prefixed cust_): customers, companies, places, groups, mileage history, drivers,
// bad drivers per customer (customer store and allocation store), ride history.
//
// The list methods answer in the shape the list screens bind: Tables[0] starts with the columns custseq
// (the key) and hiddenId (the branch ID), then one column per list header, named by the header text:
//   SelectCust            custseq hiddenId 번호 지사명 고객번호 고객명 고객구분 법인명 그룹 등급 이용횟수
//                         취소횟수 마일리지 최초이용일 최근이용일 SMS수신 메모 등록일
//   SelectCorp            custseq(corp ID) hiddenId 번호 지사명 법인ID 법인명 대표자 전화번호 결제구분 고객수
//                         이용횟수 취소횟수 한도액 한도사용액 최초이용일 최근이용일 등록일 사용여부
//   SelectPlace           custseq(place ID) hiddenId 번호 지사명 업소명 업소구분 고객번호 대표자 콜금액 기사ID
//                         기사명 이용횟수 취소횟수 최초이용일 최근이용일 SMS수신 메모
//   SelectMileageWithdraw custseq hiddenId 번호 지사명 고객번호 고객명 현마일리지 이용횟수 최근이용일
//                         (only customers with points)
//   GetBranchGroup        CD NM CNT (group ID, group name, customers in it)
// Dates are kept as yyyy-MM-dd (yyyy-MM-dd HH:mm:ss for times); a date argument may be in any common form.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Backend
{
    [Asmx("/Cust/CustMngBiz.asmx")]
    public partial class CustMngBiz
    {
        readonly Db db;
        readonly HashSet<string> checkedTables = new HashSet<string>();

        public CustMngBiz(Db db) { this.db = db; }

        #region tables

        // The named table, created (or given the missing columns) when the seed has no row for it.
        DataTable T(string name, params string[] cols)
        {
            DataTable t = db[name];
            if (t == null) { t = new DataTable(name); db.Data.Tables.Add(t); }
            if (checkedTables.Add(name))
            {
                foreach (string c in cols)
                    if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(string)).ColumnMapping = MappingType.Element;
                foreach (DataColumn c in t.Columns) c.DefaultValue = "";
                foreach (DataRow r in t.Rows)
                    foreach (DataColumn c in t.Columns)
                        if (r.IsNull(c)) r[c] = "";
            }
            return t;
        }

        DataTable Customers { get { return T("cust_customer", "custSeq", "branchId", "custType", "corpId", "custName", "cid1", "cid2", "custSex", "groupId", "grade", "smsYN", "useCnt", "cancelCnt", "mileage", "firstDay", "lastDay", "memo", "insertDate"); } }
        DataTable Corps { get { return T("cust_corp", "corpId", "branchId", "corpName", "corpChief", "telNum", "payType", "useCnt", "cancelCnt", "limitAmount", "useAmount", "firstDay", "lastDay", "useYN"); } }
        DataTable Places { get { return T("cust_place", "placeId", "branchId", "placeName", "placeType", "cid1", "placeChief", "callFee", "driverId", "smsYN", "succCnt", "cancelCnt", "firstDay", "lastDay", "memo"); } }
        DataTable Groups { get { return T("cust_group", "groupId", "branchId", "groupName", "groupType", "insertId", "insertDate"); } }
        DataTable Drivers { get { return T("cust_driver", "driverId", "branchId", "driverName", "driverNum", "pcsNum", "handPhone", "memo", "openType"); } }
        DataTable Mileage { get { return T("cust_mileage", "seq", "custSeq", "branchId", "insertDate", "workDay", "orderNum", "mileage", "resultMileage", "why", "memo", "insertName"); } }
        DataTable Bad { get { return T("cust_bad", "custSeq", "branchId", "driverId", "memo", "warningDate", "insertId", "insertBranch", "insertDate"); } }
        DataTable BadAlloc { get { return T("cust_badalloc", "service", "custSeq", "branchId", "driverId", "warningDate"); } }
        DataTable History { get { return T("cust_his", "branchId", "custName", "cid", "driverName", "startAddr", "destAddr", "state", "fee", "receiptTime", "insertId", "insertBranch"); } }

        #endregion

        #region helpers

        static string Digits(string s) { return new string((s ?? "").Where(char.IsDigit).ToArray()); }

        static long Num(object v)
        {
            long n;
            return long.TryParse(Convert.ToString(v).Replace(",", "").Trim(), out n) ? n : 0;
        }

        static string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        static readonly string[] DayFormats = { "yyyy-MM-dd", "yyyyMMdd", "yyMMdd", "yyyy/MM/dd", "yyyy.MM.dd", "M/d/yyyy", "MM/dd/yyyy", "d/M/yyyy", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "M/d/yyyy h:mm:ss tt" };

        // A date as typed or as a date picker shows it; null when empty or unreadable.
        static DateTime? Day(string s)
        {
            s = (s ?? "").Trim();
            if (s == "") return null;
            DateTime d;
            if (DateTime.TryParseExact(s, DayFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("ko-KR"), DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }

        // True when the stored date lies within [from, to] (days; an empty bound is open).
        static bool InDays(object stored, string from, string to)
        {
            DateTime? f = Day(from), t = Day(to);
            if (f == null && t == null) return true;
            DateTime? d = Day(Convert.ToString(stored));
            if (d == null) return false;
            return (f == null || d.Value.Date >= f.Value.Date) && (t == null || d.Value.Date <= t.Value.Date);
        }

        // True when the number lies within [from, to] (an empty bound is open).
        static bool InRange(object stored, string from, string to)
        {
            long v = Num(stored);
            return ((from ?? "").Trim() == "" || v >= Num(from)) && ((to ?? "").Trim() == "" || v <= Num(to));
        }

        static bool Has(object stored, string value)
        {
            return (value ?? "") == "" || Convert.ToString(stored).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        // A value or a phone number typed with or without dashes.
        static bool HasNum(object stored, string value)
        {
            string v = Digits(value);
            return (value ?? "").Trim() == "" || (v != "" && Digits(Convert.ToString(stored)).Contains(v)) || Has(stored, value);
        }

        static string Next(DataTable t, string col, long start)
        {
            long max = start - 1;
            foreach (DataRow r in t.Rows) max = Math.Max(max, Num(r[col]));
            return (max + 1).ToString();
        }

        // Branches, head offices and users are the common service's tables (seed/comn.xml).
        DataRow Branch(string branchId) { return db["cmm_branch"].Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["BRANCH_ID"] == branchId); }

        string BranchName(string branchId)
        {
            DataRow b = Branch(branchId);
            return b == null ? "" : (string)b["BRANCH_NAME"];
        }

        string UnionOf(DataRow branch)
        {
            DataRow h = branch == null ? null : db["cmm_head"].Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["HEAD_ID"] == (string)branch["HEAD_ID"]);
            return h == null ? "" : (string)h["UNION_ID"];
        }

        // The branches a list covers: the chosen branch, else the user's own and every branch of the union.
        HashSet<string> Scope(string pBranch, string pBranchId, string pUnionId)
        {
            if (!string.IsNullOrEmpty(pBranch)) return new HashSet<string> { pBranch };
            HashSet<string> set = new HashSet<string> { pBranchId ?? "" };
            if (!string.IsNullOrEmpty(pUnionId))
                set.UnionWith(db["cmm_branch"].Rows.Cast<DataRow>().Where(r => UnionOf(r) == pUnionId).Select(r => (string)r["BRANCH_ID"]));
            return set;
        }

        DataRow Customer(int custSeq, string branchId)
        {
            return Customers.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["custSeq"] == custSeq.ToString()
                && (string.IsNullOrEmpty(branchId) || (string)r["branchId"] == branchId));
        }

        static DataTable Table(params string[] cols)
        {
            DataTable t = new DataTable("Table");
            foreach (string c in cols) t.Columns.Add(c, typeof(string));
            return t;
        }

        static DataSet Set(DataTable t)
        {
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        // The customer numbers of a bulk request "A|B|...|", as digits.
        static List<string> CidList(string pData)
        {
            return (pData ?? "").Split('|').Select(Digits).Where(s => s != "").ToList();
        }

        #endregion

        #region lists

        public DataSet SelectCust(string pMode, string pArea, string pCity, string pHead, string pBranch, string pCorp, string pType,
            string pGrade, string pGroup, string pSms, string pLarge, string pMiddle, string pWorkDay1, string pWorkDay2,
            string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2, string pSmsDay1, string pSmsDay2,
            string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pMileage1, string pMileage2, string pItem,
            string pValue, string pNum1, string pNum2, bool pNumYN, bool pNotUseYN, string pNotLastDay1, string pNotLastDay2,
            string pFilterSend, string pFilterNew, string pSubYN, string pBranchId, string pUnionId, string pAppUseCustYN,
            string pDbName)
        {
            HashSet<string> scope = Scope(pBranch, pBranchId, pUnionId);
            DataTable res = Table("custseq", "hiddenId", "번호", "지사명", "고객번호", "고객명", "고객구분", "법인명", "그룹", "등급",
                "이용횟수", "취소횟수", "마일리지", "최초이용일", "최근이용일", "SMS수신", "메모", "등록일");
            foreach (DataRow r in Customers.Rows)
            {
                if (!scope.Contains((string)r["branchId"])) continue;
                if (!string.IsNullOrEmpty(pCorp) && (string)r["corpId"] != pCorp) continue;
                if (!string.IsNullOrEmpty(pType) && (string)r["custType"] != pType) continue;
                if (!string.IsNullOrEmpty(pGrade) && (string)r["grade"] != pGrade) continue;
                if (!string.IsNullOrEmpty(pGroup) && (string)r["groupId"] != pGroup) continue;
                if (!string.IsNullOrEmpty(pSms) && (string)r["smsYN"] != pSms) continue;
                if (!InDays(r["insertDate"], pWorkDay1, pWorkDay2) || !InDays(r["firstDay"], pFirstDay1, pFirstDay2)
                    || !InDays(r["lastDay"], pLastDay1, pLastDay2)) continue;
                if (pNotUseYN && (Day(pNotLastDay1) != null || Day(pNotLastDay2) != null) && InDays(r["lastDay"], pNotLastDay1, pNotLastDay2)) continue;
                if (!InRange(r["useCnt"], pSucc1, pSucc2) || !InRange(r["cancelCnt"], pCancel1, pCancel2)
                    || !InRange(r["mileage"], pMileage1, pMileage2)) continue;
                if (pNumYN && !InRange(r["useCnt"], pNum1, pNum2)) continue;
                if (!ItemMatch(r, pItem, pValue)) continue;
                DataRow corp = Corps.Rows.Cast<DataRow>().FirstOrDefault(c => (string)c["corpId"] == (string)r["corpId"]);
                DataRow grp = Groups.Rows.Cast<DataRow>().FirstOrDefault(g => (string)g["groupId"] == (string)r["groupId"]);
                res.Rows.Add(r["custSeq"], r["branchId"], (res.Rows.Count + 1).ToString(), BranchName((string)r["branchId"]), r["cid1"],
                    r["custName"], (string)r["custType"] == "2" ? "법인" : "개인", corp == null ? "" : corp["corpName"],
                    grp == null ? "" : grp["groupName"], r["grade"], r["useCnt"], r["cancelCnt"], r["mileage"], r["firstDay"],
                    r["lastDay"], (string)r["smsYN"] == "N" ? "거부" : "수신", r["memo"], r["insertDate"]);
            }
            return Set(res);
        }

        // pItem names a column of the customer row (or its list header); without one the value is looked for
        // in the name and the numbers.
        static bool ItemMatch(DataRow r, string pItem, string pValue)
        {
            if (string.IsNullOrEmpty(pValue)) return true;
            string col = pItem == "고객명" ? "custName" : pItem == "고객번호" ? "cid1" : pItem == "메모" ? "memo" : pItem;
            if (!string.IsNullOrEmpty(col) && r.Table.Columns.Contains(col))
                return col.StartsWith("cid") ? HasNum(r[col], pValue) : Has(r[col], pValue);
            return Has(r["custName"], pValue) || HasNum(r["cid1"], pValue) || HasNum(r["cid2"], pValue);
        }

        public DataSet SelectCorp(string pArea, string pCity, string pHead, string pBranch, string pCorp, string pGrade, string pGroup,
            string pSms, string pWorkDay1, string pWorkDay2, string pFirstDay1, string pFirstDay2, string pLastDay1, string pLastDay2,
            string pSucc1, string pSucc2, string pCancel1, string pCancel2, string pValue1, string pValue2, string pValue3,
            string pItem, string pValue, string pNum1, string pNum2, string pFilterSend, string pFilterNew, string pBranchId,
            string pUnionId, string pDbName)
        {
            HashSet<string> scope = Scope(pBranch, pBranchId, pUnionId);
            DataTable res = Table("custseq", "hiddenId", "번호", "지사명", "법인ID", "법인명", "대표자", "전화번호", "결제구분", "고객수",
                "이용횟수", "취소횟수", "한도액", "한도사용액", "최초이용일", "최근이용일", "등록일", "사용여부");
            foreach (DataRow r in Corps.Rows)
            {
                if (!scope.Contains((string)r["branchId"])) continue;
                if (!string.IsNullOrEmpty(pCorp) && (string)r["corpId"] != pCorp) continue;
                if (!InDays(r["firstDay"], pFirstDay1, pFirstDay2) || !InDays(r["lastDay"], pLastDay1, pLastDay2)) continue;
                if (!InRange(r["useCnt"], pSucc1, pSucc2) || !InRange(r["cancelCnt"], pCancel1, pCancel2)) continue;
                if (!string.IsNullOrEmpty(pValue))
                {
                    string col = pItem == "법인명" ? "corpName" : pItem == "대표자" ? "corpChief" : pItem == "전화번호" ? "telNum" : pItem;
                    bool hit = !string.IsNullOrEmpty(col) && r.Table.Columns.Contains(col) ? HasNum(r[col], pValue)
                        : Has(r["corpName"], pValue) || Has(r["corpChief"], pValue) || HasNum(r["telNum"], pValue);
                    if (!hit) continue;
                }
                int custCnt = Customers.Rows.Cast<DataRow>().Count(c => (string)c["corpId"] == (string)r["corpId"]);
                res.Rows.Add(r["corpId"], r["branchId"], (res.Rows.Count + 1).ToString(), BranchName((string)r["branchId"]), r["corpId"],
                    r["corpName"], r["corpChief"], r["telNum"], r["payType"], custCnt.ToString(), r["useCnt"], r["cancelCnt"],
                    r["limitAmount"], r["useAmount"], r["firstDay"], r["lastDay"], r["firstDay"], (string)r["useYN"] == "N" ? "미사용" : "사용");
            }
            return Set(res);
        }

        public DataSet SelectPlace(string pArea, string pCity, string pHead, string pBranch, string pPlaceName, string pPlaceType,
            string pCallFee, string pSms, string pNameValue, string pCid1Value, string pDrValue, string pMemoValue, string pFirstDay1,
            string pFirstDay2, string pLastDay1, string pLastDay2, string pSuccCnt1, string pSuccCnt2, string pCancelCnt1,
            string pCancelCnt2, string pBranchId, string pUnionId, string pDbName)
        {
            HashSet<string> scope = Scope(pBranch, pBranchId, pUnionId);
            DataTable res = Table("custseq", "hiddenId", "번호", "지사명", "업소명", "업소구분", "고객번호", "대표자", "콜금액", "기사ID", "기사명",
                "이용횟수", "취소횟수", "최초이용일", "최근이용일", "SMS수신", "메모");
            foreach (DataRow r in Places.Rows)
            {
                if (!scope.Contains((string)r["branchId"])) continue;
                DataRow dr = Drivers.Rows.Cast<DataRow>().FirstOrDefault(d => (string)d["driverId"] == (string)r["driverId"]);
                string driverName = dr == null ? "" : (string)dr["driverName"];
                if (!Has(r["placeName"], pPlaceName) || !Has(r["placeName"], pNameValue) || !HasNum(r["cid1"], pCid1Value)
                    || !Has(r["memo"], pMemoValue)) continue;
                if (!string.IsNullOrEmpty(pDrValue) && !Has(driverName, pDrValue) && !Has(r["driverId"], pDrValue)) continue;
                if (!string.IsNullOrEmpty(pPlaceType) && (string)r["placeType"] != pPlaceType) continue;
                if (!string.IsNullOrEmpty(pCallFee) && Num(r["callFee"]) != Num(pCallFee)) continue;
                if (!string.IsNullOrEmpty(pSms) && (string)r["smsYN"] != pSms) continue;
                if (!InDays(r["firstDay"], pFirstDay1, pFirstDay2) || !InDays(r["lastDay"], pLastDay1, pLastDay2)) continue;
                if (!InRange(r["succCnt"], pSuccCnt1, pSuccCnt2) || !InRange(r["cancelCnt"], pCancelCnt1, pCancelCnt2)) continue;
                res.Rows.Add(r["placeId"], r["branchId"], (res.Rows.Count + 1).ToString(), BranchName((string)r["branchId"]), r["placeName"],
                    r["placeType"], r["cid1"], r["placeChief"], r["callFee"], r["driverId"], driverName, r["succCnt"], r["cancelCnt"],
                    r["firstDay"], r["lastDay"], (string)r["smsYN"] == "N" ? "거부" : "수신", r["memo"]);
            }
            return Set(res);
        }

        public DataSet SelectMileageWithdraw(string pArea, string pCity, string pHead, string pBranch, string pUsrBranchID, string pUnionId,
            string pUserId, string pSearchItem, string pSearchValue, string pDbName)
        {
            HashSet<string> scope = Scope(pBranch, pUsrBranchID, pUnionId);
            DataTable res = Table("custseq", "hiddenId", "번호", "지사명", "고객번호", "고객명", "현마일리지", "이용횟수", "최근이용일");
            foreach (DataRow r in Customers.Rows)
            {
                if (!scope.Contains((string)r["branchId"]) || Num(r["mileage"]) <= 0) continue;
                if (!ItemMatch(r, pSearchItem, pSearchValue)) continue;
                res.Rows.Add(r["custSeq"], r["branchId"], (res.Rows.Count + 1).ToString(), BranchName((string)r["branchId"]), r["cid1"],
                    r["custName"], r["mileage"], r["useCnt"], r["lastDay"]);
            }
            return Set(res);
        }

        public DataSet GetBranchGroup(string pBranchID, string pType, string pDbName)
        {
            DataTable res = Table("CD", "NM", "CNT");
            foreach (DataRow g in Groups.Rows)
            {
                if ((string)g["branchId"] != pBranchID || (!string.IsNullOrEmpty(pType) && (string)g["groupType"] != pType)) continue;
                int cnt = Customers.Rows.Cast<DataRow>().Count(c => (string)c["groupId"] == (string)g["groupId"]);
                res.Rows.Add(g["groupId"], g["groupName"], cnt.ToString());
            }
            return Set(res);
        }

        // The SMS check before an export, kept by the common service: "workSeq^mobile^code", or "^^" when the
        // user needs no check.
        public string SaveMenuAuth(string pWorkSeq, int pMenuSeq, string pBtnSeq, string pFlag, string pData, string pUserID, string pBranchId)
        {
            string param = "workSeq,string," + pWorkSeq + "|userId,string," + pUserID + "|menuSeq,string," + pMenuSeq
                + "|btnSeq,string," + pBtnSeq + "|flag,string," + pFlag + "|data,string," + (pData ?? "").Replace("|", " ") + "|result,string,|";
            return new CS_Comn_Biz(db).Comn_NTx_String("sp_cmm_saveMenuAuth", "INT_Main", param, 0, pBranchId, pUserID);
        }

        #endregion
    }
}
