/*
 * Shows the main window after login. DriverInit calls SaveDriverInit, which passes the user info
 * and this form to the driverInit member, sets the window title and keeps the DriverInit form.
 * Later size changes go on to driverInit. Closing this form closes driverInit and disposes the
 * hidden DriverInit form, which ends the program because that form is the one Application.Run
 * shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Client.Driver.Common;


namespace Client.Driver.Ap
{
    public partial class DriverMain : Form
    {
        public DriverMain()
        {
            // $> 부드러운 에니메이션
            //True indicates this control redraws itself in a buffer prior to painting to the screen. Default is false.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // True if the Button.Paint event is overridden.
            this.SetStyle(ControlStyles.UserPaint, true);
            //AllPaintingInWmPaint : True indicates the control ignores window messages (WM_ERASEBKGND) to reduce flicker. Default is false.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);


            InitializeComponent();
        }

        private const int WM_USER = 0x400;
        private const int WM_MSG = WM_USER + 702;
        private const int WM_MSG2 = WM_USER + 703;
        const int WM_CUSTOMMSG = WM_USER + 702;
        const int WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }	

        public void SaveDriverInit(Common.clsInfo.UserInfo pUserInfo, DriverInit pData)
        {
            driverInit.mUserInfo = pUserInfo;
            driverInit.mParentForm = this;
            driverInit.BindDriver();
            // This title must match the string DriverInit.BindDriver builds. BindDriver compares
            // other Client.Driver processes' window titles against it and exits when one already
            // shows the same title.
            this.Text = "기사관리프로그램 (" + pUserInfo.mBranchName + " - " + pUserInfo.mUserName + ")";
            this.mInit = pData;
        }
        private void DriverMain_SizeChanged(object sender, EventArgs e)
        {
            driverInit.SetSize(Size.Width, Size.Height);
        }
        private void DriverMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            driverInit.initClose();
            // mInit is the Application.Run form, so disposing it ends the message loop.
            // SaveDriverInit must have run first to set it.
            mInit.Dispose();
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case WM_MSG:
                    MessageBox.Show("DriverEx : Recv Message - " + m.Msg + " " + m.WParam + " " + m.LParam);
                    break;
                case WM_COPYDATA:
                    MessageBox.Show("temp1:" + m.Msg.ToString());
                    break;
                case WM_MSG2:
                    MessageBox.Show("exe2:" + m.Msg.ToString());
                    break;
            }

            // Every message, including the three shown in boxes, still goes on to base handling.
            base.WndProc(ref m);
        }
    }
}
