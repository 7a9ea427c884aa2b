using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;  

using Client.Driver.Common;
using Client.MngComn;

namespace Client.Driver.Ap
{
    public partial class DriverInit : Form
    {              
       private const int SM_CX = 0;
       private const int SM_CY = 1;
       private const int _SHOWWINDOW = 0x0040;
       static IntPtr HWND_TOP = IntPtr.Zero;

       
       const int WM_USER = 0x400;
       const int WM_MSG = WM_USER + 702;
       const int WM_CUSTOMMSG = WM_USER + 702;
       const int WM_COPYDATA = 0x004A;

       /// <summary>
       /// Used to run BindDriver on the UI thread from LoginThread.
       /// </summary>
       private delegate void CloseDelegate();        
       [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }


        
        Client.Driver.Common.clsInfo.UserInfo mUserInfo;
        private string mId = "";
        private string mPw = "";
        private string mLoginData = "";
        // The login thread of the last hand-over, while it runs.
        private Thread mLoginThread;
        private string mProgramName = "DorrivelI";

        public DriverInit()
        {
            //$> 부드러운 에니메이션
            //True indicates this control redraws itself in a buffer prior to painting to the screen. Default is false.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // True if the Button.Paint event is overridden.
            this.SetStyle(ControlStyles.UserPaint, true);
            //AllPaintingInWmPaint : True indicates the control ignores window messages (WM_ERASEBKGND) to reduce flicker. Default is false.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);           
            
            InitializeComponent();
            bool isResult = false;
            // Reading Handle creates the window now. GetLoginInfo then gets a valid handle, and
            // WM_COPYDATA can arrive before the form is shown.
            IntPtr pHandle = this.Handle;

            mProgramName = "CylarioSystemI";
            isResult = MngComn.MngComn.GetLoginInfo(mProgramName, pHandle);
            if (!isResult)
            {
                MessageBox.Show("[로드실패]주문접수CS로그인해주십시오", "기사관리");
                base.Dispose();
            }            
        }
        /// <summary>
        /// 다른 프로그램에서 로그인 했는 지 기다림
        /// </summary>
        private void LoginThread()
        {
            // The refusal box and Application.Exit run on the UI thread, which owns the forms.
            clsInfo.UserInfo mInfo;
            // Login data is "id pw" split on single spaces: "abc 123" gives id "abc" and pw "123".
            // Parts after the second are ignored, and a double space leaves pw empty.
            if (mLoginData.Split(' ').Length >= 2)
            {
                mId = mLoginData.Split(' ')[0];
                mPw = mLoginData.Split(' ')[1];
                // This runs on a worker thread so the progress bar keeps animating. Null means
                // failure, and a non-empty mResult is an error text. Only an empty mResult counts
                // as success.
                mInfo = Common.clsComn.CheckLogin(mId, mPw);
                mUserInfo = mInfo;
                if (mInfo == null)
                {
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show("[로그인실패]주문접수CS로그인해주십시오", "기사관리"); Application.Exit(); });
                    return;
                }
                if (mInfo.mResult != "")
                {
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show(mInfo.mResult, "기사관리"); Application.Exit(); });
                    return;
                }
                // Invoke blocks this thread until BindDriver finishes on the UI thread, which must
                // create the forms.
                this.Invoke(new CloseDelegate(this.BindDriver));
            }
            else
            {
                this.Invoke((MethodInvoker)delegate { MessageBox.Show("주문접수CS로그인해주십시오-x", "기사관리"); Application.Exit(); });
                return;
            }
        }
        /// <summary>
        /// 화면간 연동 셋팅
        /// </summary>
        public void BindDriver()
        {
            ingBar.TimerStop();
            // Passing this lets DriverMain dispose this form when it closes, which ends the
            // program.
            DriverMain frm = new DriverMain();
            frm.SaveDriverInit(mUserInfo, this);
            frm.Show();
            // If another Client.Driver process's main window has the same branch-and-user title,
            // that session is already open, so this instance exits. This process is skipped by Id.
            Process[] processes = Process.GetProcessesByName("Client.Driver");
            for (int i = 0; i < processes.Length; i++)
            {
                string title = "기사관리프로그램 (" + mUserInfo.mBranchName + " - " + mUserInfo.mUserName + ")";
                if (!(Process.GetCurrentProcess().Id == processes[i].Id || title != processes[i].MainWindowTitle.ToString())) Application.Exit();
            }
            // The form is hidden, not closed: it is the Application.Run form, and closing it would
            // end the program. ShowInTaskbar comes first: changing it re-creates the window, which
            // would show it again.
            this.ShowInTaskbar = false;
            this.Visible = false;
        }
        /// <summary>
        /// 로그인창은 숨기고 숨김 상태에서 로그인을 기다림, 
        /// 타로그인이 실행 완료하여 전문이 오면 다시 재생시킨다.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case WM_MSG:
                    MessageBox.Show("CustEx : Recv Message - " + m.Msg + " " + m.WParam + " " + m.LParam);
                    break;
                case WM_COPYDATA:                    
                    try
                    {
                        COPYDATASTRUCT cds = new COPYDATASTRUCT();
                        // The data behind lParam is valid only while this message is handled, so
                        // it is copied out here. Bytes above 0x7F decode to '?', and any NUL byte
                        // sent stays in the string. A message with data starts a login thread, and
                        // an empty payload is ignored.
                        cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));						
												       
                        // A hand-over that comes while the last one's login still runs is ignored.
                        if (cds.cbData > 0 && (mLoginThread == null || !mLoginThread.IsAlive))
                        {
                            var array = new byte[cds.cbData];
                            Marshal.Copy(cds.lpData, array, 0, cds.cbData);
                            Encoding a = Encoding.ASCII;
                            mLoginData = new string(a.GetChars(array));
                            mLoginThread = new Thread(new ThreadStart(LoginThread));
                            mLoginThread.Start();
                            ingBar.TimerStart();
                           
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
    }    
}
