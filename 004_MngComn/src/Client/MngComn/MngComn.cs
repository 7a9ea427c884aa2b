/*
 * Static helpers, exposed through a COM-visible serviced component, for a client that reads
 * fixed-size named memory-mapped blocks, runs named stored procedures through the CS_Comn_Biz SOAP
 * proxy and signals another process's window. Every procedure call builds a "name,type,value|"
 * parameter string and passes it with a procedure name and the "INT_Main" database key. The
 * proxy's address comes from the static mServerAddress, which is set once from an ini file in the
 * current directory when this type is first initialized. That directory must therefore hold the
 * ini file before any member is first touched.
 */
using System;
using System.Text;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Web;
using System.IO;
using Client.MngComn.Common;

namespace Client.MngComn
{
    /// <summary>
    /// AutoDual gives COM clients a class interface that includes every public member, and
    /// ConstructionEnabled supplies "None" as the default construction string.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ConstructionEnabled(true, Default = "None")]
    public class MngComn : ServicedComponent
    {
        #region  메모리맵

        const int WM_USER = 0x0400;
        //확장프로세스에서 호출하는 메세지
        const int WM_MSG = 0x06BE;
        /// <summary>
        /// Equals WM_USER + 0x2BE, in the application-defined range that starts at WM_USER;
        /// GetLoginInfo sends this id.
        /// </summary>
        const int WM_CUSTOMMSG = 0x06BE;
        const int WM_COPYDATA = 0x4A;

        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(uint hwnd,       // Handle to destination window.
           int msg,  // Message.
           int wparam,       // First message parameter.
           IntPtr lparam     // Second message parameter.
        );

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string strClassName,
            string strWindowName);

        /// <summary>
        /// Copies the key's value into retVal, up to size characters, and copies def instead when
        /// the section or key is missing.
        /// </summary>
        [DllImport("kernel32")]   // ini
        static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Builds a two-column (name, value) list for a selection control, headed by a placeholder
        /// row with an empty value.
        /// </summary>
        public static System.Data.DataTable GetBranchList(string pLType, string pSType, string pArea,
            string pCity, string pHead, string pBranch, string pId)
        {

            #region 메모리VIEW 설정

            string returnValue = "";

            byte[] value = new byte[5120];
            StringBuilder param1 = null;

            param1 = new StringBuilder("");

            System.Data.DataTable dataT = new System.Data.DataTable();

            clsData.MemoryMappedFile logininfo;
            clsData.MemoryMappedFileView logininfoView;

            logininfo = clsData.MemoryMappedFile.CreateFile(
                        "Dorrivel_Login_Info",
                        clsData.MemoryMappedFile.FileAccess.ReadWirte,
                        4096);

            // Reads 5120 bytes from offset 0; if CreateView returns null, the buffer stays all
            // zeros.
            logininfoView = logininfo.CreateView(0, 5120, clsData.MemoryMappedFileView.ViewAccess.ReadWrite);

            if (logininfoView != null)
            {
                logininfoView.ReadBytes(value);
                logininfoView.Close();
            }
            logininfo.Close();

            // Encoding.Default is the system ANSI code page, and the whole buffer is decoded,
            // including trailing zero bytes.
            System.Text.Encoding encode = System.Text.Encoding.Default;
            returnValue = encode.GetString(value);

            #endregion

            returnValue = "X";

            #region 프로시저
            if (returnValue == "X")
            {
                // pBranch is not part of the parameter string; it travels as the separate branch
                // argument of the service call.
                param1.AppendFormat("ListType,string,{0}|", pLType);
                param1.AppendFormat("SearchType,string,{0}|", pSType);
                param1.AppendFormat("FindAreaCode,string,{0}|", pArea);
                param1.AppendFormat("FindCityCode,string,{0}|", pCity);
                param1.AppendFormat("FindHeadID,string,{0}|", pHead);
                param1.AppendFormat("UserID,string,{0}|", pId);


                dataT.Columns.Add("name", typeof(string));
                dataT.Columns.Add("value", typeof(string));

                CS_Comn_Biz CBiz = new CS_Comn_Biz();

                // Constructing the proxy reads mServerAddress, so this call fails if the server
                // address could not be formed during type initialization.
                System.Data.DataSet dataD = CBiz.Comn_NTx_DataSet("sp_cmm_getUserSosok", "INT_Main",
                    param1.ToString(), 0, pBranch, pId);

                System.Data.DataRow NDR = dataT.NewRow();
                NDR["name"] = "선택";
                NDR["value"] = "";
                dataT.Rows.Add(NDR);

                #region 본부세팅
                // Each result row maps its NM column to name and its CD column to value, after the
                // placeholder.
                if (dataD.Tables[0] != null && dataD.Tables[0].Rows.Count > 0)
                {
                    foreach (System.Data.DataRow DRow in dataD.Tables[0].Rows)
                    {
                        System.Data.DataRow NDRow = dataT.NewRow();
                        NDRow["name"] = DRow["NM"];
                        NDRow["value"] = DRow["CD"];
                        dataT.Rows.Add(NDRow);
                    }
                }
                #endregion
            }
            else
            {
                dataT.Columns.Add("name", typeof(string));
                dataT.Columns.Add("value", typeof(string));

                System.Data.DataRow TDR = dataT.NewRow();
                TDR["name"] = "선택";
                TDR["value"] = "";
                dataT.Rows.Add(TDR);
                int index = 0;

                // A pLType other than A, C, H or B leaves index at 0, so the first section is
                // used.
                if (pLType == "A")
                {
                    index = 0;
                }
                else if (pLType == "C")
                {
                    index = 1;
                }
                else if (pLType == "H")
                {
                    index = 2;
                }
                else if (pLType == "B")
                {
                    index = 3;
                }

                for (int i = 0; i < returnValue.Split(new char[] { '\u0001' })[index].Split(new char[] { '\u0003' }).Length; i++)
                {
                    System.Data.DataRow NDR = dataT.NewRow();
                    NDR["name"] = returnValue.Split(new char[] { '\u0001' })[index].Split(new char[] { '\u0003' })[i].Split(new char[] { '\u0002' })[1];
                    NDR["value"] = returnValue.Split(new char[] { '\u0001' })[index].Split(new char[] { '\u0003' })[i].Split(new char[] { '\u0002' })[0];
                    dataT.Rows.Add(NDR);
                }

            }
            #endregion

            return dataT;
        }

