/*
 * Shows a top-most notice from the main window, either with one centred OK button or as a yes/no
 * question. Answering yes resets the parent's retry count and later sends it a connect-error
 * message so it reconnects.
 */
namespace RenroTo
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Notice of the main window. The yes/no form asks whether to reconnect to the server.
    /// </summary>
    public class NotiDlg : Form
    {
        private const int WM_CONNECT_ERROR = 0x8001;
        private MainFrame m_Parent;
        private bool m_isYesNo;
        private Label lblMessage;
        private Button btOK;
        private Button btCancel;

        public NotiDlg(MainFrame _Parent, bool isYesNo)
        {
            this.InitializeComponent();
            this.m_Parent = _Parent;
            this.m_isYesNo = isYesNo;
            this.btOK.Text = isYesNo ? "예" : "확인";
            this.btCancel.Visible = isYesNo;
            if (!isYesNo)
            {
                // With the designed client width 280 and button width 75, OK moves to Left = (280
                // - 75) / 2 = 102.
                this.btOK.Left = (base.ClientSize.Width - this.btOK.Width) / 2;
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btOK = new Button();
            this.btCancel = new Button();
            base.SuspendLayout();
            this.lblMessage.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.lblMessage.Location = new Point(10, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(260, 60);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.btOK.Location = new Point(60, 80);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(75, 28);
            this.btOK.TabIndex = 0;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btCancel.Location = new Point(145, 80);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(75, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "아니오";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            base.ClientSize = new Size(280, 118);
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.btOK);
            base.Controls.Add(this.btCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "NotiDlg";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            this.Text = "알림";
            base.ResumeLayout(false);
        }

        public void SetMessageBox(string msg)
        {
            this.lblMessage.Text = msg;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            if (this.m_isYesNo)
            {
                // The retry count starts again, and the main window reconnects once this notice is
                // closed (WM_APP + 1).
                this.m_Parent.m_nRetryCount = 0;
                // BeginInvoke runs PostConnectError later on the main window's thread, after this
                // handler returns and the notice has closed.
                this.m_Parent.BeginInvoke(new MethodInvoker(this.PostConnectError));
            }
            base.Close();
        }

        private void PostConnectError()
        {
            // SendMessage blocks until the main window has handled the message.
            SendMessage(this.m_Parent.Handle, WM_CONNECT_ERROR, IntPtr.Zero, IntPtr.Zero);
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        private void btCancel_Click(object sender, EventArgs e)
        {
            // No leaves the retry count as it is and sends nothing.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
