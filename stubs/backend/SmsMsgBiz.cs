// Stand-in for the SMS web service /Sms/SmsMsgBiz.asmx, send part: fees, sender numbers, recipient search,
// message groups and their recipients, uploads and templates. Works on seed/sms.xml and on the customer
// tables of seed/cust.xml (cust_customer, cust_corp), which the SMS service shares with the customer service.
//
// Tables written here and read by the results part:
//   sms_group  groupId areaCode sendNum sendLoop sendTime msgType smsType sendCnt msg attach saveYN branchId
//              insertBranchId insertId insertDate fee
//   sms_send   msgId groupId branchId callBack phone msg nowDate sendDate result description fee
//              (result: 0 waiting, 1 failed, 2 sent; a message sent now is delivered at once, a booked one waits)
// The refused numbers are the results part's sms_deny (branchId cid sysYN adverYN).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Backend
{
    [Asmx("/Sms/SmsMsgBiz.asmx")]
    public partial class SmsMsgBiz
    {
        readonly Db db;

        public SmsMsgBiz(Db db) { this.db = db; }

        const string AdvertisingType = "10804";
        static readonly Encoding Ansi = Encoding.GetEncoding("euc-kr");

        #region helpers

        // The named table, created or given its missing columns when the seed or data file lacks them.
        DataTable SendTable(string name, params string[] cols)
        {
            DataTable t = db[name];
            if (t == null) { t = new DataTable(name); db.Data.Tables.Add(t); }
            foreach (string c in cols)
                if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(string)).ColumnMapping = MappingType.Element;
            foreach (DataColumn c in t.Columns) c.DefaultValue = "";
            return t;
        }

        DataTable Group { get { return SendTable("sms_group", "groupId", "areaCode", "sendNum", "sendLoop", "sendTime", "msgType", "smsType", "sendCnt", "msg", "attach", "saveYN", "branchId", "insertBranchId", "insertId", "insertDate", "fee"); } }
        DataTable Send { get { return SendTable("sms_send", "msgId", "groupId", "branchId", "callBack", "phone", "msg", "nowDate", "sendDate", "result", "description", "fee"); } }
        DataTable MsgType { get { return SendTable("sms_msgtype", "msgSeq", "branchId", "msgGroup", "mode", "msg", "msg2", "insertId", "insertDate"); } }
        DataTable Files { get { return SendTable("sms_file", "fileName", "data", "insertDate"); } }

        static DataSet Answer(params string[] cols)
        {
            DataTable t = new DataTable("Table");
            foreach (string c in cols) t.Columns.Add(c, typeof(string));
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        static IEnumerable<DataRow> Rows(DataTable t) { return t == null ? Enumerable.Empty<DataRow>() : t.Rows.Cast<DataRow>(); }

        static string S(DataRow r, string col) { return r.Table.Columns.Contains(col) ? Convert.ToString(r[col]) : ""; }

        static string Digits(string s) { return new string((s ?? "").Where(char.IsDigit).ToArray()); }

        static long Number(string s)
        {
            long n;
            return long.TryParse((s ?? "").Replace(",", "").Trim(), out n) ? n : 0;
        }

        static string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        static readonly string[] DateFormats = { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyyMMddHHmm" };

        // A date as stored (yyyy-MM-dd) or sent (yyyyMMdd, or a DateTime's text in the client's culture).
        static DateTime? Date(string s)
        {
            s = (s ?? "").Trim();
            DateTime d;
            if (s == "") return null;
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("ko-KR"), DateTimeStyles.None, out d)) return d;
            return null;
        }

        static bool Between(DateTime? d, DateTime? from, DateTime? to)
        {
            return d != null && (from == null || d.Value.Date >= from.Value.Date) && (to == null || d.Value.Date <= to.Value.Date);
        }

        DataRow Branch(string branchId) { return Rows(db["sms_branch"]).FirstOrDefault(r => S(r, "branchId") == branchId); }

        // Refused: the branch's sms_deny entry for that kind of message, or a customer who takes no SMS.
        bool Refused(string branchId, string phone, string msgType)
        {
            string digits = Digits(phone);
            string col = msgType == AdvertisingType ? "adverYN" : "sysYN";
            if (Rows(db["sms_deny"]).Any(r => S(r, "branchId") == branchId && Digits(S(r, "cid")) == digits && S(r, col) == "Y")) return true;
            return msgType == AdvertisingType
                && Rows(db["cust_customer"]).Any(r => S(r, "branchId") == branchId && Digits(S(r, "cid1")) == digits && S(r, "smsYN") == "N");
        }

        // SMS up to 88 bytes, LMS beyond, MMS with a picture; the fee per message follows the type.
        static string SmsType(string msg, string attach)
        {
            if (!string.IsNullOrEmpty(attach)) return "MMS";
            return Ansi.GetByteCount(msg ?? "") > 88 ? "LMS" : "SMS";
        }

        static long Fee(DataRow branch, string smsType)
        {
            if (branch == null) return 0;
            return Number(S(branch, smsType == "MMS" ? "smsMmsFee" : smsType == "LMS" ? "smsLmsFee" : "smsAdverFee"));
        }

        #endregion

        public DataSet GetSmsFee(string pBranchID)
        {
            DataSet ds = Answer("smsExUseYN", "smsLmsFee", "smsMmsFee", "smsAdverFee");
            DataRow b = Branch(pBranchID);
            if (b != null) ds.Tables[0].Rows.Add(S(b, "smsExUseYN"), S(b, "smsLmsFee"), S(b, "smsMmsFee"), S(b, "smsAdverFee"));
            return ds;
        }

        public DataSet GetBranchNumList(string pBranchID, string pUnionID)
        {
            DataSet ds = Answer("NM", "CD");
            foreach (DataRow r in Rows(db["sms_sendnum"]).Where(r => S(r, "branchId") == pBranchID))
                ds.Tables[0].Rows.Add(S(r, "NM"), S(r, "CD"));
            return ds;
        }

        // The branch's corporations, after an "all" row.
        public DataSet GetCorpList(string pBranch, string pUnionID)
        {
            DataSet ds = Answer("NM", "CD");
            ds.Tables[0].Rows.Add("전체", "");
            foreach (DataRow r in Rows(db["cust_corp"]).Where(r => S(r, "branchId") == pBranch))
                ds.Tables[0].Rows.Add(S(r, "corpName"), S(r, "corpId"));
            return ds;
        }

        // Customers as recipients. pSearchDate is the tab's code, which says what the period applies to:
        // AllTab0 registered by the end, NewTab1 registered within it, UseTab2 used within it, MileageTab3 used
        // within it and holding mileage, SleepTab4 not used since its start, GroupTab5 used within it and in a
        // group, DayUseTab6 used within it on pUseDay's weekday (0 Sunday .. 6; today's when empty).
        // pSearchPart UseCnt/Mileage with a range and pSearchType CustNum/CustName narrow it further.
        public DataSet SelectCustList(string pSearchDate, string pStartDate, string pEndDate, string pSearchPart, string pStartPart, string pEndPart,
            string pSearchType, string pSearchVal, string pSearchHead, string pSearchBranch, string pSearchCorp, string pSearchGroup, string pSearchFilter,
            string pSearchFilterSend, string pSearchFilterNew, string pUnionID, string pUserBranchID, string pUseDay, string pDbName)
        {
            HashSet<string> branches;
            if (!string.IsNullOrEmpty(pSearchBranch)) branches = new HashSet<string> { pSearchBranch };
            else if (!string.IsNullOrEmpty(pSearchHead))
                branches = new HashSet<string>(Rows(db["cmm_branch"]).Where(r => S(r, "HEAD_ID") == pSearchHead).Select(r => S(r, "BRANCH_ID")));
            else branches = new HashSet<string> { pUserBranchID ?? "" };

            DateTime? start = Date(pStartDate), end = Date(pEndDate);
            DateTime? sentSince = Date(pSearchFilterSend), newSince = Date(pSearchFilterNew);
            int weekDay = string.IsNullOrEmpty(pUseDay) ? (int)DateTime.Now.DayOfWeek : (int)Number(pUseDay);
            string code = pSearchDate ?? "";

            DataSet ds = Answer("Cid1As", "branchId", "CustName", "UseCnt", "CancelCnt", "Mileage", "smsAdverDate", "WorkDay", "LastDate", "CorpName");
            foreach (DataRow c in Rows(db["cust_customer"]))
            {
                string branch = S(c, "branchId");
                if (!branches.Contains(branch)) continue;
                if (!string.IsNullOrEmpty(pSearchCorp) && S(c, "corpId") != pSearchCorp) continue;
                if (!string.IsNullOrEmpty(pSearchGroup) && S(c, "groupId") != pSearchGroup) continue;
                string cid = S(c, "cid1");
                if (pSearchFilter == "Y" && !Digits(cid).StartsWith("01")) continue;

                DateTime? first = Date(S(c, "firstDay")), last = Date(S(c, "lastDay"));
                if (code.StartsWith("AllTab") && !Between(first, null, end)) continue;
                if (code.StartsWith("NewTab") && !Between(first, start, end)) continue;
                if ((code.StartsWith("UseTab") || code.StartsWith("MileageTab") || code.StartsWith("GroupTab") || code.StartsWith("DayUseTab"))
                    && !Between(last, start, end)) continue;
                if (code.StartsWith("SleepTab") && (last == null || (start != null && last.Value.Date >= start.Value.Date))) continue;
                if (code.StartsWith("MileageTab") && Number(S(c, "mileage")) <= 0) continue;
                if (code.StartsWith("GroupTab") && S(c, "groupId") == "") continue;
                if (code.StartsWith("DayUseTab") && (int)last.Value.DayOfWeek != weekDay) continue;

                string part = pSearchPart == "UseCnt" ? "useCnt" : pSearchPart == "Mileage" ? "mileage" : null;
                if (part != null && ((pStartPart ?? "") != "" && Number(S(c, part)) < Number(pStartPart) || (pEndPart ?? "") != "" && Number(S(c, part)) > Number(pEndPart))) continue;
                if (pSearchType == "CustNum" && !Digits(cid).Contains(Digits(pSearchVal))) continue;
                if (pSearchType == "CustName" && S(c, "custName").IndexOf(pSearchVal ?? "", StringComparison.OrdinalIgnoreCase) < 0) continue;

                // The last advertising message sent to the number by this branch.
                string adverDate = Rows(Send).Where(s => S(s, "branchId") == branch && Digits(S(s, "phone")) == Digits(cid)
                        && Rows(Group).Any(g => S(g, "groupId") == S(s, "groupId") && S(g, "msgType") == AdvertisingType))
                    .Select(s => S(s, "nowDate")).DefaultIfEmpty("").Max();
                if (sentSince != null && Between(Date(adverDate), sentSince, null)) continue;
                if (newSince != null && Between(first, newSince, null)) continue;

                DataRow corp = Rows(db["cust_corp"]).FirstOrDefault(r => S(c, "corpId") != "" && S(r, "corpId") == S(c, "corpId"));
                ds.Tables[0].Rows.Add(cid, branch, S(c, "custName"), S(c, "useCnt"), S(c, "cancelCnt"), S(c, "mileage"),
                    adverDate, S(c, "firstDay"), S(c, "lastDay"), corp == null ? "" : S(corp, "corpName"));
            }
            return ds;
        }

        // Opens a send group and returns its id, after checking the hours for advertising ("timeout" outside them)
        // and that the billed branch's cash covers every recipient at the fee of the message's type ("-999"). Text saved with pSaveYN "Y"
        // becomes one of the branch's templates.
        public string InsertSmsMsgGroup(string pSendNum, int pSendLoop, string pSendTime, string pMsgType, int pSendCnt, string pSendMsg, string pAttach,
            string pSaveYN, string pBranchID, string pInsertBranchID, string pInsertID)
        {
            if (pSendCnt <= 0) return "발송대상이 없습니다";
            // Advertising goes out only from 9 am to 10 pm, at the booked time or now.
            DateTime at = string.IsNullOrEmpty(pSendTime) ? DateTime.Now : DateTime.ParseExact(pSendTime, "yyyyMMddHHmm", CultureInfo.InvariantCulture);
            if (pMsgType == AdvertisingType && (at.Hour < 9 || at.Hour >= 22)) return "timeout";
            DataRow branch = Branch(pBranchID);
            if (branch == null) return "문자발송이 등록되지 않은 지사입니다";
            string smsType = SmsType(pSendMsg, pAttach);
            long fee = Fee(branch, smsType);
            if (Number(S(branch, "cash")) < fee * pSendCnt) return "-999";

            DataTable groups = Group;
            string id = (Rows(groups).Select(r => Number(S(r, "groupId"))).DefaultIfEmpty(0).Max() + 1).ToString();
            DataRow cmm = Rows(db["cmm_branch"]).FirstOrDefault(r => S(r, "BRANCH_ID") == pBranchID);
            DataRow g = groups.NewRow();
            g["groupId"] = id;
            g["areaCode"] = cmm == null ? "" : S(cmm, "AREA_CODE");
            g["sendNum"] = pSendNum ?? "";
            g["sendLoop"] = pSendLoop.ToString();
            g["sendTime"] = pSendTime ?? "";
            g["msgType"] = pMsgType ?? "";
            g["smsType"] = smsType;
            g["sendCnt"] = pSendCnt.ToString();
            g["msg"] = pSendMsg ?? "";
            g["attach"] = pAttach ?? "";
            g["saveYN"] = pSaveYN ?? "N";
            g["branchId"] = pBranchID;
            g["insertBranchId"] = pInsertBranchID ?? "";
            g["insertId"] = pInsertID ?? "";
            g["insertDate"] = Now();
            g["fee"] = fee.ToString();
            groups.Rows.Add(g);

            if (pSaveYN == "Y") AddTemplate(pBranchID, pMsgType, "1", pSendMsg, "", pInsertID);
            db.Save();
            return id;
        }

        // Queues one batch of "number,mileage,useCnt|" recipients of the group, skipping refused numbers and
        // filling %마일리지% and %이용횟수% per recipient; each queued message is charged to the group's branch.
        // Returns how many recipients of the group are queued so far (all batches), "fail" for an unknown group.
        public string InsertSmsMsgSend(string pSmsGroupID, int pSendCnt, int pSelectedCnt, string pSendNum, string pRcvNum, string pSendTime, string pMsgType,
            string pSendMsg, string pBranchID, string pInsertBranchID, string pInsertID, string pUnionID)
        {
            DataRow g = Rows(Group).FirstOrDefault(r => S(r, "groupId") == pSmsGroupID);
            if (g == null) return "fail";
            DataRow branch = Branch(S(g, "branchId"));
            long fee = Number(S(g, "fee"));
            DateTime? booked = string.IsNullOrEmpty(pSendTime) ? (DateTime?)null
                : DateTime.ParseExact(pSendTime, "yyyyMMddHHmm", CultureInfo.InvariantCulture);
            bool now = booked == null || booked.Value <= DateTime.Now;

            DataTable send = Send;
            long msgId = Rows(send).Select(r => Number(S(r, "msgId"))).DefaultIfEmpty(0).Max();
            foreach (string item in (pRcvNum ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = item.Split(',');
                string phone = Digits(f[0]);
                if (phone == "" || Refused(S(g, "branchId"), phone, pMsgType)) continue;
                string msg = (pSendMsg ?? "").Replace("%마일리지%", f.Length > 1 ? f[1] : "").Replace("%이용횟수%", f.Length > 2 ? f[2] : "");
                bool valid = phone.StartsWith("01") && (phone.Length == 10 || phone.Length == 11);

                DataRow s = send.NewRow();
                s["msgId"] = (++msgId).ToString();
                s["groupId"] = pSmsGroupID;
                s["branchId"] = S(g, "branchId");
                s["callBack"] = pSendNum ?? "";
                s["phone"] = phone;
                s["msg"] = msg;
                s["nowDate"] = Now();
                s["sendDate"] = now ? Now() : booked.Value.ToString("yyyy-MM-dd HH:mm:ss");
                s["result"] = !now ? "0" : valid ? "2" : "1";
                s["description"] = !now ? "대기" : valid ? "성공" : "실패(잘못된 번호)";
                s["fee"] = now && valid ? fee.ToString() : "0";
                send.Rows.Add(s);
                if (branch != null) branch["cash"] = (Number(S(branch, "cash")) - fee).ToString();
            }
            db.Save();
            return Rows(send).Count(r => S(r, "groupId") == pSmsGroupID).ToString();
        }

        // Keeps the picture and returns the name it is kept under.
        public string UploadFile(byte[] pData, string pPath, string pFileName)
        {
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + pFileName;
            DataTable files = Files;
            DataRow r = files.NewRow();
            r["fileName"] = name;
            r["data"] = Convert.ToBase64String(pData ?? new byte[0]);
            r["insertDate"] = Now();
            files.Rows.Add(r);
            db.Save();
            return name;
        }

        // "" when the sender number may send; otherwise why not.
        public string GetSpamDid(string pSendNum, string pDbName)
        {
            string digits = Digits(pSendNum);
            return Rows(db["sms_spam"]).Any(r => Digits(S(r, "sendNum")) == digits)
                ? "스팸신고된 발신번호입니다. 다른 발신번호를 선택하십시오" : "";
        }

        // The branch's templates of one mode (1 single, 2 two in a row), of one group or of all (0).
        public DataSet SelectMsgType(string pHead, string pBranch, int pGroup, int pMode, string pDbName)
        {
            DataSet ds = pMode == 2 ? Answer("MsgSeq", "MsgGroup", "Msg", "Msg2") : Answer("MsgSeq", "MsgGroup", "Msg");
            foreach (DataRow r in Rows(MsgType).Where(r => S(r, "branchId") == pBranch && S(r, "mode") == pMode.ToString()
                && (pGroup == 0 || S(r, "msgGroup") == pGroup.ToString())))
            {
                if (pMode == 2) ds.Tables[0].Rows.Add(S(r, "msgSeq"), S(r, "msgGroup"), S(r, "msg"), S(r, "msg2"));
                else ds.Tables[0].Rows.Add(S(r, "msgSeq"), S(r, "msgGroup"), S(r, "msg"));
            }
            return ds;
        }

        // Saves the templates "~seq^group^msg[^msg2]~...": a known seq is changed, or deleted when left blank;
        // a new non-blank one is added (group 10804 when it has none); four parts make a two-message template.
        public string InsertSmsMsgType(string pMsgTypeString, string pBranchID, string pUserID, string pAreaCode)
        {
            DataTable t = MsgType;
            foreach (string item in (pMsgTypeString ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = item.Split('^');
                if (f.Length < 3) return "문자양식 형식이 잘못되었습니다";
                string msg = f[2], msg2 = f.Length > 3 ? f[3] : "";
                DataRow r = f[0] == "" ? null : Rows(t).FirstOrDefault(x => S(x, "msgSeq") == f[0] && S(x, "branchId") == pBranchID);
                if (r == null)
                {
                    if (msg.Trim() != "" || msg2.Trim() != "") AddTemplate(pBranchID, f[1] == "" || f[1] == "0" ? AdvertisingType : f[1], f.Length > 3 ? "2" : "1", msg, msg2, pUserID);
                }
                else if (msg.Trim() == "" && msg2.Trim() == "") r.Delete();
                else { r["msg"] = msg; r["msg2"] = msg2; }
            }
            t.AcceptChanges();
            db.Save();
            return "";
        }

        void AddTemplate(string branchId, string group, string mode, string msg, string msg2, string userId)
        {
            DataTable t = MsgType;
            DataRow r = t.NewRow();
            r["msgSeq"] = (Rows(t).Select(x => Number(S(x, "msgSeq"))).DefaultIfEmpty(0).Max() + 1).ToString();
            r["branchId"] = branchId;
            r["msgGroup"] = group;
            r["mode"] = mode;
            r["msg"] = msg;
            r["msg2"] = msg2;
            r["insertId"] = userId ?? "";
            r["insertDate"] = Now();
            t.Rows.Add(r);
        }
    }
}