        #endregion

        /// <summary>
        /// Set during type initialization, before any static method body runs, and read by every
        /// new CS_Comn_Biz.
        /// </summary>
        public static string mServerAddress = GetServerAddress();

        /// <summary>
        /// Returns exactly 512 decoded characters, padded with '\0' where the shared block holds
        /// zero bytes, so callers must trim before comparing.
        /// </summary>
        public static string GetSearchData()
        {
            #region 메모리VIEW 설정

            string returnValue = "";

            byte[] value = new byte[512];

            clsData.MemoryMappedFile logininfo;
            clsData.MemoryMappedFileView logininfoView;

            logininfo = clsData.MemoryMappedFile.CreateFile(
                        "Dorrivel_Search_Info",
                        clsData.MemoryMappedFile.FileAccess.ReadWirte,
                        512);

            logininfoView = logininfo.CreateView(0, 512, clsData.MemoryMappedFileView.ViewAccess.ReadWrite);

            if (logininfoView != null)
            {
                logininfoView.ReadBytes(value);
                logininfoView.Close();
            }
            logininfo.Close();

            System.Text.Encoding encode = System.Text.Encoding.Default;
            returnValue = encode.GetString(value);

            #endregion

            return returnValue;
        }

        /// <summary>
        /// The trailing empty "result" entry reserves the output slot that the procedure fills; the
        /// service's string reply is returned as-is.
        /// </summary>
        public static string CheckAuthMenu(string pMenuSeq, string pBtnSeq, string pBranch, string pId)
        {
            StringBuilder param1 = null;

            param1 = new StringBuilder("");

            param1.AppendFormat("menuSeq,string,{0}|", pMenuSeq);
            param1.AppendFormat("btnSeq,string,{0}|", pBtnSeq);
            param1.AppendFormat("userID,string,{0}|", pId);
            param1.AppendFormat("result,string,{0}|", "");

            CS_Comn_Biz CBiz = new CS_Comn_Biz();

            string returnValue = CBiz.Comn_NTx_String("sp_cmm_getMenuAuth", "INT_Main",
                param1.ToString(), 0, pBranch, pId);

            return returnValue;

        }

