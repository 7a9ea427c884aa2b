/*
 * A memo window with three modes: 0 writes a new memo, 1 shows a received one read-only, and 2 is
 * the reply that mode 1 turns into. The text goes through the parent's socket with the receiver
 * ids, which come from AddUser or, for a reply, from the sender id given to SetText. Position is
 * shared with the parent: it is read on load and stored on a real close. A mode-0 window is hidden
 * rather than closed, so it can be shown again.
 */
namespace RenroTo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Memo window. Mode 0 writes a memo to the users given by AddUser; mode 1 shows a received memo,
    /// which can be answered with 답장.
    /// </summary>
    public class InstantMessageDlg : Form
    {
        /// <summary>
        /// Set before Close so a mode-0 window really closes instead of hiding.
        /// </summary>
        public bool isClose;
        private MainFrame m_Parent;
        /// <summary>
        /// 0 new memo, 1 received memo, 2 reply written in the received window.
        /// </summary>
        private int m_nMode;
        private string m_UserIds;
        private Label lblUser;
        private TextBox txtContent;
        private Button btSend;
        private Button btClose;

        public InstantMessageDlg(MainFrame _Parent, int nMode, InstantMessageBoxDlg _MessageBox, bool isFromBox)
        {
            this.InitializeComponent();
            this.m_Parent = _Parent;
            this.SetMode(nMode);
        }

        private void InitializeComponent()
        {
            this.lblUser = new Label();
            this.txtContent = new TextBox();
            this.btSend = new Button();
            this.btClose = new Button();
            base.SuspendLayout();
            this.lblUser.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.lblUser.Location = new Point(8, 8);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new Size(300, 20);
            this.txtContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtContent.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtContent.Location = new Point(8, 32);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.txtContent.Size = new Size(300, 160);
            this.txtContent.TabIndex = 0;
            this.btSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btSend.Location = new Point(152, 200);
            this.btSend.Name = "btSend";
            this.btSend.Size = new Size(75, 30);
            this.btSend.TabIndex = 1;
            this.btSend.UseVisualStyleBackColor = true;
            this.btSend.Click += new EventHandler(this.btSend_Click);
            this.btClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btClose.Location = new Point(233, 200);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(75, 30);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "닫기";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            base.ClientSize = new Size(316, 238);
            base.Controls.Add(this.lblUser);
            base.Controls.Add(this.txtContent);
            base.Controls.Add(this.btSend);
            base.Controls.Add(this.btClose);
            base.Name = "InstantMessageDlg";
            base.Load += new EventHandler(this.InstantMessageDlg_Load);
            base.ResumeLayout(false);
        }

        private void SetMode(int nMode)
        {
            this.m_nMode = nMode;
            // Only mode 1 is read-only, so the reply mode 2 is editable.
            this.txtContent.ReadOnly = (nMode == 1);
            this.btSend.Text = (nMode == 1) ? "답장" : "보내기";
            this.Text = (nMode == 1) ? "받은 쪽지" : "쪽지 보내기";
        }

        private void InstantMessageDlg_Load(object sender, EventArgs e)
        {
            if ((this.m_Parent.m_MemoPosX > 0) || (this.m_Parent.m_MemoPosY > 0))
            {
                base.StartPosition = FormStartPosition.Manual;
                base.Location = new Point(this.m_Parent.m_MemoPosX, this.m_Parent.m_MemoPosY);
            }
        }

        /// <summary>
        /// Receivers "name1,name2+id1,id2"; the ids are sent with the memo exactly as given.
        /// </summary>
        public void AddUser(string userInfo)
        {
            string[] parts = userInfo.Split('+');
            this.lblUser.Text = "받는 사람 : " + parts[0];
            // Text without '+' leaves no receivers: the ids become empty.
            this.m_UserIds = (parts.Length > 1) ? parts[1] : "";
        }

        public void SetText(string userName, string content, string userId)
        {
            this.lblUser.Text = "보낸 사람 : " + userName;
            this.txtContent.Text = content;
            // The sender's id becomes the receiver of a reply.
            this.m_UserIds = userId;
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            if (this.m_nMode == 1)
            {
                // 답장: the same window writes to the sender.
                this.lblUser.Text = this.lblUser.Text.Replace("보낸 사람", "받는 사람");
                this.txtContent.Clear();
                // Mode 2 makes the next press of the same button send.
                this.SetMode(2);
                this.txtContent.Focus();
            }
            else if (this.txtContent.Text.Trim().Length > 0)
            {
                // Reached only when the text is not blank, and the text is sent untrimmed.
                this.m_Parent.m_XSocket.REQ_SendInstantMessage(this.txtContent.Text, this.m_UserIds);
                // An answer is not kept in the main window's list, so nothing there closes it.
                if (this.m_nMode == 2)
                {
                    this.isClose = true;
                    base.Close();
                }
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// A memo being written is only hidden when the user closes it, so that the main window can
        /// show it again; the send answer sets isClose and closes it. Once the program exits, it closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Modes 1 and 2 always close for real; position is saved only when both coordinates
            // are positive.
            if ((this.m_nMode == 0) && !this.isClose && !this.m_Parent.isProgramExit)
            {
                e.Cancel = true;
                base.Hide();
            }
            else if ((base.Location.X > 0) && (base.Location.Y > 0))
            {
                this.m_Parent.m_MemoPosX = base.Location.X;
                this.m_Parent.m_MemoPosY = base.Location.Y;
            }
            base.OnClosing(e);
        }
    }
}
