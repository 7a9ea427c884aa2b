using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

using CustEx.Common;

namespace CustEx
{
    /// <summary>
    /// 로그인 대기 화면 : 주문접수CS 에 로그인 정보를 요청하고, WM_COPYDATA 로 "id pw" 가 오면 로그인 후 메인화면을 띄운다
    /// </summary>
    public partial class CustInit : Form
    {
       const int WM_USER = 0x400;
       const int WM_MSG = WM_USER + 702;
       const int WM_COPYDATA = 0x004A;

       /// <summary>
       /// LoginThread 에서 UI 스레드의 BindCust 호출
       /// </summary>
       private delegate void CloseDelegate();
       [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ingBar = new IngBar();
            this.SuspendLayout();
            // 
            // ingBar
            // 
            this.ingBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ingBar.Location = new System.Drawing.Point(0, 0);
            this.ingBar.Name = "ingBar";
            this.ingBar.Size = new System.Drawing.Size(326, 91);
            this.ingBar.TabIndex = 0;
            // 
            // CustInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(326, 91);
            this.Controls.Add(this.ingBar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustInit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "고객관리";
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private IngBar ingBar;
        private string mId = "";
        private string mPw = "";
        private string mLoginData = "";
        // The login thread of the last hand-over, while it runs.
        private Thread mLoginThread;
        private string mProgramName = "DorrivelI";
        public Commons.UserInfo mUserInfo;
        public CustMain mCustMain;

        public CustInit()
        {
            //$> 부드러운 에니메이션
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
            bool isResult = false;
            // Handle 을 먼저 만들어야 주문접수CS 가 보낸 WM_COPYDATA 를 받을 수 있다
            IntPtr pHandle = this.Handle;

            isResult = Client.MngComn.MngComn.GetLoginInfo(mProgramName, pHandle);
            if (!isResult)
            {
                MessageBox.Show("[로드실패]주문접수CS로그인해주십시오", "고객관리");
                base.Dispose();
            }
        }
        /// <summary>
        /// 다른 프로그램에서 로그인 했는 지 기다림. 거부 메시지와 프로그램 종료(Application.Exit)는 메시지 루프가 도는 UI 스레드에서 한다.
        /// </summary>
        private void LoginThread()
        {
            Commons.UserInfo mInfo;
            // "id pw" : 공백으로 나눈 첫째가 아이디, 둘째가 비밀번호
            if (mLoginData.Split(' ').Length >= 2)
            {
                mId = mLoginData.Split(' ')[0];
                mPw = mLoginData.Split(' ')[1];
                mInfo = Commons.CheckLogin(mId, mPw);
                mUserInfo = mInfo;
                if (mInfo == null)
                {
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show("[로그인실패]주문접수CS로그인해주십시오", "고객관리"); Application.Exit(); });
                    return;
                }
                if (mInfo.mResult != "")
                {
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show(mInfo.mResult, "고객관리"); Application.Exit(); });
                    return;
                }
                // 메인화면은 UI 스레드에서 만든다
                this.Invoke(new CloseDelegate(this.BindCust));
            }
            else
            {
                this.Invoke((MethodInvoker)delegate { MessageBox.Show("주문접수CS로그인해주십시오-x", "고객관리"); Application.Exit(); });
                return;
            }
        }
        /// <summary>
        /// 화면간 연동 셋팅
        /// </summary>
        public void BindCust()
        {
            ingBar.TimerStop();
            // 메인화면이 닫힐 때 이 폼을 Dispose 하여 프로그램이 끝난다
            mCustMain = new CustMain();
            mCustMain.SaveCustInit(mUserInfo, this);
            mCustMain.Show();
            // Application.Run 의 폼이라 닫지 않고 숨긴다. ShowInTaskbar 를 바꾸면 창을 다시 만들므로 먼저 바꾼다
            this.ShowInTaskbar = false;
            this.Visible = false;
        }
        /// <summary>
        /// 로그인창은 숨김 상태에서 로그인을 기다림, 
        /// 타로그인이 실행 완료하여 전문이 오면 다시 재생시킨다.
        /// </summary>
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
