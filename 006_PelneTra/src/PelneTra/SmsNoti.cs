/*
 * Shows a small fixed-size confirmation dialog before a message goes to the selected recipients.
 * Confirming sets the dialog result to OK and calls SendNow on the send screen that was handed in
 * through SaveData, so SaveData has to be called before the send button is used. Cancel or Escape
 * closes the dialog with DialogResult.Cancel and nothing is sent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 발송확인: 확인하면 문자전송 화면의 SendNow 로 발송한다.
    /// </summary>
    public class SmsNoti : Form
    {
        /// <summary>
        /// Send screen stored by SaveData; btnSend_Click calls SendNow on it.
        /// </summary>
        private SmsSend mSmsSend;
        private Button btnSend;
        private Button btnCancel;

        public SmsNoti()
        {
            Label label1 = new Label();
            label1.Text = "선택한 수신대상에게 문자를 발송합니다.\n\n발송하시겠습니까?";
            label1.Location = new Point(12, 12);
            label1.Size = new Size(290, 70);
            this.btnSend = new Button();
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "발송";
            this.btnSend.Location = new Point(70, 90);
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(165, 90);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(label1);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            // Enter presses the send button and Escape presses the cancel button, so the keyboard
            // follows the same two paths as the mouse.
            this.AcceptButton = this.btnSend;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(314, 125);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "문자발송";
        }

        public void SaveData(SmsSend pSmsSend)
        {
            this.mSmsSend = pSmsSend;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // On a modal dialog, setting DialogResult closes it only after this handler returns,
            // so SendNow still runs inside the click while the dialog is on screen.
            this.DialogResult = DialogResult.OK;
            this.mSmsSend.SendNow();
        }
    }
}
