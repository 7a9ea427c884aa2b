/*
 * A dialog form that loads saved message templates for a chosen head, branch and message type,
 * shows them as tiles in two scrollable panels and saves all of them back in one call. SaveSmsSend
 * must run first: it stores the SmsSend owner, whose mUserInfo supplies the ids every query uses,
 * fills the head and branch combos and loads both panels. The search button reloads both panels
 * for the current branch and type. SelectMsgTypeList records the branch it loaded in
 * mLoadedBranchID, and btnResult_Click joins every tile's GetMsgForm output and sends it with that
 * branch to SmsMsgBiz.InsertSmsMsgType. GetMsgCopy forwards text to SmsSend.CopyMsg, and
 * ScrollView message filters for the two panels are added while the form is active.
 */
namespace PelneTra
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class MessageCtrlList : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtSearchBranch;
        private ComboBox ddlSearchBranch;
        private Label label2;
        private PulseButton.PulseButton btnSearch;
        private Label label3;
        private ComboBox ddlMsgType;
        private PulseButton.PulseButton btnResult;
        private Label label1;
        private ComboBox ddlSearchHead;
        private TabControl tabType;
        private TabPage tabMsgType1;
        private Panel pnMsgGroup;
        private Label label4;
        private TabPage tabMsgType2;
        private Panel pnMsgGroup2;
        /// <summary>
        /// Owner set by SaveSmsSend; branch lookups, template loads and saving all read mUserInfo
        /// through it, so it must be set before any of them run.
        /// </summary>
        public SmsSend mSmsSend;
        private ScrollView filter;
        private ScrollView filter2;
        /// <summary>
        /// Set only by SelectMsgTypeList, so it stays null until the first load.
        /// </summary>
        private string mLoadedBranchID;

        public MessageCtrlList()
        {
            this.InitializeComponent();
        }

        private void btnResult_Click(object sender, EventArgs e)
        {
            string str = "";
            string pMsgTypeString = "";
            string pBranchID = "";
            // Each tile's form string gets a "~" in front, so the joined text starts with "~";
            // tiles giving "a" and "b" produce "~a~b". Tiles from pnMsgGroup come before those
            // from pnMsgGroup2.
            foreach (MessageCtrl ctrl in this.pnMsgGroup.Controls)
            {
                if (ctrl != null)
                {
                    pMsgTypeString = pMsgTypeString + "~" + ctrl.GetMsgForm();
                }
            }
            foreach (MessageCtrl2 ctrl2 in this.pnMsgGroup2.Controls)
            {
                if (ctrl2 != null)
                {
                    pMsgTypeString = pMsgTypeString + "~" + ctrl2.GetMsgForm();
                }
            }
            // The templates go back to the branch they were loaded for, not the one now chosen.
            pBranchID = this.mLoadedBranchID;
            SmsMsgBiz biz = new SmsMsgBiz();
            str = biz.InsertSmsMsgType(pMsgTypeString, pBranchID, this.mSmsSend.mUserInfo.mUserID, this.mSmsSend.mUserInfo.mAreaCode);
            // InsertSmsMsgType returns an empty string on success; any other text is shown as the
            // message.
            if (str == "")
            {
                MessageBox.Show("문자양식저장을 성공하였습니다", "문자양식저장");
            }
            else
            {
                MessageBox.Show(str, "문자양식저장");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SelectMsgTypeList();
            this.SelectMsgTypeList2();
        }

        private void ddlSearchHead_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A blank head value leaves the branch list as it is.
            if (this.ddlSearchHead.SelectedValue.ToString() != "")
            {
                this.GetBranchList(this.ddlSearchHead.SelectedValue.ToString(), "");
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

        /// <summary>
        /// Rebinds the branch combo from the head now selected in ddlSearchHead, not from
        /// pBranchID. It then selects an item by value when pBranchID is given, otherwise by the
        /// search box text when pVal is non-empty. pVal only gates the search, and the text is read
        /// from the box itself. With neither, the selection stays as the binding leaves it.
        /// </summary>
        private void GetBranchList(string pBranchID, string pVal)
        {
            DataTable dataTable = CommonUtil.GetBranchList(this.ddlSearchHead.SelectedValue.ToString(), this.mSmsSend.mUserInfo.mUnionID, this.mSmsSend.mUserInfo.mUserID, "B");
            this.ddlSearchBranch.DisplayMember = "name";
            this.ddlSearchBranch.ValueMember = "value";
            this.ddlSearchBranch.DataSource = dataTable;
            if (pBranchID != "")
            {
                // Single quotes are doubled so the id stays a valid string literal inside the
                // DataTable filter expression.
                DataRow[] rowArray = dataTable.Select("value = '" + pBranchID.Replace("'", "''") + "'");
                if (((rowArray != null) && (rowArray.Length > 0)) && (rowArray != null))
                {
                    // FindStringExact takes the item of exactly that name, not an earlier one whose
                    // name only begins with it.
                    this.ddlSearchBranch.SelectedIndex = this.ddlSearchBranch.FindStringExact(rowArray[0]["name"].ToString(), -1);
                }
            }
            else if (pVal != "")
            {
                // Removing the placeholder word set in InitializeComponent makes an untouched box
                // count as empty.
                string text = this.txtSearchBranch.Text.Replace("검색", "");
                if (text != "")
                {
                    // Text that starts with a digit is matched as a prefix of the display names,
                    // so "12" picks the first name beginning with "12". Other text is matched
                    // anywhere in a name through LIKE '%text%', and the first matching row is
                    // selected. FindString returns -1 when nothing matches, which clears the
                    // selection.
                    if (char.IsNumber(text, 0))
                    {
                        this.ddlSearchBranch.SelectedIndex = this.ddlSearchBranch.FindString(text, -1);
                    }
                    else
                    {
                        DataRow[] rowArray2 = dataTable.Select("name LIKE '%" + RejectBranch.EscapeLikeValue(text) + "%'");
                        if (((rowArray2 != null) && (rowArray2.Length > 0)) && (rowArray2 != null))
                        {
                            this.ddlSearchBranch.SelectedIndex = this.ddlSearchBranch.FindStringExact(rowArray2[0]["name"].ToString(), -1);
                        }
                    }
                }
            }
            this.ddlSearchBranch.Focus();
        }

        /// <summary>
        /// Binds the head combo with the "H" rows and selects pHeadID when it is found. It then
        /// reloads the branches for the selected head with nothing preselected.
        /// </summary>
        public void GetHeadList(string pHeadID)
        {
            DataTable dataTable = CommonUtil.GetBranchList("", this.mSmsSend.mUserInfo.mUnionID, this.mSmsSend.mUserInfo.mUserID, "H");
            this.ddlSearchHead.DisplayMember = "name";
            this.ddlSearchHead.ValueMember = "value";
            this.ddlSearchHead.DataSource = dataTable;
            if (pHeadID != "")
            {
                DataRow[] rowArray = dataTable.Select("value = '" + pHeadID.Replace("'", "''") + "'");
                if (((rowArray != null) && (rowArray.Length > 0)) && (rowArray != null))
                {
                    this.ddlSearchHead.SelectedIndex = this.ddlSearchHead.FindStringExact(rowArray[0]["name"].ToString(), -1);
                }
            }
            this.GetBranchList("", "");
        }

        public void GetMsgCopy(string pMsg, string pMsg2)
        {
            this.mSmsSend.CopyMsg(pMsg, pMsg2);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.ddlSearchHead = new ComboBox();
            this.ddlMsgType = new ComboBox();
            this.label3 = new Label();
            this.btnSearch = new PulseButton.PulseButton();
            this.txtSearchBranch = new TextBox();
            this.ddlSearchBranch = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnResult = new PulseButton.PulseButton();
            this.tabType = new TabControl();
            this.tabMsgType1 = new TabPage();
            this.pnMsgGroup = new Panel();
            this.label4 = new Label();
            this.pnMsgGroup2 = new Panel();
            this.tabMsgType2 = new TabPage();
            this.groupBox1.SuspendLayout();
            this.tabType.SuspendLayout();
            this.tabMsgType1.SuspendLayout();
            this.tabMsgType2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.ddlSearchHead);
            this.groupBox1.Controls.Add(this.ddlMsgType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSearchBranch);
            this.groupBox1.Controls.Add(this.ddlSearchBranch);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x1e7, 40);
            this.groupBox1.TabIndex = 0x33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "문자유형검색";
            this.ddlSearchHead.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlSearchHead.DropDownWidth = 110;
            this.ddlSearchHead.FormattingEnabled = true;
            this.ddlSearchHead.Location = new System.Drawing.Point(0x24, 14);
            this.ddlSearchHead.Name = "ddlSearchHead";
            this.ddlSearchHead.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchHead.TabIndex = 0x54;
            this.ddlSearchHead.SelectionChangeCommitted += new EventHandler(this.ddlSearchHead_SelectionChangeCommitted);
            this.ddlMsgType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlMsgType.FormattingEnabled = true;
            this.ddlMsgType.Location = new System.Drawing.Point(320, 14);
            this.ddlMsgType.Name = "ddlMsgType";
            this.ddlMsgType.Size = new System.Drawing.Size(0x6b, 20);
            this.ddlMsgType.TabIndex = 0x44;
            this.label3.ForeColor = SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(0x120, 0x11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x21, 12);
            this.label3.TabIndex = 0x43;
            this.label3.Text = "유형:";
            this.btnSearch.ButtonColorBottom = Color.SteelBlue;
            this.btnSearch.ButtonColorTop = Color.LightSkyBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = Cursors.Hand;
            this.btnSearch.FocusColor = Color.AntiqueWhite;
            this.btnSearch.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnSearch.ForeColor = SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(430, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 0f;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Squircle;
            this.btnSearch.Size = new System.Drawing.Size(0x31, 20);
            this.btnSearch.TabIndex = 0x42;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.txtSearchBranch.ForeColor = SystemColors.InactiveBorder;
            this.txtSearchBranch.ImeMode = ImeMode.Hangul;
            this.txtSearchBranch.Location = new System.Drawing.Point(0xd8, 14);
            this.txtSearchBranch.Multiline = true;
            this.txtSearchBranch.Name = "txtSearchBranch";
            this.txtSearchBranch.Size = new System.Drawing.Size(0x47, 20);
            this.txtSearchBranch.TabIndex = 0x35;
            this.txtSearchBranch.Text = "검색";
            this.txtSearchBranch.Click += new EventHandler(this.txtSearchBranch_Click);
            this.txtSearchBranch.KeyPress += new KeyPressEventHandler(this.txtSearchBranch_KeyPress);
            this.ddlSearchBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlSearchBranch.DropDownWidth = 120;
            this.ddlSearchBranch.FormattingEnabled = true;
            this.ddlSearchBranch.Location = new System.Drawing.Point(0x76, 14);
            this.ddlSearchBranch.Name = "ddlSearchBranch";
            this.ddlSearchBranch.Size = new System.Drawing.Size(0x5f, 20);
            this.ddlSearchBranch.TabIndex = 0x34;
            this.label2.ForeColor = SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(6, 0x11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x21, 12);
            this.label2.TabIndex = 0x36;
            this.label2.Text = "소속:";
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.GradientActiveCaption;
            this.label1.Location = new System.Drawing.Point(0x11b, 0x174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0xf9, 12);
            this.label1.TabIndex = 0x3f;
            this.label1.Text = "문자양식을 더블클릭하면, 문구가 선택됩니다";
            this.btnResult.ButtonColorBottom = Color.MediumSlateBlue;
            this.btnResult.ButtonColorTop = Color.MediumPurple;
            this.btnResult.CornerRadius = 3;
            this.btnResult.Cursor = Cursors.Hand;
            this.btnResult.FocusColor = Color.AntiqueWhite;
            this.btnResult.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnResult.ForeColor = SystemColors.ControlLightLight;
            this.btnResult.Location = new System.Drawing.Point(12, 0x166);
            this.btnResult.Name = "btnResult";
            this.btnResult.PulseSpeed = 0f;
            this.btnResult.PulseWidth = 1;
            this.btnResult.ShapeType = PulseButton.PulseButton.Shape.Squircle;
            this.btnResult.Size = new System.Drawing.Size(0x47, 0x1c);
            this.btnResult.TabIndex = 0x3e;
            this.btnResult.Text = "일괄저장";
            this.btnResult.UseVisualStyleBackColor = true;
            this.btnResult.Click += new EventHandler(this.btnResult_Click);
            this.tabType.Controls.Add(this.tabMsgType1);
            this.tabType.Controls.Add(this.tabMsgType2);
            this.tabType.Location = new System.Drawing.Point(12, 0x35);
            this.tabType.Name = "tabType";
            this.tabType.SelectedIndex = 0;
            this.tabType.Size = new System.Drawing.Size(0x20b, 300);
            this.tabType.TabIndex = 0x40;
            this.tabMsgType1.Controls.Add(this.pnMsgGroup);
            this.tabMsgType1.Location = new System.Drawing.Point(4, 0x16);
            this.tabMsgType1.Name = "tabMsgType1";
            this.tabMsgType1.Padding = new Padding(3);
            this.tabMsgType1.Size = new System.Drawing.Size(0x203, 0x112);
            this.tabMsgType1.TabIndex = 0;
            this.tabMsgType1.Text = "유형을 선택하세요";
            this.tabMsgType1.UseVisualStyleBackColor = true;
            this.pnMsgGroup.AutoScroll = true;
            this.pnMsgGroup.Location = new System.Drawing.Point(0, 0);
            this.pnMsgGroup.Name = "pnMsgGroup";
            this.pnMsgGroup.Size = new System.Drawing.Size(0x201, 0x113);
            this.pnMsgGroup.TabIndex = 0x37;
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.GradientActiveCaption;
            this.label4.Location = new System.Drawing.Point(0x97, 0x164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x17d, 12);
            this.label4.TabIndex = 0x41;
            this.label4.Text = "2건연달아발송 문구는, 장문(80바이트이상)보낼 시 저장된 내역입니다";
            this.pnMsgGroup2.AutoScroll = true;
            this.pnMsgGroup2.Location = new System.Drawing.Point(0, 0);
            this.pnMsgGroup2.Name = "pnMsgGroup2";
            this.pnMsgGroup2.Size = new System.Drawing.Size(0x201, 0x113);
            this.pnMsgGroup2.TabIndex = 0x38;
            this.tabMsgType2.Controls.Add(this.pnMsgGroup2);
            this.tabMsgType2.Location = new System.Drawing.Point(4, 0x16);
            this.tabMsgType2.Name = "tabMsgType2";
            this.tabMsgType2.Padding = new Padding(3);
            this.tabMsgType2.Size = new System.Drawing.Size(0x203, 0x112);
            this.tabMsgType2.TabIndex = 1;
            this.tabMsgType2.Text = "2건연달아발송";
            this.tabMsgType2.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            base.ClientSize = new System.Drawing.Size(540, 0x187);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.tabType);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnResult);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MessageCtrlList";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "문자유형";
            base.Deactivate += new EventHandler(this.FormatForm_Deactivate);
            base.Load += new EventHandler(this.FormatForm_Load);
            base.Activated += new EventHandler(this.FormatForm_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabType.ResumeLayout(false);
            this.tabMsgType1.ResumeLayout(false);
            this.tabMsgType2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The order matters. GetHeadList runs before GetBranchList because the branch list reads
        /// the selected head. Both run before the template loads because those read the selected
        /// branch. Without mUserInfo nothing is loaded. The second tab is then taken off the tab
        /// control, but pnMsgGroup2 is still filled and still read by btnResult_Click.
        /// </summary>
        public void SaveSmsSend(SmsSend pSmsSend)
        {
            this.mSmsSend = pSmsSend;
            if (this.mSmsSend.mUserInfo != null)
            {
                this.GetHeadList(this.mSmsSend.mUserInfo.mHeadID);
                this.GetBranchList(this.mSmsSend.mUserInfo.mBranchID, "");
                this.SelectMsgTypeList();
                this.SelectMsgTypeList2();
            }
            this.tabType.TabPages.Remove(this.tabMsgType2);
        }

        private void SelectMsgTypeList()
        {
            string pBranchID = "";
            // An empty branch value falls back to the user's own branch.
            if (this.ddlSearchBranch.SelectedValue.ToString() == "")
            {
                pBranchID = this.mSmsSend.mUserInfo.mBranchID;
            }
            else
            {
                pBranchID = this.ddlSearchBranch.SelectedValue.ToString();
            }
            this.mLoadedBranchID = pBranchID;
            DataTable table = new DataTable();
            table.Columns.Add("MsgSeq", typeof(string));
            table.Columns.Add("MsgGroup", typeof(string));
            table.Columns.Add("Msg", typeof(string));
            SmsMsgBiz biz = new SmsMsgBiz();
            // The type comes from ddlMsgType's SelectedValue converted to int. SelectMsgTypeList2
            // differs by passing 2 instead of 1 here and by binding an extra Msg2 column.
            DataSet set = biz.SelectMsgType("", pBranchID, Convert.ToInt32(this.ddlMsgType.SelectedValue), 1, "INT_Main");
            // The old templates are disposed, which takes them out of the panel too.
            while (this.pnMsgGroup.Controls.Count > 0) this.pnMsgGroup.Controls[0].Dispose();
            this.pnMsgGroup.Controls.Clear();
            int x = 2;
            int y = 7;
            int width = this.pnMsgGroup.Width;
            if ((set.Tables[0] != null) && (set.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow row in set.Tables[0].Rows)
                {
                    MessageCtrl ctrl = new MessageCtrl();
                    ctrl.SaveCtrlList(this);
                    ctrl.BindMsgForm(row["MsgSeq"].ToString(), row["MsgGroup"].ToString(), row["Msg"].ToString());
                    // Wraps to a new row when the next control would pass the panel's width.
                    // Each row starts at x = 2 and moves down by the control's height plus 10.
                    // Controls in a row are 18 apart.
                    if ((x + ctrl.Size.Width) > width)
                    {
                        x = 2;
                        y += ctrl.Size.Height + 10;
                    }
                    ctrl.Location = new Point(x, y);
                    this.pnMsgGroup.Controls.Add(ctrl);
                    x += ctrl.Size.Width + 0x12;
                }
            }
            // Pads the panel with blank tiles until it holds nine. The loop runs from n+1 through
            // 9, which adds 9 - n tiles, so 3 rows get 6 blanks and 0 rows get 9. With 9 or more
            // rows none are added. Blank tiles take part in the layout and in saving like the
            // loaded ones.
            int num3 = set.Tables[0].Rows.Count;
            if (num3 < 9)
            {
                int num4 = num3 + 1;
                num3 = 10;
                for (int i = num4; i < num3; i++)
                {
                    MessageCtrl ctrl2 = new MessageCtrl();
                    ctrl2.SaveCtrlList(this);
                    if ((x + ctrl2.Size.Width) > width)
                    {
                        x = 2;
                        y += ctrl2.Size.Height + 10;
                    }
                    ctrl2.Location = new Point(x, y);
                    this.pnMsgGroup.Controls.Add(ctrl2);
                    x += ctrl2.Size.Width + 0x12;
                }
            }
        }

        /// <summary>
        /// Works the same way as SelectMsgTypeList, but for pnMsgGroup2 with MessageCtrl2 tiles. It
        /// does not update mLoadedBranchID, so saving uses the branch recorded by the first list.
        /// </summary>
        private void SelectMsgTypeList2()
        {
            string pBranchID = "";
            if (this.ddlSearchBranch.SelectedValue.ToString() == "")
            {
                pBranchID = this.mSmsSend.mUserInfo.mBranchID;
            }
            else
            {
                pBranchID = this.ddlSearchBranch.SelectedValue.ToString();
            }
            DataTable table = new DataTable();
            table.Columns.Add("MsgSeq", typeof(string));
            table.Columns.Add("MsgGroup", typeof(string));
            table.Columns.Add("Msg", typeof(string));
            SmsMsgBiz biz = new SmsMsgBiz();
            DataSet set = biz.SelectMsgType("", pBranchID, Convert.ToInt32(this.ddlMsgType.SelectedValue), 2, "INT_Main");
            while (this.pnMsgGroup2.Controls.Count > 0) this.pnMsgGroup2.Controls[0].Dispose();
            this.pnMsgGroup2.Controls.Clear();
            int x = 2;
            int y = 7;
            int width = this.pnMsgGroup2.Width;
            if ((set.Tables[0] != null) && (set.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow row in set.Tables[0].Rows)
                {
                    MessageCtrl2 ctrl = new MessageCtrl2();
                    ctrl.SaveCtrlList(this);
                    ctrl.BindMsgForm(row["MsgSeq"].ToString(), row["MsgGroup"].ToString(), row["Msg"].ToString(), row["Msg2"].ToString());
                    if ((x + ctrl.Size.Width) > width)
                    {
                        x = 2;
                        y += ctrl.Size.Height + 10;
                    }
                    ctrl.Location = new Point(x, y);
                    this.pnMsgGroup2.Controls.Add(ctrl);
                    x += ctrl.Size.Width + 0x12;
                }
            }
            int num3 = set.Tables[0].Rows.Count;
            if (num3 < 9)
            {
                int num4 = num3 + 1;
                num3 = 10;
                for (int i = num4; i < num3; i++)
                {
                    MessageCtrl2 ctrl2 = new MessageCtrl2();
                    ctrl2.SaveCtrlList(this);
                    if ((x + ctrl2.Size.Width) > width)
                    {
                        x = 2;
                        y += ctrl2.Size.Height + 10;
                    }
                    ctrl2.Location = new Point(x, y);
                    this.pnMsgGroup2.Controls.Add(ctrl2);
                    x += ctrl2.Size.Width + 0x12;
                }
            }
        }

        /// <summary>
        /// Clicking empties the placeholder, and it also wipes anything already typed on every
        /// later click.
        /// </summary>
        private void txtSearchBranch_Click(object sender, EventArgs e)
        {
            this.txtSearchBranch.Text = "";
            this.txtSearchBranch.ForeColor = Color.Black;
            this.txtSearchBranch.BackColor = Color.Yellow;
        }

        private void txtSearchBranch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the branch search. Setting Handled keeps the Enter key from reaching the
            // multiline box as a newline.
            if (e.KeyChar == '\r')
            {
                this.GetBranchList("", this.txtSearchBranch.Text);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each entry pairs a display name (LName) with a value (SName). The template loads read
        /// the value through Convert.ToInt32, so every value must be numeric.
        /// </summary>
        private void FormatForm_Load(object sender, EventArgs e)
        {
            ArrayList list = new ArrayList();
            list.Add(new CommonUtil.USState("선택", "0"));
            list.Add(new CommonUtil.USState("광고", "10804"));
            list.Add(new CommonUtil.USState("공지", "10805"));
            list.Add(new CommonUtil.USState("기타", "10810"));
            this.ddlMsgType.DataSource = list;
            this.ddlMsgType.DisplayMember = "LName";
            this.ddlMsgType.ValueMember = "SName";
        }

        /// <summary>
        /// A new filter for each panel is added every time the form is activated, and the current
        /// pair is removed on deactivation. ScrollView therefore only acts on the panels while this
        /// form is active.
        /// </summary>
        private void FormatForm_Activated(object sender, EventArgs e)
        {
            this.filter = new ScrollView(this.pnMsgGroup);
            Application.AddMessageFilter(this.filter);
            this.filter2 = new ScrollView(this.pnMsgGroup2);
            Application.AddMessageFilter(this.filter2);
        }

        private void FormatForm_Deactivate(object sender, EventArgs e)
        {
            Application.RemoveMessageFilter(this.filter);
            Application.RemoveMessageFilter(this.filter2);
        }
    }
}