        public static string CheckAuthMenu(string pMenuSeq, string pBtnSeq, string pMode, string pBranch, string pId)
        {
            StringBuilder param1 = null;

            param1 = new StringBuilder("");

            param1.AppendFormat("menuSeq,string,{0}|", pMenuSeq);
            // The mode rides in the btnSeq value behind a caret; for example, "5" and "U" become
            // "btnSeq,string,5^U|".
            param1.AppendFormat("btnSeq,string,{0}^{1}|", pBtnSeq, pMode);
            param1.AppendFormat("userID,string,{0}|", pId);
            param1.AppendFormat("result,string,{0}|", "");

            CS_Comn_Biz CBiz = new CS_Comn_Biz();

            string returnValue = CBiz.Comn_NTx_String("sp_cmm_getMenuAuth", "INT_Main",
                param1.ToString(), 0, pBranch, pId);

            return returnValue;

        }

        /// <summary>
        /// pMenuSeq is formatted as a decimal integer string; pData is inserted unescaped, so it
        /// must not contain the separators ',' or '|'.
        /// </summary>
        public static string SaveMenuAuth(string pWorkSeq, int pMenuSeq, string pBtnSeq, string pFlag, string pData,
            string pBranch, string pId)
        {
            StringBuilder param1 = null;

            param1 = new StringBuilder("");

            param1.AppendFormat("workSeq,string,{0}|", pWorkSeq);
            param1.AppendFormat("userId,string,{0}|", pId);
            param1.AppendFormat("menuSeq,string,{0}|", pMenuSeq);
            param1.AppendFormat("btnSeq,string,{0}|", pBtnSeq);
            param1.AppendFormat("flag,string,{0}|", pFlag);
            param1.AppendFormat("data,string,{0}|", pData);
            param1.AppendFormat("result,string,{0}|", "");

            CS_Comn_Biz CBiz = new CS_Comn_Biz();

            string returnValue = CBiz.Comn_NTx_String("sp_cmm_saveMenuAuth", "INT_Main",
                param1.ToString(), 0, pBranch, pId);

            return returnValue;

        }

        //로그인 확인 : RESULT 가 "" 이면 로그인, 아니면 거부 사유. 서버에 연결하지 못하면 null
        public static System.Data.DataTable CheckLogin(string pId, string pPw)
        {
            // The branch argument is sent empty because no branch is known before login.
            StringBuilder param1 = null;

            param1 = new StringBuilder("");

            param1.AppendFormat("UserID,string,{0}|", pId);
            param1.AppendFormat("UserPW,string,{0}|", pPw);
            param1.AppendFormat("result,string,{0}|", "");

            CS_Comn_Biz CBiz = new CS_Comn_Biz();

            try
            {
                System.Data.DataSet dataD = CBiz.Comn_NTx_DataSet("sp_cmm_getLoginInfo", "INT_Main",
                    param1.ToString(), 0, "", pId);

                // Only the first table is returned; exceptions other than WebException, such as a
                // SOAP fault, reach the caller.
                return dataD.Tables[0];
            }
            catch (System.Net.WebException)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true whenever a top-level window whose class name equals pProcess exists,
        /// whatever the target does with the message.
        /// </summary>
        public static bool GetLoginInfo(string pProcess, IntPtr pHandle)
        {
            bool result = false;

            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcessesByName(pProcess);
            uint extHwnd = (uint)FindWindow(pProcess, null);

            if (extHwnd > 0)
            {
                //확장프로세서에 메세지 던진다
                SendMessage(extHwnd, WM_CUSTOMMSG, (int)pHandle, IntPtr.Zero);

                result = true;

            }
            else
            {
                result = false;
            }

            return result;
        }

        #region 공통 함수

        #region 작업서버 정보

        //iniFile Read
        public static string GetServerAddress()
        {
            // The default capacity of 16 limits the value read to 15 characters, which is enough
            // for the "0" comparison below.
            StringBuilder aux = new StringBuilder();
            StringBuilder server = new StringBuilder(255);

            //작업서버 주소가 있으면 그 주소
            GetPrivateProfileString("TEST", "URL_SERVER", "", server, server.Capacity, Directory.GetCurrentDirectory() + "\\Dorrivel.ini");

            if (server.ToString() != "")
            {
                return server.ToString();
            }

            GetPrivateProfileString("TEST", "URL_PRODUCTION", "", aux, aux.Capacity, Directory.GetCurrentDirectory() + "\\Dorrivel.ini");

            // A missing URL_PRODUCTION yields "", which differs from "0", so the production
            // address is chosen; only an explicit "0" selects the test address.
            if (aux.ToString() != "0")
            {
                return "https://app.example";
            }
            else
            {
                return "https://test.example";
            }
        }

        #endregion

        #endregion
    }
}
