/*
 * Hosts four SMS panels from PelneTra in one window and logs the user in before giving them user
 * and shared data. At start, the parameterless constructor looks for a window whose class is
 * mProgramName. If one exists, it sends that window this form's handle, and Load then waits up to
 * five seconds for a WM_COPYDATA reply carrying "id password", which WndProc stores in mLoginData.
 * Without such a window or reply, Load falls back to command-line credentials or the saved UserID
 * setting, and the menu handlers show one panel at a time.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PelneTra;

namespace MelbeMex
{
    public partial class SmsAP : Form
    {    
        private const int WM_USER = 1024;
        /// <summary>
        /// Both custom constants equal 1024 + 678 = 1702, so the WM_CUSTOMMSG case in WndProc also
        /// matches WM_MSG.
        /// </summary>
        const int WM_MSG = WM_USER + 678;
        const int WM_CUSTOMMSG = WM_USER + 678;
        /// <summary>
        /// 0x004A is the Win32 message whose LParam points at a COPYDATASTRUCT.
        /// </summary>
        const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Mirrors the Win32 COPYDATASTRUCT field order so Marshal.PtrToStructure can read it.
        /// lpData points at cbData bytes owned by the sender and valid only while the message is
        /// handled.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        private String mId = "";
        private String mPw = "";
        /// <summary>
        /// Filled by WndProc from WM_COPYDATA and polled by SmsAP_Load; an empty string means no
        /// reply has arrived.
        /// </summary>
        private String mLoginData = "";
        private Boolean mYn = false;
        /// <summary>
        /// True when no window of class mProgramName was found, which sends Load straight to the
        /// saved-ID login.
        /// </summary>
        private Boolean mByPass = false;
        /// <summary>
        /// Limits Login to a single retry with blank credentials.
        /// </summary>
        private Boolean mReTry = false;
        private String mProgramName = "CallmartI";
        /// <summary>
        /// Set only when a message was sent; Load waits until five seconds after it.
        /// </summary>
        private DateTime mStartTime;

        /// <summary>
        /// SendMessage is synchronous, so the constructor blocks until the other window has handled
        /// the message.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(uint hwnd, int msg, int wparam, IntPtr lparam);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(String strClassName, String strWindowName);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
        
        public SmsAP()
        {
            InitializeComponent();

            Process[] prevCurrProc = Process.GetProcessesByName(mProgramName);
            // mProgramName is passed as the window class name; a zero handle means no such window
            // exists.
            uint prevProc = (uint)FindWindow(mProgramName,null);

            if (prevProc > 0)
            {
                // Reading Handle creates the window handle now, so the peer has a valid target for
                // its WM_COPYDATA reply before the form is shown.
                IntPtr hWnd = this.Handle;
                mStartTime = DateTime.Now;
                SendMessage(prevProc, WM_CUSTOMMSG, (int)hWnd, IntPtr.Zero);
            }
            else
            {
                mByPass = true;
            }
        }

        /// <summary>
        /// Leaves mByPass false and mStartTime at DateTime.MinValue. Load therefore skips the wait
        /// loop, because MinValue plus 5 s compares below Now and gives -1, and it tries the args
        /// credentials first.
        /// </summary>
        public SmsAP(string[] args)
        {
            InitializeComponent();

            if (args.Length >= 2)
            {
                mId = args[0];
                mPw = args[1];
            }
        }

        private void SmsAP_Load(object sender, EventArgs e)
        {
            if (mByPass)
            {
                if (MelbeMex.Properties.Settings.Default.UserID != "")
                {
                    Login(MelbeMex.Properties.Settings.Default.UserID,"",true);
                }
                else
                {
                    Login("", "", false);
                }
            }
            else
            {
                // CompareTo stays positive while the five-second deadline is ahead; the loop ends
                // on a reply or once the result is zero or negative.
                int ret = (mStartTime.AddSeconds(5)).CompareTo(DateTime.Now);
                while (ret > 0)
                {
                    if (mLoginData != "")
                    {
                        // A reply such as "kim 1234" splits into id "kim" and password "1234", and
                        // extra tokens are ignored. A reply without a space disposes the form.
                        if ((mLoginData.Split(' ')).Length >= 2)
                        {
                            mId = mLoginData.Split(' ')[0];
                            mPw = mLoginData.Split(' ')[1];
                            Login(mId, mPw, mYn);
                            ret = -1;
                        }
                        else
                        {
                            Dispose();
                            ret = -1;
                        }
                    }
                    else
                    {
                        ret = (mStartTime.AddSeconds(5)).CompareTo(DateTime.Now);    
                    }
                }

                // Reached with no reply: credentials from args win, then the saved UserID with the
                // save flag set, then a blank login.
                if (mLoginData == "")
                {
                    if (mId != "" && mPw != "")
                    {
                        Login(mId, mPw, false);
                    }
                    else 
                    {
                        if (MelbeMex.Properties.Settings.Default.UserID != "")
                        {
                            Login(MelbeMex.Properties.Settings.Default.UserID, "", true);
                        }
                        else
                        {
                            Login("", "", false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The parameters shadow the fields of the same names, so the fields are not changed here.
        /// CheckLogin returns null on failure; the first failure retries once with blank
        /// credentials, and a second one disposes the form.
        /// </summary>
        private void Login(String mId, String mPw, Boolean mYn)
        {
            CommonUtil.UserInfo ui = CommonUtil.CheckLogin(mId, mPw, mYn);
            if (ui == null)
            {
                if (!mReTry)
                {
                    mReTry = true;
                    // CheckLogin with no credentials shows its own login dialog; this form is never
                    // shown, so it is released at once.
                    LoginForm frm = new LoginForm();
                    frm.Dispose();
                    Login("", "", false);
                }
                else
                {
                    Dispose();
                }
            }
            else
            {
                // Storing or clearing UserID and then calling Save persists the user-scoped
                // setting that later starts use for auto-login.
                if (ui.mSaveYN)
                {
                    MelbeMex.Properties.Settings.Default.UserID = ui.mUserID;
                }
                else
                {
                    MelbeMex.Properties.Settings.Default.UserID = "";
                }
                MelbeMex.Properties.Settings.Default.Save();

                this.Text = "문자발송관리 (" + ui.mBranchName + "-" + ui.mUserName + ")";
                // One ShareInfo is fetched and the same user info goes to all four panels.
                // toolLogout_Click repeats these steps, so changes here belong there too.
                CommonUtil.ShareInfo si = CommonUtil.GetShareData();
                this.SmsSendDll.SaveUserInfo(ui, si);
                this.SmsRejectDll.SaveUserInfo(ui, si);
                this.SmsConfigDll.SaveUserInfo(ui, si);
                this.SmsResultDll.SaveUserInfo(ui, si);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Every message, handled or not, is still passed to base.WndProc at the end.
            switch (m.Msg)
            {
                case WM_CUSTOMMSG:
                    MessageBox.Show("SmsAP : Recv Message - " + m.Msg + " " + m.WParam + " " + m.LParam);
                    break;
                case WM_COPYDATA:
                    try
                    {
                        COPYDATASTRUCT cds = new COPYDATASTRUCT();
                        cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                        // A zero byte count leaves mLoginData unchanged. Bytes are decoded as
                        // ASCII, so any byte above 127 becomes '?'.
                        if (cds.cbData > 0)
                        {
                            byte[] buffer = new byte[cds.cbData];
                            Marshal.Copy(cds.lpData, buffer, 0, cds.cbData);
                            System.Text.Encoding ascii = System.Text.Encoding.ASCII;
                            mLoginData = new string(ascii.GetChars(buffer));
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// The four panels share position (0,23) and the same size, so each menu handler shows
        /// exactly one panel and hides the rest. Only the send panel is also cleared.
        /// </summary>
        private void menuSend_Click(object sender, EventArgs e)
        {
            SmsSendDll.Visible = true;
            SmsSendDll.ClearDisplay();
            SmsRejectDll.Visible = false;
            SmsConfigDll.Visible = false;
            SmsResultDll.Visible = false;
        }

        private void menuReject_Click(object sender, EventArgs e)
        {
            SmsRejectDll.Visible = true;
            SmsSendDll.Visible = false;
            SmsConfigDll.Visible = false;
            SmsResultDll.Visible = false;
        }

        private void menuConfig_Click(object sender, EventArgs e)
        {
            SmsRejectDll.Visible = false;
            SmsSendDll.Visible = false;
            SmsConfigDll.Visible = true;
            SmsResultDll.Visible = false;
        }

        private void menuResult_Click(object sender, EventArgs e)
        {
            SmsRejectDll.Visible = false;
            SmsSendDll.Visible = false;
            SmsConfigDll.Visible = false;
            SmsResultDll.Visible = true;
        }

        private void toolLogout_Click(object sender, EventArgs e)
        {
            // The form stays hidden while CheckLogin runs. Only three panels are cleared; the
            // config panel keeps its data.
            Visible = false;

            SmsSendDll.dataClear();
            SmsRejectDll.dataClear();
            SmsResultDll.dataClear();

            // Uses the fields mId, mPw and mYn, which come from args or the WM_COPYDATA reply, not
            // from the last Login call. A null result closes the form.
            CommonUtil.UserInfo ui = CommonUtil.CheckLogin(mId, mPw, mYn);
            if (ui == null)
            {
                Dispose();
            }
            else
            {
                Visible = true;
                if (ui.mSaveYN)
                {
                    MelbeMex.Properties.Settings.Default.UserID = ui.mUserID;
                }
                else
                {
                    MelbeMex.Properties.Settings.Default.UserID = "";
                }
                MelbeMex.Properties.Settings.Default.Save();

                this.Text = "문자발송관리 (" + ui.mBranchName + "-" + ui.mUserName + ")";
                CommonUtil.ShareInfo si = CommonUtil.GetShareData();
                this.SmsSendDll.SaveUserInfo(ui, si);
                this.SmsRejectDll.SaveUserInfo(ui, si);
                this.SmsConfigDll.SaveUserInfo(ui, si);
                this.SmsResultDll.SaveUserInfo(ui, si);
            }
        }

        /// <summary>
        /// Dispose closes the form and releases its resources.
        /// </summary>
        private void toolClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
