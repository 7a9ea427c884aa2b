using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace Client.Driver.Ap
{
    public partial class DriverInit : Form
    {
        private const int SM_CX = 0;
        private const int SM_CY = 1;
        private static IntPtr HWND_TOP = IntPtr.Zero;
        private const int _SHOWWINDOW = 0x00000040;
        private const int WM_USER = 0x0400;
        private const int WM_MSG = WM_USER + 0x6be;
        private const int WM_CUSTOMMSG = WM_USER + 0x6be;
        private const int WM_COPYDATA = 0x0004a;

        Client.Driver.Common.clsInfo.UserInfo mUserInfo;
        private string mId = "";
        private string mPw = "";
        private string mLoginData = "";
        private string mProgramName = "DorrivelI";
        
        struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }
        public DriverInit()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
            bool rst = false;
            // Reading Handle forces the window to be created, so the login sender has a handle to
            // send WM_COPYDATA to.
            System.IntPtr intptr = this.Handle;
            rst = Client.MngComn.MngComn.GetLoginInfo(mProgramName, intptr);
            if (!rst)
            {
                MessageBox.Show("[로드실패]주문접수CS로그인해주십시오","기사관리");
                this.Dispose();
            }
        }

        private delegate void CloseDelegate();

        private void LoginThread()
        {
            // Expects "id pw" separated by a space; "kim 1234" gives id "kim" and password "1234".
            // Any further words are ignored.
            if (mLoginData.Split(' ').Length < 2)
            {
                MessageBox.Show("주문접수CS로그인해주십시오-x", "기사관리");
                Application.Exit();  
            }
            else
            {
                mId = mLoginData.Split(' ')[0];
                mPw = mLoginData.Split(' ')[1];


                Client.Driver.Common.clsInfo.UserInfo rst = Client.Driver.Common.clsComn.CheckLogin(mId, mPw);
                mUserInfo = rst;
                if (rst == null)
                {
                    MessageBox.Show("[로그인실패]주문접수CS로그인해주십시오", "기사관리");
                    Application.Exit();
                }
                else
                {
                    // A non-empty mResult is a message to show, and the login is refused.
                    if (rst.mResult != "")
                    {
                        MessageBox.Show(rst.mResult, "기사관리");
                        Application.Exit();
                    }
                    else
                    {                        
                        // This runs on a worker thread, so BindDriver, which creates forms, is
                        // marshalled to the UI thread.
                        this.Invoke(new CloseDelegate(BindDriver));
                    }
                }
            }
        }

        public void BindDriver()
        {
            ingBar.TimerStop();

            DriverMain Ch = new DriverMain();
            Ch.SaveDriverInit(mUserInfo, this);
            Ch.Show();

            // Another Client.Driver process whose main window title equals this title means the
            // user already has a window open. Keep this title in step with SaveDriverInit.
            Process[] processArr = Process.GetProcessesByName("Client.Driver");
            string myapp = "기사관리프로그램 (" + mUserInfo.mBranchName + " - " + mUserInfo.mUserName + ")";

            for (int i = 0; i < processArr.Length; i++)
            {
                if (Process.GetCurrentProcess().Id != processArr[i].Id)
                {
                    string otherapp = processArr[i].MainWindowTitle.ToString();

                    if (myapp == otherapp)
                    {
                        Application.Exit();
                    }
                }
            }

            // The form is hidden rather than closed because DriverMain disposes it when it closes.
            this.Visible = false;
            this.ShowInTaskbar = false;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_COPYDATA:
                    try
                    {
                        COPYDATASTRUCT mystr = new COPYDATASTRUCT();
                        Type mytype = mystr.GetType();
                        mystr = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, mytype);
                        // An empty payload is ignored and no login starts.
                        if (mystr.cbData > 0)
                        {
                            byte[] buffer = new byte[mystr.cbData];
                            Marshal.Copy(mystr.lpData, buffer, 0, mystr.cbData);
                            System.Text.ASCIIEncoding str = new System.Text.ASCIIEncoding();
                            // ASCII decoding turns any non-ASCII byte into '?'.
                            mLoginData = new String(str.GetChars(buffer));

                            // The check runs off the UI thread so the message loop and progress
                            // bar keep going.
                            Thread Th = new Thread(LoginThread);
                            Th.Start();
                            ingBar.TimerStart();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }

                    break;
                case WM_MSG:
                    MessageBox.Show("CustEx : Recv Message - " + m.Msg + " " + m.WParam + " " + m.LParam);
                    break;
            }
            base.WndProc(ref m);
        }
    }
}
