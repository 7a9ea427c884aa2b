using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 로그인창: 아이디, 비밀번호, 아이디저장. 확인하면 mId, mPw, mSaveYN 에 담는다.
    /// </summary>
    public class LoginForm : Form
    {
        public string mId = "";
        public string mPw = "";
        public bool mSaveYN = false;

        private TextBox txtId;
        private TextBox txtPw;
        private CheckBox chkSaveYN;
        private Button btnLogin;
        private Button btnCancel;

        public LoginForm()
        {
            Label label1 = new Label();
            label1.Text = "아이디";
            label1.Location = new Point(12, 17);
            label1.Size = new Size(60, 15);
            Label label2 = new Label();
            label2.Text = "비밀번호";
            label2.Location = new Point(12, 44);
            label2.Size = new Size(60, 15);
            this.txtId = new TextBox();
            this.txtId.Name = "txtId";
            this.txtId.Location = new Point(78, 14);
            this.txtId.Size = new Size(140, 21);
            this.txtPw = new TextBox();
            this.txtPw.Name = "txtPw";
            this.txtPw.Location = new Point(78, 41);
            this.txtPw.Size = new Size(140, 21);
            this.txtPw.PasswordChar = '*';
            this.chkSaveYN = new CheckBox();
            this.chkSaveYN.Name = "chkSaveYN";
            this.chkSaveYN.Text = "아이디 저장";
            this.chkSaveYN.Location = new Point(78, 68);
            this.chkSaveYN.Size = new Size(140, 20);
            this.btnLogin = new Button();
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "로그인";
            this.btnLogin.Location = new Point(40, 98);
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(125, 98);
            // Cancel closes the dialog through its DialogResult alone. The login button has none,
            // so its handler can refuse to close.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.txtPw);
            this.Controls.Add(this.chkSaveYN);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            // Enter runs btnLogin_Click with the same checks, and Esc cancels.
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(236, 133);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "문자발송관리 로그인";
            // The fields are filled on Load, not in the constructor, because the caller sets mId
            // and mSaveYN after construction but before ShowDialog.
            this.Load += new EventHandler(this.LoginForm_Load);
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            this.txtId.Text = this.mId;
            this.chkSaveYN.Checked = this.mSaveYN;
            if (this.mId != "")
            {
                // With the id already known, the caret starts in the password box.
                this.ActiveControl = this.txtPw;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the id is trimmed. The password is kept exactly as typed, so a password of
            // spaces passes this check.
            if (this.txtId.Text.Trim() == "" || this.txtPw.Text == "")
            {
                MessageBox.Show("아이디와 비밀번호를 입력하십시오", "로그인");
                return;
            }
            this.mId = this.txtId.Text.Trim();
            this.mPw = this.txtPw.Text;
            this.mSaveYN = this.chkSaveYN.Checked;
            // The results are stored before DialogResult is set, because setting it closes the
            // modal dialog and the caller reads them next.
            this.DialogResult = DialogResult.OK;
        }
    }
}
