/*
 * Lets the user pick online friends and invite them into an existing chat window. Initialized
 * copies online users from the chat's owner's tree into the left list. The arrow buttons move
 * entries into and out of the right list, with no duplicate IDs allowed. OK passes the names and
 * IDs that are not already in the chat to ChatDlg.InviteUser as two comma-joined strings.
 */
namespace RenroTo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class InviteDlg : Form
    {
        private IContainer components;
        private Label label1;
        private Button btAdd;
        private Button btSub;
        private PictureBox pictureBox1;
        private Label label2;
        private PictureBox pictureBox2;
        private ListView listOnline;
        private ColumnHeader userName;
        private ColumnHeader userId;
        private ListView listSelected;
        private ColumnHeader addName;
        private Button btOK;
        private Button btCancel;
        /// <summary>
        /// The owner must be a ChatDlg, because the constructor casts it. It provides listNames for
        /// the already-present check and, through its own parent, the user tree.
        /// </summary>
        private ChatDlg m_Parent;

        public InviteDlg(Form _Parent)
        {
            this.InitializeComponent();
            this.m_Parent = (ChatDlg) _Parent;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // New rows are appended, so their indices continue from the current count. The user ID
            // goes into sub-item 1, which has no visible column in the one-column selected list.
            int count = this.listSelected.Items.Count;
            for (int i = 0; i < this.listOnline.Items.Count; i++)
            {
                if (this.listOnline.Items[i].Selected && this.CheckExist(this.listOnline.Items[i].SubItems[1].Text))
                {
                    this.listSelected.Items.Add(this.listOnline.Items[i].Text);
                    this.listSelected.Items[count++].SubItems.Add(this.listOnline.Items[i].SubItems[1].Text);
                }
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Each selected entry is skipped if its ID, in sub-item 1, already appears in the
            // chat's listNames. For example, with A(a) and B(b) selected and b already in the
            // chat, "A" and "a" are sent. When nothing new remains, the dialog just closes.
            // Otherwise it stays open after InviteUser is called.
            bool flag = false;
            string nameStr = null;
            string idStr = null;
            if (this.listSelected.Items.Count > 0)
            {
                for (int i = 0; i < this.listSelected.Items.Count; i++)
                {
                    flag = false;
                    for (int j = 0; j < this.m_Parent.listNames.Items.Count; j++)
                    {
                        if (this.listSelected.Items[i].SubItems[1].Text.Equals(this.m_Parent.listNames.Items[j].SubItems[1].Text))
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        nameStr = nameStr + this.listSelected.Items[i].SubItems[0].Text + ',';
                        idStr = idStr + this.listSelected.Items[i].SubItems[1].Text + ',';
                    }
                }
            }
            if (nameStr != null)
            {
                nameStr = nameStr.Remove(nameStr.Length - 1);
                idStr = idStr.Remove(idStr.Length - 1);
                this.m_Parent.InviteUser(nameStr, idStr);
            }
            else
            {
                base.Close();
            }
        }

        private bool CheckExist(string userId)
        {
            // Returns true when the ID is absent. The add handler therefore copies a user only
            // when this check passes.
            for (int i = 0; i < this.listSelected.Items.Count; i++)
            {
                if (this.listSelected.Items[i].SubItems[1].Text.Equals(userId))
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void Initialized()
        {
            // Walks the two-level tree and takes every child node whose ImageIndex is 2 or higher.
            // Its Text becomes the name, and its Tag becomes the ID in sub-item 1. The counter
            // starts at zero, so this assumes listOnline is still empty and should run once,
            // before the user adds anything.
            int count = 0;
            for (int i = 0; i < this.m_Parent.m_Parent.tvUserList.Nodes.Count; i++)
            {
                for (int j = 0; j < this.m_Parent.m_Parent.tvUserList.Nodes[i].Nodes.Count; j++)
                {
                    if (this.m_Parent.m_Parent.tvUserList.Nodes[i].Nodes[j].ImageIndex >= 2)
                    {
                        this.listOnline.Items.Add(this.m_Parent.m_Parent.tvUserList.Nodes[i].Nodes[j].Text);
                        this.listOnline.Items[count++].SubItems.Add(this.m_Parent.m_Parent.tvUserList.Nodes[i].Nodes[j].Tag.ToString());
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(InviteDlg));
            this.label1 = new Label();
            this.label2 = new Label();
            this.listOnline = new ListView();
            this.userName = new ColumnHeader();
            this.userId = new ColumnHeader();
            this.listSelected = new ListView();
            this.addName = new ColumnHeader();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.btSub = new Button();
            this.btAdd = new Button();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label1.Location = new Point(30, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x59, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "접속된 사용자";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("굴림", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label2.Location = new Point(0x14f, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x59, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "선택된 사용자";
            this.listOnline.Columns.AddRange(new ColumnHeader[] { this.userName, this.userId });
            this.listOnline.Cursor = Cursors.Hand;
            this.listOnline.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.listOnline.FullRowSelect = true;
            this.listOnline.Location = new Point(12, 0x21);
            this.listOnline.Name = "listOnline";
            this.listOnline.Size = new Size(0xe0, 0x125);
            this.listOnline.TabIndex = 3;
            this.listOnline.UseCompatibleStateImageBehavior = false;
            this.listOnline.View = View.Details;
            this.userName.Text = "이름";
            this.userName.Width = 100;
            this.userId.Text = "아이디";
            this.userId.Width = 120;
            this.listSelected.Columns.AddRange(new ColumnHeader[] { this.addName });
            this.listSelected.Cursor = Cursors.Hand;
            this.listSelected.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.listSelected.FullRowSelect = true;
            this.listSelected.Location = new Point(0x13e, 0x21);
            this.listSelected.Name = "listSelected";
            this.listSelected.Size = new Size(0x76, 0x125);
            this.listSelected.TabIndex = 3;
            this.listSelected.UseCompatibleStateImageBehavior = false;
            this.listSelected.View = View.Details;
            this.addName.Text = "이름";
            this.addName.Width = 0x71;
            this.btCancel.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btCancel.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.btCancel.Image = RenroTo.Properties.Resources.cancel;
            this.btCancel.Location = new Point(0xee, 0x14f);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(0x4e, 0x20);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "취 소";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.btOK.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btOK.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.btOK.Image = RenroTo.Properties.Resources.accept;
            this.btOK.Location = new Point(0x85, 0x14f);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(0x4e, 0x20);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "확 인";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.pictureBox2.BackgroundImage = RenroTo.Properties.Resources.Circle_Blue;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox2.Location = new Point(0x13e, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(20, 0x19);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.pictureBox1.BackgroundImage = RenroTo.Properties.Resources.Circle_Blue;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Location = new Point(13, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 0x19);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.btSub.Image = RenroTo.Properties.Resources.left;
            this.btSub.Location = new Point(0xfc, 0x99);
            this.btSub.Name = "btSub";
            this.btSub.Size = new Size(50, 0x24);
            this.btSub.TabIndex = 1;
            this.btSub.UseVisualStyleBackColor = true;
            this.btSub.Click += new EventHandler(this.btSub_Click);
            this.btAdd.Image = RenroTo.Properties.Resources.right;
            this.btAdd.Location = new Point(0xfc, 0x6f);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new Size(50, 0x24);
            this.btAdd.TabIndex = 1;
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new EventHandler(this.btAdd_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            base.ClientSize = new Size(0x1c0, 0x17b);
            base.Controls.Add(this.btCancel);
            base.Controls.Add(this.btOK);
            base.Controls.Add(this.listSelected);
            base.Controls.Add(this.listOnline);
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.btSub);
            base.Controls.Add(this.btAdd);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "InviteDlg";
            this.Text = "친구초대";
            base.Load += new EventHandler(this.InviteDlg_Load);
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void InviteDlg_Load(object sender, EventArgs e)
        {
            // Offsets the dialog 20 pixels right and down from the chat window, so it opens over
            // its owner.
            base.Location = new Point(this.m_Parent.Location.X + 20, this.m_Parent.Location.Y + 20);
        }

        private void btSub_Click(object sender, EventArgs e)
        {
            // Iterates from the end so that removing an item does not shift the indices still to
            // be visited.
            for (int i = this.listSelected.Items.Count - 1; i >= 0; i--)
            {
                if (this.listSelected.Items[i].Selected)
                {
                    this.listSelected.Items[i].Remove();
                }
            }
        }
    }
}
