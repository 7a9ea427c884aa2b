namespace MelbeMex
{
    partial class SmsAP
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsAP));
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSend = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuResult = new System.Windows.Forms.ToolStripMenuItem();
            this.SmsSendDll = new PelneTra.SmsSend();
            this.SmsConfigDll = new PelneTra.SmsConfig();
            this.SmsRejectDll = new PelneTra.SmsReject();
            this.SmsResultDll = new PelneTra.SmsResult();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuSend,
            this.menuReject,
            this.menuConfig,
            this.menuResult});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(840, 24);
            this.menuMain.TabIndex = 1;
            this.menuMain.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolLogout,
            this.toolClose});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(43, 20);
            this.menuFile.Text = "파일";
            // 
            // toolLogout
            // 
            this.toolLogout.Name = "toolLogout";
            this.toolLogout.Size = new System.Drawing.Size(122, 22);
            this.toolLogout.Text = "로그아웃";
            this.toolLogout.Click += new System.EventHandler(this.toolLogout_Click);
            // 
            // toolClose
            // 
            this.toolClose.Name = "toolClose";
            this.toolClose.Size = new System.Drawing.Size(122, 22);
            this.toolClose.Text = "종료";
            this.toolClose.Click += new System.EventHandler(this.toolClose_Click);
            // 
            // menuSend
            // 
            this.menuSend.Name = "menuSend";
            this.menuSend.Size = new System.Drawing.Size(67, 20);
            this.menuSend.Text = "문자전송";
            this.menuSend.Click += new System.EventHandler(this.menuSend_Click);
            // 
            // menuReject
            // 
            this.menuReject.Name = "menuReject";
            this.menuReject.Size = new System.Drawing.Size(67, 20);
            this.menuReject.Text = "수신거부";
            this.menuReject.Click += new System.EventHandler(this.menuReject_Click);
            // 
            // menuConfig
            // 
            this.menuConfig.Name = "menuConfig";
            this.menuConfig.Size = new System.Drawing.Size(91, 20);
            this.menuConfig.Text = "자동발송설정";
            this.menuConfig.Click += new System.EventHandler(this.menuConfig_Click);
            // 
            // menuResult
            // 
            this.menuResult.Name = "menuResult";
            this.menuResult.Size = new System.Drawing.Size(67, 20);
            this.menuResult.Text = "전송결과";
            this.menuResult.Click += new System.EventHandler(this.menuResult_Click);
            // 
            // SmsSendDll
            // 
            this.SmsSendDll.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.SmsSendDll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SmsSendDll.Location = new System.Drawing.Point(0, 23);
            this.SmsSendDll.Name = "SmsSendDll";
            this.SmsSendDll.Size = new System.Drawing.Size(843, 607);
            this.SmsSendDll.TabIndex = 0;
            // 
            // SmsConfigDll
            // 
            this.SmsConfigDll.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.SmsConfigDll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SmsConfigDll.Location = new System.Drawing.Point(0, 23);
            this.SmsConfigDll.Name = "SmsConfigDll";
            this.SmsConfigDll.Size = new System.Drawing.Size(843, 607);
            this.SmsConfigDll.TabIndex = 4;
            // 
            // SmsRejectDll
            // 
            this.SmsRejectDll.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.SmsRejectDll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SmsRejectDll.Location = new System.Drawing.Point(0, 23);
            this.SmsRejectDll.Name = "SmsRejectDll";
            this.SmsRejectDll.Size = new System.Drawing.Size(843, 607);
            this.SmsRejectDll.TabIndex = 3;
            // 
            // SmsResultDll
            // 
            this.SmsResultDll.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.SmsResultDll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SmsResultDll.Location = new System.Drawing.Point(0, 23);
            this.SmsResultDll.Name = "SmsResultDll";
            this.SmsResultDll.Size = new System.Drawing.Size(843, 607);
            this.SmsResultDll.TabIndex = 5;
            // 
            // SmsAP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 629);
            this.Controls.Add(this.SmsSendDll);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.SmsConfigDll);
            this.Controls.Add(this.SmsRejectDll);
            this.Controls.Add(this.SmsResultDll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(-6, 0);
            this.MaximizeBox = false;
            this.Name = "SmsAP";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "문자발송관리";
            this.Load += new System.EventHandler(this.SmsAP_Load);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PelneTra.SmsSend SmsSendDll;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuSend;
        private System.Windows.Forms.ToolStripMenuItem menuReject;
        private System.Windows.Forms.ToolStripMenuItem toolLogout;
        private System.Windows.Forms.ToolStripMenuItem toolClose;
        private PelneTra.SmsReject SmsRejectDll;
        private System.Windows.Forms.ToolStripMenuItem menuConfig;
        private PelneTra.SmsConfig SmsConfigDll;
        private System.Windows.Forms.ToolStripMenuItem menuResult;
        private PelneTra.SmsResult SmsResultDll;
    }
}
