// Stand-in for the SMS web service /Sms/SmsMsgBiz.asmx, part 2: refusals, send results and the customer
// actions taken from a result list. Works on seed/sms-results.xml (sms_deny: the refused numbers of each
// branch), on the sent groups and recipients that the send part writes, and on the customer tables of
// seed/cust.xml, which the SMS service shares with the customer service.
//
// Answers:
//   SelectRejectCustList, SelectRejectBranchList  BranchName Cid1As CustName UseCnt Mileage CorpName SysYN AdverYN RejectDate
//   SelectMsgResult                                groupId branchId msgType nowDate sendDate callBack msg sendCnt succCnt failCnt waitCnt insertId
//   SelectMsgResultTarget                          msgId callBack phone nowDate sendDate description fee
// Dates are kept as yyyy-MM-dd HH:mm:ss; a date argument may be yyyyMMdd or a date picker's text.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Backend
{
    public partial class SmsMsgBiz
    {
        #region refusals

        DataTable DenyTable { get { return SendTable("sms_deny", "branchId", "cid", "sysYN", "adverYN", "rejectDate", "insertId"); } }

        // The branches a search covers: the one asked for, else those of the head asked for, else the user's.
        HashSet<string> SearchBranches(string pHead, string pBranch, string pUserBranchID)
        {
            if (!string.IsNullOrEmpty(pBranch)) return new HashSet<string> { pBranch };
            if (string.IsNullOrEmpty(pHead)) return new HashSet<string> { pUserBranchID ?? "" };
            return new HashSet<string>(db["cmm_branch"].Rows.Cast<DataRow>().Where(r => (string)r["HEAD_ID"] == pHead).Select(r => (string)r["BRANCH_ID"]));
        }

        string BranchNameOf(string branchId)
        {
            DataRow b = db["cmm_branch"].Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["BRANCH_ID"] == branchId);
            return b == null ? "" : (string)b["BRANCH_NAME"];
        }

        static DataTable RejectShape()
        {
            DataTable t = new DataTable("Table");
            foreach (string c in new[] { "BranchName", "Cid1As", "CustName", "UseCnt", "Mileage", "CorpName", "SysYN", "AdverYN", "RejectDate" })
                t.Columns.Add(c);
            return t;
        }

        // Refused numbers that belong to a customer of the branch, with the customer's figures.
        // pSearchDate: RejectDate, WorkDay (first use) or LastDate; pSearchPart: UseCnt or Mileage;
        // pSearchType: CustNum or CustName.
        public DataSet SelectRejectCustList(string pSearchDate, string pStartDate, string pEndDate, string pSearchPart, string pStartPart, string pEndPart,
            string pSearchType, string pSearchVal, string pSearchHead, string pSearchBranch, string pSearchCorp, string pUnionID, string pUserBranchID, string pDbName)
        {
            HashSet<string> branches = SearchBranches(pSearchHead, pSearchBranch, pUserBranchID);
            DataTable customers = db["cust_customer"];
            DataTable res = RejectShape();
            foreach (DataRow d in DenyTable.Rows)
            {
                string branch = (string)d["branchId"];
                if (!branches.Contains(branch)) continue;
                DataRow c = customers.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["branchId"] == branch
                    && ResultsHelp.Digits((string)r["cid1"]) == ResultsHelp.Digits((string)d["cid"]));
                if (c == null) continue;
                if (!string.IsNullOrEmpty(pSearchCorp) && (string)c["corpId"] != pSearchCorp) continue;

                object day = pSearchDate == "RejectDate" ? d["rejectDate"] : pSearchDate == "WorkDay" ? c["firstDay"] : pSearchDate == "LastDate" ? c["lastDay"] : null;
                if (day != null && !ResultsHelp.InDays(day, pStartDate, pEndDate)) continue;

                string part = pSearchPart == "UseCnt" ? "useCnt" : pSearchPart == "Mileage" ? "mileage" : null;
                if (part != null && !ResultsHelp.InRange(c[part], pStartPart, pEndPart)) continue;

                if (pSearchType == "CustNum" && !ResultsHelp.HasNum(c["cid1"], pSearchVal)) continue;
                if (pSearchType == "CustName" && !ResultsHelp.Has(c["custName"], pSearchVal)) continue;

                DataRow corp = db["cust_corp"].Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["corpId"] == (string)c["corpId"] && (string)c["corpId"] != "");
                res.Rows.Add(BranchNameOf(branch), c["cid1"], c["custName"], c["useCnt"], c["mileage"], corp == null ? "" : corp["corpName"],
                    d["sysYN"], d["adverYN"], d["rejectDate"]);
            }
            return ResultsHelp.Set(res);
        }

        // Every refused number of the branches. pSearchType: CustNum or BranchName.
        public DataSet SelectRejectBranchList(string pSearchHead, string pSearchBranch, string pSearchType, string pSearchVal, string pUnionID, string pUserBranchID, string pDbName)
        {
            HashSet<string> branches = SearchBranches(pSearchHead, pSearchBranch, pUserBranchID);
            // A search by branch name alone looks through every branch of the user's union.
            if (string.IsNullOrEmpty(pSearchBranch) && string.IsNullOrEmpty(pSearchHead) && pSearchType == "BranchName")
                branches = new HashSet<string>(db["cmm_branch"].Rows.Cast<DataRow>().Where(b => db["cmm_head"].Rows.Cast<DataRow>()
                    .Any(h => (string)h["HEAD_ID"] == (string)b["HEAD_ID"] && (string)h["UNION_ID"] == pUnionID)).Select(b => (string)b["BRANCH_ID"]));
            DataTable res = RejectShape();
            foreach (DataRow d in DenyTable.Rows)
            {
                string branch = (string)d["branchId"];
                if (!branches.Contains(branch)) continue;
                if (pSearchType == "CustNum" && !ResultsHelp.HasNum(d["cid"], pSearchVal)) continue;
                if (pSearchType == "BranchName" && !ResultsHelp.Has(BranchNameOf(branch), pSearchVal)) continue;
                res.Rows.Add(BranchNameOf(branch), d["cid"], "", "", "", "", d["sysYN"], d["adverYN"], d["rejectDate"]);
            }
            return ResultsHelp.Set(res);
        }

        // Registers the numbers ("number|...") as refused for the branch: system and/or advertising
        // messages. A number already refused gets the new choice. A customer of the branch with that
        // number stops receiving advertising messages when those are refused.
        public string BulkSmsDeny(string pBranchId, string pData, bool pSysYN, bool pAdverYN, string pFlag, string pUnionId, string userId, string userBranch, int proSeq)
        {
            List<string> cids = ResultsHelp.CidList(pData);
            if (cids.Count == 0) return "거부 할 대상이 없습니다";
            if (!pSysYN && !pAdverYN) return "거부 할 문자를 선택하십시오";
            DataTable deny = DenyTable;
            string now = Now();
            foreach (string cid in cids)
            {
                DataRow d = deny.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["branchId"] == pBranchId && ResultsHelp.Digits((string)r["cid"]) == cid);
                if (d == null)
                {
                    d = deny.NewRow();
                    d["branchId"] = pBranchId;
                    d["cid"] = ResultsHelp.Cid(cid);
                    deny.Rows.Add(d);
                }
                d["sysYN"] = pSysYN ? "Y" : "N";
                d["adverYN"] = pAdverYN ? "Y" : "N";
                d["rejectDate"] = now;
                d["insertId"] = userId ?? "";
                if (pAdverYN)
                    foreach (DataRow c in db["cust_customer"].Rows.Cast<DataRow>().Where(r => (string)r["branchId"] == pBranchId && ResultsHelp.Digits((string)r["cid1"]) == cid))
                        c["smsYN"] = "N";
            }
            db.Save();
            return "";
        }

        #endregion

        #region send results

        // The gateway's side: booked messages whose time has come are delivered (a number that is not a
        // mobile number fails and is not charged).
        void DeliverDue()
        {
            DataTable send = db["sms_send"];
            if (send == null) return;
            bool changed = false;
            foreach (DataRow s in send.Rows)
            {
                DateTime? at = ResultsHelp.Day(Convert.ToString(s["sendDate"]));
                if (Convert.ToString(s["result"]) != "0" || at == null || at.Value > DateTime.Now) continue;
                string phone = ResultsHelp.Digits(Convert.ToString(s["phone"]));
                bool valid = phone.StartsWith("01") && (phone.Length == 10 || phone.Length == 11);
                s["result"] = valid ? "2" : "1";
                s["description"] = valid ? "성공" : "실패(잘못된 번호)";
                if (!valid) s["fee"] = "0";
                changed = true;
            }
            if (changed) db.Save();
        }

        // The groups that the branch sent or paid for, registered within the days, newest first, with
        // their counts of sent, failed and waiting messages.
        public DataSet SelectMsgResult(string pAreaCode, string pBranchId, string pStartDate, string pEndDate, string pDbName)
        {
            DeliverDue();
            DataTable res = new DataTable("Table");
            foreach (string c in new[] { "groupId", "branchId", "msgType", "nowDate", "sendDate", "callBack", "msg", "sendCnt", "succCnt", "failCnt", "waitCnt", "insertId" })
                res.Columns.Add(c);
            DataTable groups = db["sms_group"];
            if (groups == null) return ResultsHelp.Set(res);
            List<DataRow> sent = db["sms_send"] == null ? new List<DataRow>() : db["sms_send"].Rows.Cast<DataRow>().ToList();
            foreach (DataRow g in groups.Rows.Cast<DataRow>().OrderByDescending(r => ResultsHelp.Num(r["groupId"])))
            {
                if ((string)g["branchId"] != pBranchId && (string)g["insertBranchId"] != pBranchId) continue;
                if (!ResultsHelp.InDays(g["insertDate"], pStartDate, pEndDate)) continue;
                List<DataRow> msgs = sent.Where(s => (string)s["groupId"] == (string)g["groupId"]).ToList();
                DateTime? booked = ResultsHelp.Day((string)g["sendTime"]);
                res.Rows.Add(g["groupId"], g["branchId"], g["msgType"], g["insertDate"],
                    booked == null ? g["insertDate"] : booked.Value.ToString("yyyy-MM-dd HH:mm"), g["sendNum"], g["msg"], msgs.Count.ToString(),
                    msgs.Count(s => (string)s["result"] == "2").ToString(), msgs.Count(s => (string)s["result"] == "1").ToString(),
                    msgs.Count(s => (string)s["result"] == "0").ToString(), g["insertId"]);
            }
            return ResultsHelp.Set(res);
        }

        // The messages of one group. pFindType: phone or callBack (the number contains pFindVal);
        // pFindResult: "" for all, or results among 2 (sent), 1 (failed) and 0 (waiting), as "2,0".
        public DataSet SelectMsgResultTarget(string pAreaCode, string pBranchId, string pMsgType, string pGroupId, string pFindType, string pFindVal, string pFindResult)
        {
            DeliverDue();
            DataTable res = new DataTable("Table");
            foreach (string c in new[] { "msgId", "callBack", "phone", "nowDate", "sendDate", "description", "fee" })
                res.Columns.Add(c);
            HashSet<string> results = new HashSet<string>((pFindResult ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
            DataTable send = db["sms_send"];
            if (send == null) return ResultsHelp.Set(res);
            foreach (DataRow s in send.Rows.Cast<DataRow>().OrderBy(r => ResultsHelp.Num(r["msgId"])))
            {
                if ((string)s["groupId"] != pGroupId || (string)s["branchId"] != pBranchId) continue;
                if (results.Count > 0 && !results.Contains((string)s["result"])) continue;
                if ((pFindType == "phone" || pFindType == "callBack") && !ResultsHelp.HasNum(s[pFindType], pFindVal)) continue;
                res.Rows.Add(s["msgId"], s["callBack"], ResultsHelp.Cid(ResultsHelp.Digits((string)s["phone"])), s["nowDate"], s["sendDate"], s["description"], s["fee"]);
            }
            return ResultsHelp.Set(res);
        }

        #endregion

        #region customers of a result list

        // Deletes the customers named by "number^branch|...".
        public string BulkDeleteCust(string pBranch, string pData, string userId, string userBranch, int proSeq)
        {
            DataTable customers = db["cust_customer"];
            foreach (string item in (pData ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('^');
                string cid = ResultsHelp.Digits(parts[0]);
                string branch = parts.Length > 1 ? parts[1] : pBranch;
                if (cid == "") continue;
                foreach (DataRow c in customers.Rows.Cast<DataRow>().Where(r => (string)r["branchId"] == branch && ResultsHelp.Digits((string)r["cid1"]) == cid).ToList())
                    c.Delete();
            }
            customers.AcceptChanges();
            db.Save();
            return "";
        }

        #endregion
    }

    // Helpers of the results part (kept apart from the send part's members).
    static class ResultsHelp
    {
        public static DataSet Set(DataTable t)
        {
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        public static string Digits(string s) { return new string((s ?? "").Where(char.IsDigit).ToArray()); }

        // 01012345678 -> 010-1234-5678 (other lengths as given).
        public static string Cid(string digits)
        {
            if (digits.Length == 11) return digits.Substring(0, 3) + "-" + digits.Substring(3, 4) + "-" + digits.Substring(7);
            if (digits.Length == 10) return digits.Substring(0, 3) + "-" + digits.Substring(3, 3) + "-" + digits.Substring(6);
            return digits;
        }

        // The numbers of "number|number|..." (an item may carry "^..." after the number), digits only.
        public static List<string> CidList(string pData)
        {
            return (pData ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => Digits(s.Split('^')[0])).Where(s => s != "").Distinct().ToList();
        }

        public static long Num(object v)
        {
            long n;
            return long.TryParse(Convert.ToString(v).Replace(",", "").Trim(), out n) ? n : 0;
        }

        public static bool Has(object stored, string value)
        {
            return (value ?? "") == "" || Convert.ToString(stored).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static bool HasNum(object stored, string value)
        {
            string v = Digits(value);
            return (value ?? "").Trim() == "" || (v != "" && Digits(Convert.ToString(stored)).Contains(v));
        }

        static readonly string[] DayFormats = { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyyMMddHHmm", "yyyy/MM/dd", "yyyy.MM.dd", "M/d/yyyy", "MM/dd/yyyy" };

        // A date as yyyyMMdd, as stored, or as a date picker shows it; null when empty or unreadable.
        public static DateTime? Day(string s)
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
        public static bool InDays(object stored, string from, string to)
        {
            DateTime? f = Day(from), t = Day(to);
            if (f == null && t == null) return true;
            DateTime? d = Day(Convert.ToString(stored));
            if (d == null) return false;
            return (f == null || d.Value.Date >= f.Value.Date) && (t == null || d.Value.Date <= t.Value.Date);
        }

        // True when the number lies within [from, to] (an empty bound is open).
        public static bool InRange(object stored, string from, string to)
        {
            long v = Num(stored);
            return ((from ?? "").Trim() == "" || v >= Num(from)) && ((to ?? "").Trim() == "" || v <= Num(to));
        }
    }
}
