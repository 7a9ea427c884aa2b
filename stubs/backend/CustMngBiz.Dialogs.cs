// Stand-in for /Cust/CustMngBiz.asmx, continued: the web methods of the customer dialogs (bad drivers,
// bulk group and name changes, groups, mileage, place drivers, ride-history import).
// A string reply "" means done; any other text is the reason it was refused.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Backend
{
    public partial class CustMngBiz
    {
        #region bad drivers

        static DataTable DriverTable(bool withDate)
        {
            DataTable t = Table("driverId", "branchName", "driverName", "driverNum", "pcsNum", "handPhone", "memo");
            if (withDate) t.Columns.Add("warningDate", typeof(string));
            return t;
        }

        DataRow Driver(string driverId) { return Drivers.Rows.Cast<DataRow>().FirstOrDefault(d => (string)d["driverId"] == driverId); }

        public DataSet GetCustBad(int pCustSeq, string pBranch, string pDbName)
        {
            DataTable res = DriverTable(true);
            foreach (DataRow b in Bad.Rows)
            {
                if ((string)b["custSeq"] != pCustSeq.ToString() || (string)b["branchId"] != pBranch) continue;
                DataRow d = Driver((string)b["driverId"]);
                if (d == null) continue;
                DateTime? until = Day((string)b["warningDate"]);
                res.Rows.Add(d["driverId"], BranchName((string)d["branchId"]), d["driverName"], d["driverNum"], d["pcsNum"], d["handPhone"],
                    b["memo"], until == null ? "" : until.Value.ToString("yyyy-MM-dd"));
            }
            return Set(res);
        }

        // Drivers of the branch's union whose name, number, ID, phone or terminal number holds the value.
        public DataSet SearchDriver(string pValue, string pBranch, string pDbName)
        {
            HashSet<string> scope = Scope("", pBranch, UnionOf(Branch(pBranch)));
            DataTable res = DriverTable(false);
            foreach (DataRow d in Drivers.Rows)
            {
                if (!scope.Contains((string)d["branchId"])) continue;
                if (!Has(d["driverName"], pValue) && !Has(d["driverNum"], pValue) && !Has(d["driverId"], pValue)
                    && !HasNum(d["handPhone"], pValue) && !HasNum(d["pcsNum"], pValue)) continue;
                res.Rows.Add(d["driverId"], BranchName((string)d["branchId"]), d["driverName"], d["driverNum"], d["pcsNum"], d["handPhone"], d["memo"]);
            }
            return Set(res);
        }

        // pMode I bars the driver from this customer's calls until pWarningDate (yyMMdd, "" = no end), D lifts it.
        public string SaveCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pMemo, string pMode,
            string pWarningDate, string userId, string userBranch, int proSeq, string pdbName)
        {
            if (Customer(pCustSeq, pBranch) == null) return "고객정보가 없습니다";
            if (Driver(pDriverId) == null) return "기사정보가 없습니다";
            DataRow bar = Bad.Rows.Cast<DataRow>().FirstOrDefault(b => (string)b["custSeq"] == pCustSeq.ToString()
                && (string)b["branchId"] == pBranch && (string)b["driverId"] == pDriverId);
            if (pMode == "I")
            {
                if (bar != null) return "이미 등록된 불량기사입니다";
                DateTime until;
                if (pWarningDate != "" && !(DateTime.TryParseExact(pWarningDate, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out until)
                    && until.Date > DateTime.Today))
                    return "제한해제일이 올바르지 않습니다";
                Bad.Rows.Add(pCustSeq.ToString(), pBranch, pDriverId, pMemo, pWarningDate, userId, userBranch, Now());
            }
            else if (pMode == "D")
            {
                if (bar == null) return "등록된 불량기사가 아닙니다";
                Bad.Rows.Remove(bar);
            }
            else return "처리구분이 올바르지 않습니다";
            db.Save();
            return "";
        }

        // The allocation store's copy of the bar, which dispatch reads.
        public string InsertCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pWarningDate, string pdbName)
        {
            DeleteCustBadDriver(pService, pCustSeq, pBranch, pDriverId, pdbName);
            BadAlloc.Rows.Add(pService.ToString(), pCustSeq.ToString(), pBranch, pDriverId, pWarningDate);
            db.Save();
            return "";
        }

        public string DeleteCustBadDriver(int pService, int pCustSeq, string pBranch, string pDriverId, string pdbName)
        {
            foreach (DataRow r in BadAlloc.Rows.Cast<DataRow>().Where(r => (string)r["service"] == pService.ToString()
                && (string)r["custSeq"] == pCustSeq.ToString() && (string)r["branchId"] == pBranch && (string)r["driverId"] == pDriverId).ToList())
                BadAlloc.Rows.Remove(r);
            db.Save();
            return "";
        }

        #endregion

        #region groups and bulk changes

        // pGroupType carries the group ID: "0" with Insert makes a new group, an ID with Update renames it.
        public string SaveBranchGroup(string pBranch, string pGroupType, string pGroupName, string pMode, string userId, string userBranch,
            int proSeq, string pDbName)
        {
            string name = (pGroupName ?? "").Trim();
            if (name == "") return "그룹명을 입력하십시오";
            if (Groups.Rows.Cast<DataRow>().Any(g => (string)g["branchId"] == pBranch && (string)g["groupName"] == name && (string)g["groupId"] != pGroupType))
                return "이미 등록된 그룹명입니다";
            if (pMode == "Insert")
                Groups.Rows.Add(Next(Groups, "groupId", 1), pBranch, name, "1", userId, Now());
            else if (pMode == "Update")
            {
                DataRow g = Groups.Rows.Cast<DataRow>().FirstOrDefault(x => (string)x["groupId"] == pGroupType && (string)x["branchId"] == pBranch);
                if (g == null) return "그룹정보가 없습니다";
                g["groupName"] = name;
            }
            else return "처리구분이 올바르지 않습니다";
            db.Save();
            return "";
        }

        const int BulkMax = 9999;

        // The branch's customers whose number is in the list.
        List<DataRow> BulkTargets(string pBranch, List<string> cids)
        {
            HashSet<string> set = new HashSet<string>(cids);
            return Customers.Rows.Cast<DataRow>().Where(c => (string)c["branchId"] == pBranch && set.Contains(Digits((string)c["cid1"]))).ToList();
        }

        public string SaveCustGroupBulk(string pBranch, string pGroupType, string pData, string userId, string userBranch, int proSeq, string pDbName)
        {
            List<string> cids = CidList(pData);
            if (cids.Count > BulkMax) return "한번에 " + BulkMax + "건까지 변경할 수 있습니다";
            if (!Groups.Rows.Cast<DataRow>().Any(g => (string)g["groupId"] == pGroupType && (string)g["branchId"] == pBranch))
                return "그룹정보가 없습니다";
            foreach (DataRow c in BulkTargets(pBranch, cids)) c["groupId"] = pGroupType;
            db.Save();
            return "";
        }

        public string SaveCustNameBulk(string pBranch, string pName, string pData, string userId, string userBranch, int proSeq, string pDbName)
        {
            List<string> cids = CidList(pData);
            if (cids.Count > BulkMax) return "한번에 " + BulkMax + "건까지 변경할 수 있습니다";
            string name = (pName ?? "").Trim();
            if (name == "") return "고객명을 입력하십시오";
            foreach (DataRow c in BulkTargets(pBranch, cids)) c["custName"] = name;
            db.Save();
            return "";
        }

        #endregion

        #region mileage

        // pSearchItem names a history column (orderNum, why, memo, insertName); the dates bound the entry day.
        public DataSet SelectCustMileage(int pCustSeq, string pBranch, string pSearchItem, string pSearchValue, string pSearchDay1,
            string pSearchDay2, string pDbName)
        {
            DataTable res = Table("insertDate", "workDay", "orderNum");
            res.Columns.Add("mileage", typeof(long));
            res.Columns.Add("resultMileage", typeof(long));
            foreach (string c in new[] { "why", "memo", "insertName" }) res.Columns.Add(c, typeof(string));
            string value = (pSearchValue ?? "").Trim();
            foreach (DataRow m in Mileage.Rows.Cast<DataRow>().OrderByDescending(m => Num(m["seq"])))
            {
                if ((string)m["custSeq"] != pCustSeq.ToString() || (string)m["branchId"] != pBranch) continue;
                if (!InDays(m["insertDate"], pSearchDay1, pSearchDay2)) continue;
                if (!string.IsNullOrEmpty(pSearchItem) && value != "" && m.Table.Columns.Contains(pSearchItem) && !Has(m[pSearchItem], value)) continue;
                res.Rows.Add(m["insertDate"], m["workDay"], m["orderNum"], Num(m["mileage"]), Num(m["resultMileage"]), m["why"], m["memo"], m["insertName"]);
            }
            return Set(res);
        }

        // Customers of the union whose number or name holds the value: the other side of a transfer.
        public DataSet GetCustMileage(string pBranch, string pSearchValue, string pUnionId, string pDbName)
        {
            HashSet<string> scope = Scope("", pBranch, pUnionId);
            DataTable res = Table("cid1", "custName", "mileage", "custSeq", "branchId");
            foreach (DataRow c in Customers.Rows)
            {
                if (!scope.Contains((string)c["branchId"])) continue;
                if (!HasNum(c["cid1"], pSearchValue) && !Has(c["custName"], pSearchValue)) continue;
                res.Rows.Add(c["cid1"], c["custName"], c["mileage"], c["custSeq"], c["branchId"]);
            }
            return Set(res);
        }

        // pType: "M+" takes the amount from the target customer ("custSeq|branchId"), "M-" gives it to the
        // target; any other type ending in '-' deducts, otherwise it adds. The reply is "msg^entries", where
        // an empty msg means done and each entry is "cid|name|before|after" (this customer first).
        public string SaveCustMileage(string pBranch, int pCustSeq, string pTarget, string pType, string pMileage, string pMemo,
            string userId, string userBranch, int proSeq, string pDbName)
        {
            long amount;
            if (!long.TryParse((pMileage ?? "").Replace(",", "").Trim(), out amount) || amount <= 0) return "금액을 정확히 입력하십시오^";
            if (string.IsNullOrEmpty(pType)) return "마일리지유형을 선택하십시오^";
            DataRow cust = Customer(pCustSeq, pBranch);
            if (cust == null) return "고객정보가 없습니다^";
            bool transfer = pType == "M+" || pType == "M-";
            bool deduct = pType.EndsWith("-");
            DataRow target = null;
            if (transfer)
            {
                string[] t = (pTarget ?? "").Split('|');
                int seq;
                target = int.TryParse(t[0], out seq) ? Customer(seq, t.Length > 1 ? t[1] : "") : null;
                if (target == null) return "대상고객정보가 없습니다^";
                if (target == cust) return "같은 고객에게 이전할 수 없습니다^";
            }
            DataRow from = deduct ? cust : target;
            if (from != null && Num(from["mileage"]) < amount) return "[" + from["custName"] + "] 마일리지가 부족합니다^";

            string reply = Apply(cust, deduct ? -amount : amount, transfer ? (deduct ? "이전차감" : "이전적립") : (deduct ? "차감" : "적립"), pMemo, userId);
            if (transfer) reply += "," + Apply(target, deduct ? amount : -amount, deduct ? "이전적립" : "이전차감", pMemo, userId);
            db.Save();
            return "^" + reply;
        }

        string Apply(DataRow cust, long amount, string why, string memo, string userId)
        {
            long before = Num(cust["mileage"]), after = before + amount;
            cust["mileage"] = after.ToString();
            Mileage.Rows.Add(Next(Mileage, "seq", 1), cust["custSeq"], cust["branchId"], Now(), "", "", amount.ToString(), after.ToString(), why, memo, userId);
            return cust["cid1"] + "|" + cust["custName"] + "|" + before + "|" + after;
        }

        #endregion

        #region place drivers

        // pItem is DriverName, DriverID, DriverNum or HandPhone ("" = any of them).
        public DataSet SelectPlaceDriverList(string pUnionID, string pHeadID, string pBranchID, string pItem, string pValue, string pDbName)
        {
            DataTable res = Table("DriverID", "DriverName", "DriverNum", "HandPhone", "DriverOpenType");
            string value = (pValue ?? "").Trim();
            foreach (DataRow d in Drivers.Rows)
            {
                DataRow b = Branch((string)d["branchId"]);
                if (!string.IsNullOrEmpty(pBranchID) ? (string)d["branchId"] != pBranchID
                    : b == null || (!string.IsNullOrEmpty(pHeadID) && (string)b["HEAD_ID"] != pHeadID) || (!string.IsNullOrEmpty(pUnionID) && UnionOf(b) != pUnionID))
                    continue;
                bool hit = pItem == "DriverName" ? Has(d["driverName"], value) : pItem == "DriverID" ? Has(d["driverId"], value)
                    : pItem == "DriverNum" ? Has(d["driverNum"], value) : pItem == "HandPhone" ? HasNum(d["handPhone"], value)
                    : Has(d["driverName"], value) || Has(d["driverId"], value) || Has(d["driverNum"], value) || HasNum(d["handPhone"], value);
                if (!hit) continue;
                res.Rows.Add(d["driverId"], d["driverName"], d["driverNum"], d["handPhone"], d["openType"]);
            }
            return Set(res);
        }

        #endregion

        #region ride-history import

        static readonly string[] HisColumns = { "지사ID", "고객명", "고객번호", "기사명", "출발지", "도착지", "운행상태", "요금", "접수시간", "결과" };

        // pData: cnt records "branch^name^cid^driver^from^to^state^fee^time|" (at most 2000 a call); userBranch
        // must be a branch. Records of a known customer are stored and counted on the customer; Tables[0] gives
        // back the refused ones with the reason in the tenth column.
        public DataSet BulkSaveCustHis(int cnt, string pData, string userId, string userBranch, int proSeq, string pDbName)
        {
            string[] recs = (pData ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (cnt != recs.Length || cnt > 2000) throw new ArgumentException("요청 건수가 올바르지 않습니다 (" + cnt + "/" + recs.Length + ")");
            if (Branch(userBranch) == null) throw new ArgumentException("등록자 지사정보가 없습니다");
            DataTable res = Table(HisColumns);
            foreach (string rec in recs)
            {
                string[] f = rec.Split('^');
                if (f.Length < 9) { res.Rows.Add(f.Concat(Enumerable.Repeat("", 9)).Take(9).Concat(new[] { "형식오류" }).ToArray()); continue; }
                string reason = "";
                DataRow cust = Customers.Rows.Cast<DataRow>().FirstOrDefault(c => (string)c["branchId"] == f[0] && Digits((string)c["cid1"]) == Digits(f[2]));
                DateTime? time = Day(f[8]);
                if (Branch(f[0]) == null) reason = "지사정보없음";
                else if (cust == null) reason = "고객정보없음";
                else if (time == null) reason = "접수시간오류";
                else if (History.Rows.Cast<DataRow>().Any(h => (string)h["branchId"] == f[0] && Digits((string)h["cid"]) == Digits(f[2])
                    && (string)h["receiptTime"] == time.Value.ToString("yyyy-MM-dd HH:mm:ss")))
                    reason = "기등록이력";
                if (reason != "") { res.Rows.Add(f.Take(9).Concat(new[] { reason }).ToArray()); continue; }
                string when = time.Value.ToString("yyyy-MM-dd HH:mm:ss");
                History.Rows.Add(f[0], f[1], f[2], f[3], f[4], f[5], f[6], Num(f[7]).ToString(), when, userId, userBranch);
                string day = when.Substring(0, 10);
                if (f[6].Contains("취소")) cust["cancelCnt"] = (Num(cust["cancelCnt"]) + 1).ToString();
                else
                {
                    cust["useCnt"] = (Num(cust["useCnt"]) + 1).ToString();
                    if ((string)cust["firstDay"] == "" || string.CompareOrdinal(day, (string)cust["firstDay"]) < 0) cust["firstDay"] = day;
                    if (string.CompareOrdinal(day, (string)cust["lastDay"]) > 0) cust["lastDay"] = day;
                }
            }
            db.Save();
            return Set(res);
        }

        #endregion
    }
}
