using System;
using System.Windows.Forms;

namespace Client.Driver.Ap
{
    partial class DriverMain
    {
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private const int WM_USER = 0x0400;
        private const int WM_MSG = WM_USER + 0x6be;
        private const int WM_MSG2 = WM_USER + 0x6bf;
        private const int WM_CUSTOMMSG = WM_USER + 0x6be;
        private const int WM_COPYDATA = 0x0004a;


        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverMain));
            this.driverInit = new Client.Driver.DriverInit();
            this.SuspendLayout();
            // 
            // driverInit
            // 
            this.driverInit.Location = new System.Drawing.Point(0, 0);
            this.driverInit.Name = "driverInit";
            this.driverInit.Size = new System.Drawing.Size(1016, 735);
            this.driverInit.TabIndex = 0;
            // 
            // DriverMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.driverInit);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "DriverMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사관리프로그램";
            this.SizeChanged += new System.EventHandler(this.DriverMain_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverMain_FormClosed);
            this.ResumeLayout(false);

        }
        public DriverMain()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        public void SaveDriverInit(Client.Driver.Common.clsInfo.UserInfo pUserInfo, DriverInit pData)
        {

            driverInit.mUserInfo = pUserInfo;
            driverInit.mParentForm = this;
            driverInit.BindDriver();
            this.Text = "기사관리프로그램 (" + pUserInfo.mBranchName + " - " + pUserInfo.mUserName + ")";
            mInit = pData;
        }

        private void DriverMain_SizeChanged(object sender, EventArgs e)
        {
            driverInit.SetSize(this.Size.Width, this.Size.Height);
        }

        private void DriverMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            driverInit.initClose();
            mInit.Dispose();
        }

        protected override void WndProc(ref Message m)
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
            base.WndProc(ref m);
        }

        #endregion

        private Client.Driver.DriverInit driverInit;
    }
}
