/*
 * Builds a fixed about box, centred on its owner, whose label shows the program name and the user
 * name and id read from the main window.
 */
namespace RenroTo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 메신저 정보: program name and the signed-in user.
    /// </summary>
    public class AboutDlg : Form
    {
        private Label lblInfo;
        private Button btOK;

        public AboutDlg(MainFrame _Parent)
        {
            this.InitializeComponent();
            this.lblInfo.Text = "메신저\r\n\r\n사용자 : " + _Parent.m_UserName + " (" + _Parent.m_UserId + ")";
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.btOK = new Button();
            base.SuspendLayout();
            this.lblInfo.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.lblInfo.Location = new Point(10, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(240, 80);
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Location = new Point(92, 98);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(75, 28);
            this.btOK.Text = "확인";
            this.btOK.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btOK;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            base.ClientSize = new Size(260, 136);
            base.Controls.Add(this.lblInfo);
            base.Controls.Add(this.btOK);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutDlg";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "메신저 정보";
            base.ResumeLayout(false);
        }
    }
}
