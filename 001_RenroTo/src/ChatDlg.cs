/*
 * One window per chat channel, with the channel held in Tag. The main window feeds it participant
 * lists, received lines and the answers to its own sends. It sends chat, invite and leave requests
 * through the parent's socket. Own lines wait in a queue and are logged only when answered. A real
 * close stores position and height on the parent for the next window.
 */
namespace RenroTo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Chat window of one channel (Tag = channel). Sends lines, lists the participants, invites others
    /// and leaves the channel when it is closed.
    /// </summary>
    public class ChatDlg : Form
    {
        public MainFrame m_Parent;
        public ListView listNames;
        /// <summary>
        /// Set before Close to let the close through instead of turning it into another leave
        /// request.
        /// </summary>
        public bool isClose;
        private ColumnHeader userName;
        private ColumnHeader userId;
        private TextBox txtLog;
        private TextBox txtInput;
        private Button btSend;
        private Button btInvite;
        /// <summary>
        /// Non-null only while the invite dialog opened by btInvite_Click is showing, so InviteUser
        /// can close it.
        /// </summary>
        private InviteDlg m_InviteDlg;
        /// <summary>
        /// Own lines sent but not yet answered, oldest first; each send adds one and each
        /// SetMessage(bool) removes one.
        /// </summary>
        private System.Collections.Queue m_PendingText = new System.Collections.Queue();
        private string m_Title;
        private Timer timerFlash;
        private int m_nFlash;

        public ChatDlg(MainFrame _Parent)
        {
            this.InitializeComponent();
            this.m_Parent = _Parent;
        }

        private void InitializeComponent()
        {
            this.listNames = new ListView();
            this.userName = new ColumnHeader();
            this.userId = new ColumnHeader();
            this.txtLog = new TextBox();
            this.txtInput = new TextBox();
            this.btSend = new Button();
            this.btInvite = new Button();
            this.timerFlash = new Timer();
            base.SuspendLayout();
            this.txtLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLog.BackColor = Color.White;
            this.txtLog.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtLog.Location = new Point(5, 5);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            this.txtLog.Size = new Size(260, 280);
            this.txtLog.TabStop = false;
            this.listNames.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.listNames.Columns.AddRange(new ColumnHeader[] { this.userName, this.userId });
            this.listNames.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.listNames.FullRowSelect = true;
            this.listNames.Location = new Point(270, 5);
            this.listNames.Name = "listNames";
            this.listNames.Size = new Size(125, 240);
            this.listNames.TabStop = false;
            this.listNames.View = View.Details;
            this.userName.Text = "이름";
            this.userName.Width = 60;
            this.userId.Text = "아이디";
            this.userId.Width = 60;
            this.btInvite.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btInvite.Location = new Point(270, 250);
            this.btInvite.Name = "btInvite";
            this.btInvite.Size = new Size(125, 35);
            this.btInvite.Text = "친구초대";
            this.btInvite.UseVisualStyleBackColor = true;
            this.btInvite.Click += new EventHandler(this.btInvite_Click);
            this.txtInput.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtInput.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtInput.Location = new Point(5, 292);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(315, 50);
            this.txtInput.TabIndex = 0;
            this.txtInput.KeyDown += new KeyEventHandler(this.txtInput_KeyDown);
            this.btSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btSend.Location = new Point(325, 292);
            this.btSend.Name = "btSend";
            this.btSend.Size = new Size(70, 50);
            this.btSend.TabIndex = 1;
            this.btSend.Text = "보내기";
            this.btSend.UseVisualStyleBackColor = true;
            this.btSend.Click += new EventHandler(this.btSend_Click);
            this.timerFlash.Interval = 500;
            this.timerFlash.Tick += new EventHandler(this.timerFlash_Tick);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            base.ClientSize = new Size(400, 347);
            base.Controls.Add(this.txtLog);
            base.Controls.Add(this.listNames);
            base.Controls.Add(this.btInvite);
            base.Controls.Add(this.txtInput);
            base.Controls.Add(this.btSend);
            base.Name = "ChatDlg";
            this.Text = "대화";
            base.Load += new EventHandler(this.ChatDlg_Load);
            base.Activated += new EventHandler(this.ChatDlg_Activated);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ChatDlg_Load(object sender, EventArgs e)
        {
            // Opens at the saved position; each further window 20 px lower and to the right.
            if ((this.m_Parent.m_ChatPosX > 0) || (this.m_Parent.m_ChatPosY > 0))
            {
                // With GetChatCount() returning 3 and a saved position of (100, 50), offset is 40
                // and the window opens at (140, 90).
                int offset = 20 * (this.m_Parent.GetChatCount() - 1);
                base.StartPosition = FormStartPosition.Manual;
                base.Location = new Point(this.m_Parent.m_ChatPosX + offset, this.m_Parent.m_ChatPosY + offset);
            }
            if (this.m_Parent.m_ChatPosH > 0)
            {
                base.Height = this.m_Parent.m_ChatPosH;
            }
        }

        /// <summary>
        /// Adds the participants "name1,name2+id1,id2" that are not yet listed. isJoin writes a line
        /// for each new one; otherwise the dialog was filled for a received message.
        /// </summary>
        public void AddUser(string info, bool isJoin)
        {
            string[] parts = info.Split('+');
            // Text without '+' carries no ids and changes nothing, not even the title.
            if (parts.Length < 2)
            {
                return;
            }
            string[] names = parts[0].Split(',');
            string[] ids = parts[1].Split(',');
            // Names and ids pair by index, and extra entries on the longer side are dropped;
            // "a,b+x,y" lists a with x and b with y.
            for (int i = 0; i < ids.Length && i < names.Length; i++)
            {
                // An id already listed is skipped, so repeated lists neither duplicate rows nor
                // repeat join lines.
                if (this.FindUser(ids[i]) < 0)
                {
                    this.listNames.Items.Add(names[i]).SubItems.Add(ids[i]);
                    if (isJoin)
                    {
                        this.AppendLine(names[i] + "님이 대화에 참여했습니다.");
                    }
                }
            }
            this.SetTitle();
        }

        /// <summary>
        /// Removes the participant "name+id" that left.
        /// </summary>
        public void SubUser(string info)
        {
            string[] parts = info.Split('+');
            // The id is the last '+' field; text without '+' uses the whole string as both id and
            // name.
            int index = this.FindUser(parts[parts.Length - 1]);
            // A leave for an unlisted id writes nothing and keeps the title.
            if (index >= 0)
            {
                this.listNames.Items.RemoveAt(index);
                this.AppendLine(parts[0] + "님이 대화방을 나갔습니다.");
                this.SetTitle();
            }
        }

        /// <summary>
        /// Result of the oldest own line not yet answered.
        /// </summary>
        public void SetMessage(bool isSuccess)
        {
            if (this.m_PendingText.Count == 0)
            {
                return;
            }
            // Answers are matched to sends only by order, so they must arrive in the order the
            // lines were sent.
            string text = (string)this.m_PendingText.Dequeue();
            if (isSuccess)
            {
                this.AppendLine(this.m_Parent.m_UserName + " : " + text);
            }
            else
            {
                this.AppendLine("[전송 실패] " + text);
            }
        }

        public void SetMessage(string userName, string content)
        {
            this.AppendLine(userName + " : " + content);
        }

        /// <summary>
        /// The first received line ("id L name L channel L text"), kept while the dialog waits for the
        /// channel's participants.
        /// </summary>
        public void SetRemainText(string recvString)
        {
            string[] strArr = recvString.Split(Convert.ToChar(Define.DELIM_L));
            // Field 1 is the sender name and field 3 the text; text with fewer than four fields
            // shows nothing.
            if (strArr.Length > 3)
            {
                this.SetMessage(strArr[1], strArr[3]);
            }
        }

        public void SetFlash()
        {
            // A window that already has focus does not blink; calling again restarts the count.
            if (!base.ContainsFocus)
            {
                this.m_nFlash = 0;
                this.timerFlash.Start();
            }
        }

        private void timerFlash_Tick(object sender, EventArgs e)
        {
            // Title blinks for three seconds, or until the window is activated.
            this.m_nFlash++;
            // Odd ticks show the notice and even ticks the saved title; six ticks of 500 ms make
            // the three seconds.
            this.Text = ((this.m_nFlash % 2) == 1) ? "★ 새 대화 ★" : this.m_Title;
            if (this.m_nFlash >= 6)
            {
                this.timerFlash.Stop();
                this.Text = this.m_Title;
            }
        }

        private void ChatDlg_Activated(object sender, EventArgs e)
        {
            this.timerFlash.Stop();
            this.Text = this.m_Title;
        }

        public void InviteUser(string userNames, string userIds)
        {
            // Closing the invite dialog ends its ShowDialog in btInvite_Click, which then clears
            // m_InviteDlg.
            this.m_Parent.m_XSocket.REQ_InveteUsers(userNames, userIds, base.Tag.ToString());
            if (this.m_InviteDlg != null)
            {
                this.m_InviteDlg.Close();
            }
        }

        private void btInvite_Click(object sender, EventArgs e)
        {
            this.m_InviteDlg = new InviteDlg(this);
            this.m_InviteDlg.Initialized();
            this.m_InviteDlg.ShowDialog(this);
            this.m_InviteDlg = null;
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            string text = this.txtInput.Text.Trim();
            if (text.Length > 0)
            {
                // Queued before the request so the server's answer finds its line; the text
                // reaches the log only through SetMessage(bool).
                this.m_PendingText.Enqueue(text);
                this.txtInput.Clear();
                this.m_Parent.m_XSocket.REQ_SendChat(base.Tag.ToString(), text);
            }
        }

        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends, Shift+Enter starts a new line.
            if ((e.KeyCode == Keys.Enter) && !e.Shift)
            {
                // Keeps the Enter key from adding a line break to the multiline box.
                e.SuppressKeyPress = true;
                this.btSend_Click(sender, e);
            }
        }

        /// <summary>
        /// A close by the user asks the server to leave the channel; its answer sets isClose and
        /// closes the window. Once the program exits, the window closes at once.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!this.isClose && !this.m_Parent.isProgramExit)
            {
                e.Cancel = true;
                this.m_Parent.m_XSocket.REQ_CloseChat(base.Tag.ToString());
            }
            else
            {
                // Position is kept only when both coordinates are positive, and the height is
                // saved with it.
                if ((base.Location.X > 0) && (base.Location.Y > 0))
                {
                    this.m_Parent.m_ChatPosX = base.Location.X;
                    this.m_Parent.m_ChatPosY = base.Location.Y;
                    this.m_Parent.m_ChatPosH = base.Height;
                }
            }
            base.OnClosing(e);
        }

        private int FindUser(string userId)
        {
            for (int i = 0; i < this.listNames.Items.Count; i++)
            {
                // Exact, case-sensitive match on the id column; returns the row index, or -1 when
                // absent.
                if (this.listNames.Items[i].SubItems[1].Text.Equals(userId))
                {
                    return i;
                }
            }
            return -1;
        }

        private void SetTitle()
        {
            string names = null;
            foreach (ListViewItem item in this.listNames.Items)
            {
                // An empty list leaves names null, giving the title "대화 - " with nothing after it.
                names = (names == null) ? item.Text : (names + ", " + item.Text);
            }
            this.m_Title = "대화 - " + names;
            this.Text = this.m_Title;
        }

        private void AppendLine(string line)
        {
            this.txtLog.AppendText(line + "\r\n");
        }
    }
}
