/*
 * Asks for a contact group name. In mode 0 it adds the name as a new root of the main window's
 * tree. In mode 1 it prefills the selected node's text and leaves the new name in m_strTitle for
 * the caller.
 */
namespace RenroTo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Name of a contact group: mode 0 adds a group to the tree, mode 1 gives the new name of the
    /// group picked in the tree (m_strTitle).
    /// </summary>
    public class GroupDlg : Form
    {
        public string m_strTitle;
        private MainFrame m_Parent;
        private int m_nMode;
        private Label label1;
        private TextBox txtTitle;
        private Button btOK;
        private Button btCancel;

        public GroupDlg(MainFrame _Parent, int nMode)
        {
            this.InitializeComponent();
            this.m_Parent = _Parent;
            this.m_nMode = nMode;
            // Mode 1 with no selected node keeps the add title and an empty box.
            if ((nMode == 1) && (_Parent.m_SelectedNode != null))
            {
                this.Text = "그룹명 변경";
                this.txtTitle.Text = _Parent.m_SelectedNode.Text;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtTitle = new TextBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            base.SuspendLayout();
            this.label1.Location = new Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 20);
            this.label1.Text = "그룹명";
            this.txtTitle.Location = new Point(65, 12);
            this.txtTitle.MaxLength = 20;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(175, 21);
            this.txtTitle.TabIndex = 0;
            this.btOK.Image = RenroTo.Properties.Resources.accept;
            this.btOK.Location = new Point(65, 45);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(75, 28);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "확 인";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Image = RenroTo.Properties.Resources.cancel;
            this.btCancel.Location = new Point(150, 45);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(75, 28);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "취 소";
            this.btCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btOK;
            base.CancelButton = this.btCancel;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            base.ClientSize = new Size(250, 82);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtTitle);
            base.Controls.Add(this.btOK);
            base.Controls.Add(this.btCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GroupDlg";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "그룹추가";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.m_strTitle = this.txtTitle.Text.Trim();
            // A blank name keeps the dialog open with focus on the box.
            if (this.m_strTitle.Length == 0)
            {
                this.txtTitle.Focus();
                return;
            }
            // Only mode 0 changes the tree here; other modes leave the rename to the caller.
            if (this.m_nMode == 0)
            {
                this.m_Parent.tvUserList.AddRoot(this.m_strTitle);
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}
