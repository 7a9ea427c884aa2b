/*
 * Shows the user's stored instant messages in a four-column list and sends list, open and delete
 * requests through the parent window's socket. Loading the form places it and requests the message
 * list. SetData fills the rows from a delimited string, keeping each message's sequence value in a
 * hidden fifth sub-item. The double-click and delete handlers read that hidden value back. Closing
 * is two-phase: the first attempt is handed to the parent, and only a later attempt saves the
 * window position and lets the form close.
 */
namespace RenroTo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class InstantMessageBoxDlg : Form
    {
        private IContainer components;
        private Panel panel;
        private ColumnHeader receiver;
        private ColumnHeader contents;
        private ColumnHeader sendTime;
        private ListView listReceive;
        private ColumnHeader sender;
        private ColumnHeader sendTime2;
        private ColumnHeader content;
        private ColumnHeader receiveTime;
        private Button btDeleteMemo;
        private Button btClose;
        /// <summary>
        /// Cast from the constructor argument, so the owner passed in must be a MainFrame or
        /// construction throws. It supplies the socket and the remembered box position.
        /// </summary>
        private MainFrame m_Parent;
        /// <summary>
        /// Starts false, so the first close attempt is cancelled and routed to the parent. Every
        /// later attempt goes through.
        /// </summary>
        private bool isClose;

        public InstantMessageBoxDlg(Form _Parent)
        {
            this.InitializeComponent();
            this.m_Parent = (MainFrame) _Parent;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btDeleteMemo_Click(object sender, EventArgs e)
        {
            // Builds a comma-separated list of the selected rows' sequence values, then drops the
            // trailing comma. For example, sequences 12 and 15 become "12,15", which is sent with
            // status "D". Nothing is sent when no row is selected.
            string seqStr = null;
            if (this.listReceive.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < this.listReceive.SelectedIndices.Count; i++)
                {
                    int index = this.listReceive.SelectedIndices[i];
                    seqStr = seqStr + this.listReceive.Items[index].SubItems[4].Text + ",";
                }
                if (seqStr != null)
                {
                    seqStr = seqStr.Remove(seqStr.Length - 1);
                }
                this.m_Parent.m_XSocket.REQ_UpdateMessageStatus(seqStr, "D");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(InstantMessageBoxDlg));
            this.panel = new Panel();
            this.listReceive = new ListView();
            this.sender = new ColumnHeader();
            this.sendTime2 = new ColumnHeader();
            this.content = new ColumnHeader();
            this.receiveTime = new ColumnHeader();
            this.receiver = new ColumnHeader();
            this.contents = new ColumnHeader();
            this.sendTime = new ColumnHeader();
            this.btDeleteMemo = new Button();
            this.btClose = new Button();
            this.panel.SuspendLayout();
            base.SuspendLayout();
            this.panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel.Controls.Add(this.listReceive);
            this.panel.Location = new Point(5, 5);
            this.panel.Name = "panel";
            this.panel.Size = new Size(0x2af, 0x11f);
            this.panel.TabIndex = 0;
            this.listReceive.Columns.AddRange(new ColumnHeader[] { this.sender, this.sendTime2, this.content, this.receiveTime });
            this.listReceive.Dock = DockStyle.Fill;
            this.listReceive.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.listReceive.FullRowSelect = true;
            this.listReceive.Location = new Point(0, 0);
            this.listReceive.Name = "listReceive";
            this.listReceive.Size = new Size(0x2af, 0x11f);
            this.listReceive.TabIndex = 1;
            this.listReceive.UseCompatibleStateImageBehavior = false;
            this.listReceive.View = View.Details;
            this.listReceive.DoubleClick += new EventHandler(this.listReceive_DoubleClick);
            this.sender.Text = "보낸 사람";
            this.sender.Width = 100;
            this.sendTime2.Text = "보낸 시간";
            this.sendTime2.TextAlign = HorizontalAlignment.Center;
            this.sendTime2.Width = 150;
            this.content.Text = "내용";
            this.content.TextAlign = HorizontalAlignment.Center;
            this.content.Width = 0x110;
            this.receiveTime.Text = "확인 시간";
            this.receiveTime.TextAlign = HorizontalAlignment.Center;
            this.receiveTime.Width = 150;
            this.receiver.DisplayIndex = 0;
            this.receiver.Text = "받는 사람";
            this.receiver.Width = 100;
            this.contents.DisplayIndex = 1;
            this.contents.Text = "내용";
            this.contents.TextAlign = HorizontalAlignment.Center;
            this.contents.Width = 0x16d;
            this.sendTime.DisplayIndex = 2;
            this.sendTime.Text = "보낸 날짜";
            this.sendTime.TextAlign = HorizontalAlignment.Center;
            this.sendTime.Width = 120;
            this.btDeleteMemo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btDeleteMemo.BackgroundImage = RenroTo.Properties.Resources.openMessage;
            this.btDeleteMemo.BackgroundImageLayout = ImageLayout.Center;
            this.btDeleteMemo.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.btDeleteMemo.Location = new Point(580, 0x12a);
            this.btDeleteMemo.Name = "btDeleteMemo";
            this.btDeleteMemo.Size = new Size(0x35, 0x22);
            this.btDeleteMemo.TabIndex = 2;
            this.btDeleteMemo.Text = "삭제";
            this.btDeleteMemo.UseVisualStyleBackColor = true;
            this.btDeleteMemo.Click += new EventHandler(this.btDeleteMemo_Click);
            this.btClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btClose.BackgroundImage = RenroTo.Properties.Resources.openMessage;
            this.btClose.BackgroundImageLayout = ImageLayout.Center;
            this.btClose.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.btClose.Location = new Point(0x27f, 0x12a);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(0x35, 0x22);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "닫기";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            base.ClientSize = new Size(0x2ba, 0x152);
            base.Controls.Add(this.btClose);
            base.Controls.Add(this.btDeleteMemo);
            base.Controls.Add(this.panel);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "InstantMessageBoxDlg";
            this.Text = "쪽지함";
            base.Load += new EventHandler(this.InstantMessageBoxDlg_Load);
            this.panel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void InstantMessageBoxDlg_Load(object sender, EventArgs e)
        {
            // The form is centred only when both saved coordinates are zero or negative. A saved
            // position like (0, 200) is still used as is.
            if ((this.m_Parent.m_MemoBoxPosX <= 0) && (this.m_Parent.m_MemoBoxPosY <= 0))
            {
                base.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                base.Location = new Point(this.m_Parent.m_MemoBoxPosX, this.m_Parent.m_MemoBoxPosY);
            }
            this.m_Parent.m_XSocket.REQ_GetMessageList();
        }

        private void listReceive_DoubleClick(object sender, EventArgs e)
        {
            if (this.listReceive.SelectedIndices.Count > 0)
            {
                int index = this.listReceive.SelectedIndices[0];
                // Sub-item 4 has no column of its own. It holds the sequence value that SetData
                // stores from field 0.
                string messageSeq = this.listReceive.Items[index].SubItems[4].Text;
                this.m_Parent.m_XSocket.REQ_GetMessageContent(messageSeq);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The close button also lands here, so it follows the same two-phase path.
            if (!this.isClose)
            {
                e.Cancel = true;
                this.isClose = true;
                this.m_Parent.CloseMessageDlgBox();
            }
            else
            {
                // A position is remembered only when both coordinates are positive, so a window
                // dragged partly off-screen keeps the previous value.
                if ((base.Location.X > 0) && (base.Location.Y > 0))
                {
                    this.m_Parent.m_MemoBoxPosX = base.Location.X;
                    this.m_Parent.m_MemoBoxPosY = base.Location.Y;
                }
                e.Cancel = false;
            }
            base.OnClosing(e);
        }

        public void SetData(string recvData)
        {
            // Records are split on DELIM_L, and fields within a record on DELIM_M. Segments
            // without a DELIM_M, such as an empty trailing one, are skipped. Each kept record
            // needs at least five fields: columns show fields 1, 2, 4 and 3 in that order, and
            // field 0 becomes the hidden sequence.
            string[] strArray = recvData.Split(new char[] { Convert.ToChar(Define.DELIM_L) });
            // The counter advances only for rows that are added. After the Clear it therefore
            // matches each new item's position.
            int index = 0;
            this.listReceive.Items.Clear();
            foreach (string str in strArray)
            {
                if (str.IndexOf(Convert.ToChar(Define.DELIM_M)) >= 0)
                {
                    string[] strArray2 = str.Split(new char[] { Convert.ToChar(Define.DELIM_M) });
                    this.listReceive.Items.Add(strArray2[1]);
                    this.listReceive.Items[index].SubItems.Add(strArray2[2]);
                    this.listReceive.Items[index].SubItems.Add(strArray2[4]);
                    this.listReceive.Items[index].SubItems.Add(strArray2[3]);
                    this.listReceive.Items[index++].SubItems.Add(strArray2[0]);
                }
            }
        }
    }
}
