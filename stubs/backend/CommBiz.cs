// Stand-in for the common web service /cs/cs_comn_biz.asmx (CS_Comn_Biz): runs the named stored
// procedures of the organisation, login and menu-rights tables in seed/comn.xml.
// The parameters come as "name,type,value|" repeated; a value may hold ',' but not '|'.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Backend
{
    [Asmx("/cs/cs_comn_biz.asmx")]
    public class CS_Comn_Biz
    {
        readonly Db db;
        readonly Random random = new Random();

        public CS_Comn_Biz(Db db) { this.db = db; }

        public DataSet Comn_NTx_DataSet(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId)
        {
            Dictionary<string, string> p = Params(pParam);
            switch (pName)
            {
                case "sp_cmm_getUserSosok": return GetUserSosok(p);
                case "sp_cmm_getLoginInfo": return GetLoginInfo(p);
            }
            throw new InvalidOperationException("unknown procedure " + pName);
        }

        public string Comn_NTx_String(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId)
        {
            Dictionary<string, string> p = Params(pParam);
            switch (pName)
            {
                case "sp_cmm_getMenuAuth": return GetMenuAuth(p);
                case "sp_cmm_saveMenuAuth": return SaveMenuAuth(p, pUserBranchId);
            }
            throw new InvalidOperationException("unknown procedure " + pName);
        }

        static Dictionary<string, string> Params(string pParam)
        {
            Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string item in (pParam ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split(new[] { ',' }, 3);
                p[parts[0]] = parts.Length > 2 ? parts[2] : "";
            }
            return p;
        }

        static string Get(Dictionary<string, string> p, string name)
        {
            string v;
            return p.TryGetValue(name, out v) ? v : "";
        }

        DataRow User(string id)
        {
            return db["cmm_user"].Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["USER_ID"] == id);
        }

        // Lists of areas (A), cities (C), head offices (H) or branches (B) as CD/NM, narrowed by the
        // area, city and head office asked for, and to the union of the user when the user is known.
        DataSet GetUserSosok(Dictionary<string, string> p)
        {
            string area = Get(p, "FindAreaCode"), city = Get(p, "FindCityCode"), head = Get(p, "FindHeadID");
            DataRow user = User(Get(p, "UserID"));
            string union = user == null ? "" : (string)user["UNION_ID"];
            HashSet<string> unionHeads = new HashSet<string>(db["cmm_head"].Rows.Cast<DataRow>()
                .Where(r => union == "" || (string)r["UNION_ID"] == union).Select(r => (string)r["HEAD_ID"]));
            IEnumerable<string[]> list;
            switch (Get(p, "ListType"))
            {
                case "A":
                    list = db["cmm_area"].Rows.Cast<DataRow>().Select(r => new[] { (string)r["AREA_CODE"], (string)r["AREA_NAME"] });
                    break;
                case "C":
                    list = db["cmm_city"].Rows.Cast<DataRow>().Where(r => area == "" || (string)r["AREA_CODE"] == area)
                        .Select(r => new[] { (string)r["CITY_CODE"], (string)r["CITY_NAME"] });
                    break;
                case "H":
                    list = db["cmm_head"].Rows.Cast<DataRow>()
                        .Where(r => unionHeads.Contains((string)r["HEAD_ID"]) && (area == "" || (string)r["AREA_CODE"] == area)
                            && (city == "" || (string)r["CITY_CODE"] == city))
                        .Select(r => new[] { (string)r["HEAD_ID"], (string)r["HEAD_NAME"] });
                    break;
                case "B":
                    list = db["cmm_branch"].Rows.Cast<DataRow>()
                        .Where(r => unionHeads.Contains((string)r["HEAD_ID"]) && (head == "" || (string)r["HEAD_ID"] == head)
                            && (area == "" || (string)r["AREA_CODE"] == area) && (city == "" || (string)r["CITY_CODE"] == city))
                        .Select(r => new[] { (string)r["BRANCH_ID"], (string)r["BRANCH_NAME"] });
                    break;
                default:
                    throw new ArgumentException("unknown ListType " + Get(p, "ListType"));
            }
            DataTable t = new DataTable("Table");
            t.Columns.Add("CD");
            t.Columns.Add("NM");
            foreach (string[] row in list) t.Rows.Add(row);
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        // One row: RESULT "" when the id and password match a user in use, otherwise the refusal.
        DataSet GetLoginInfo(Dictionary<string, string> p)
        {
            string id = Get(p, "UserID");
            DataRow user = User(id);
            DataTable t = new DataTable("Table");
            foreach (string c in new[] { "RESULT", "USER_ID", "USER_NAME", "BRANCH_ID", "BRANCH_NAME", "HEAD_ID", "UNION_ID", "AREA_CODE", "CENTER_ID" })
                t.Columns.Add(c);
            DataRow row = t.NewRow();
            foreach (DataColumn c in t.Columns) row[c] = "";
            row["USER_ID"] = id;
            if (user == null)
                row["RESULT"] = "등록되지 않은 사용자입니다";
            else if ((string)user["USER_PW"] != Get(p, "UserPW"))
                row["RESULT"] = "비밀번호가 일치하지 않습니다";
            else if ((string)user["USE_YN"] != "Y")
                row["RESULT"] = "사용이 중지된 사용자입니다";
            else
            {
                foreach (string c in new[] { "USER_NAME", "BRANCH_ID", "HEAD_ID", "UNION_ID", "AREA_CODE", "CENTER_ID" })
                    row[c] = user[c];
                DataRow branch = db["cmm_branch"].Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["BRANCH_ID"] == (string)user["BRANCH_ID"]);
                row["BRANCH_NAME"] = branch == null ? "" : branch["BRANCH_NAME"];
            }
            t.Rows.Add(row);
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        // "" when the user holds the right to the menu's button (btnSeq may be "button^mode"; a right
        // with an empty MODE covers every mode), otherwise the refusal.
        string GetMenuAuth(Dictionary<string, string> p)
        {
            string[] btn = Get(p, "btnSeq").Split('^');
            string mode = btn.Length > 1 ? btn[1] : "";
            bool allowed = db["cmm_menu_auth"].Rows.Cast<DataRow>().Any(r => (string)r["USER_ID"] == Get(p, "userID")
                && (string)r["MENU_SEQ"] == Get(p, "menuSeq") && (string)r["BTN_SEQ"] == btn[0]
                && ((string)r["MODE"] == "" || (string)r["MODE"] == mode));
            return allowed ? "" : "해당 메뉴에 대한 권한이 없습니다";
        }

        // Logs the action and answers "workSeq^validMobileNum^validNum". A user who needs SMS
        // authorisation gets a new code, kept in the log with the number it goes to; a user who does
        // not gets "^^".
        string SaveMenuAuth(Dictionary<string, string> p, string pUserBranchId)
        {
            DataRow user = User(Get(p, "userId"));
            if (user == null) throw new ArgumentException("unknown user " + Get(p, "userId"));
            DataTable log = db["cmm_auth_log"];
            bool needsAuth = (string)user["SMS_AUTH_YN"] == "Y";
            string workSeq = (log.Rows.Cast<DataRow>().Select(r => int.Parse((string)r["WORK_SEQ"])).DefaultIfEmpty(0).Max() + 1).ToString();
            string mobile = needsAuth ? (string)user["MOBILE"] : "";
            string validNum = needsAuth ? random.Next(100000, 1000000).ToString() : "";
            DataRow row = log.NewRow();
            row["WORK_SEQ"] = workSeq;
            row["USER_ID"] = user["USER_ID"];
            row["BRANCH_ID"] = pUserBranchId ?? "";
            row["MENU_SEQ"] = Get(p, "menuSeq");
            row["BTN_SEQ"] = Get(p, "btnSeq");
            row["FLAG"] = Get(p, "flag");
            row["DATA"] = Get(p, "data");
            row["MOBILE"] = mobile;
            row["AUTH_NUM"] = validNum;
            row["REG_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            log.Rows.Add(row);
            db.Save();
            return needsAuth ? workSeq + "^" + mobile + "^" + validNum : "^^";
        }
    }
}
