/*
 * Provides a search panel for reject records. Head and branch dropdowns are filled from
 * CommonUtil.GetBranchList, a type dropdown and value box narrow the search, and a text box can
 * jump to a branch by name or number. DisplayLoad must run first because the list methods read
 * mUserInfo. A search disables the button and hands the criteria to
 * SmsReject.SelectRejectBranchList, and SearchCustFinish turns the button back on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PulseButton;

namespace PelneTra
{
    public class RejectBranch : UserControl
    {
        private IContainer components;

        #region 컴포넌트 초기화

        private Label label4;
        private Label label2;
        private TextBox txtSearchBranch;
        private PulseButton.PulseButton btnSearch;
        private ComboBox ddlSearchBranch;
        private TextBox txtSearchVal;
        private ComboBox ddlSearchType;
        private ComboBox ddlSearchHead;
        #endregion

        /// <summary>
        /// Set by DisplayLoad; GetHeadList, GetBranchList and GetTargetBranch read its IDs, so they
        /// fail if it is still null.
        /// </summary>
        public CommonUtil.UserInfo mUserInfo;
        public CommonUtil.ShareInfo mShareInfo;
        /// <summary>
        /// Receives every search request from SearchCustList.
        /// </summary>
        public SmsReject mSmsReject;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearchBranch = new System.Windows.Forms.TextBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.ddlSearchBranch = new System.Windows.Forms.ComboBox();
            this.txtSearchVal = new System.Windows.Forms.TextBox();
            this.ddlSearchType = new System.Windows.Forms.ComboBox();
            this.ddlSearchHead = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 12);
            this.label4.TabIndex = 106;
            this.label4.Text = "항목:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 12);
            this.label2.TabIndex = 105;
            this.label2.Text = "지사:";
            // 
            // txtSearchBranch
            // 
            this.txtSearchBranch.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSearchBranch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearchBranch.Location = new System.Drawing.Point(223, 6);
            this.txtSearchBranch.Multiline = true;
            this.txtSearchBranch.Name = "txtSearchBranch";
            this.txtSearchBranch.Size = new System.Drawing.Size(85, 20);
            this.txtSearchBranch.TabIndex = 100;
            this.txtSearchBranch.Text = "검색";
            this.txtSearchBranch.Click += new System.EventHandler(this.txtSearchBranch_Click);
            this.txtSearchBranch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchBranch_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FocusColor = System.Drawing.Color.AntiqueWhite;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(572, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 0F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.None;
            this.btnSearch.Size = new System.Drawing.Size(77, 44);
            this.btnSearch.TabIndex = 101;
            this.btnSearch.Text = "고객검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ddlSearchBranch
            // 
            this.ddlSearchBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchBranch.DropDownWidth = 150;
            this.ddlSearchBranch.FormattingEnabled = true;
            this.ddlSearchBranch.Location = new System.Drawing.Point(124, 6);
            this.ddlSearchBranch.Name = "ddlSearchBranch";
            this.ddlSearchBranch.Size = new System.Drawing.Size(97, 20);
            this.ddlSearchBranch.TabIndex = 104;
            this.ddlSearchBranch.SelectionChangeCommitted += new System.EventHandler(this.ddlSearchBranch_SelectionChangeCommitted);
            // 
            // txtSearchVal
            // 
            this.txtSearchVal.Enabled = false;
            this.txtSearchVal.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearchVal.Location = new System.Drawing.Point(124, 28);
            this.txtSearchVal.Multiline = true;
            this.txtSearchVal.Name = "txtSearchVal";
            this.txtSearchVal.Size = new System.Drawing.Size(184, 20);
            this.txtSearchVal.TabIndex = 103;
            this.txtSearchVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchVal_KeyPress);
            // 
            // ddlSearchType
            // 
            this.ddlSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchType.FormattingEnabled = true;
            this.ddlSearchType.Location = new System.Drawing.Point(41, 28);
            this.ddlSearchType.Name = "ddlSearchType";
            this.ddlSearchType.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchType.TabIndex = 102;
            this.ddlSearchType.SelectedIndexChanged += new System.EventHandler(this.ddlSearchType_SelectedIndexChanged);
            // 
            // ddlSearchHead
            // 
            this.ddlSearchHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchHead.DropDownWidth = 150;
            this.ddlSearchHead.FormattingEnabled = true;
            this.ddlSearchHead.Location = new System.Drawing.Point(41, 6);
            this.ddlSearchHead.Name = "ddlSearchHead";
            this.ddlSearchHead.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchHead.TabIndex = 129;
            this.ddlSearchHead.SelectionChangeCommitted += new System.EventHandler(this.ddlSearchHead_SelectionChangeCommitted);
            // 
            // RejectBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.ddlSearchHead);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSearchBranch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.ddlSearchBranch);
            this.Controls.Add(this.txtSearchVal);
            this.Controls.Add(this.ddlSearchType);
            this.Name = "RejectBranch";
            this.Size = new System.Drawing.Size(663, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public RejectBranch()
        {
            InitializeComponent();

            
        }

        /// <summary>
        /// GetHeadList already reloads the branch list with no selection, so the following
        /// GetBranchList call loads it again to select the stored branch. Shared info, when
        /// present, takes priority over the user's own head and branch.
        /// </summary>
        public void DisplayLoad(SmsReject pSmsReject, CommonUtil.UserInfo pUserInfo, CommonUtil.ShareInfo pShareInfo)
        {
            mSmsReject = pSmsReject;
            mUserInfo = pUserInfo;
            mShareInfo = pShareInfo;

            ddlSearchType.DataSource = CommonUtil.GetSearchRejectType();
            ddlSearchType.DisplayMember = "LName";//"콤보박스의 항목 중에서 Display 될 column 의 이름 
            ddlSearchType.ValueMember = "SName";//"콤보박스의 항목 중에서 Value값으로 반환될 column 의 이름


			if(mShareInfo != null)
			{
				GetHeadList(mShareInfo.mHeadID);
				GetBranchList(mShareInfo.mBranchID, "");
			}
			else if(mUserInfo != null)
			{
				GetHeadList(mUserInfo.mHeadID);
				GetBranchList(mUserInfo.mBranchID, "");
			}

        }

        /// <summary>
        /// The head combo must be bound before GetBranchList runs, because that method reads
        /// ddlSearchHead.SelectedValue as the parent ID for the branch query.
        /// </summary>
        public void GetHeadList(string pHeadID)
        {
            DataTable dt = CommonUtil.GetBranchList("", mUserInfo.mUnionID, mUserInfo.mUserID, "H");
            ddlSearchHead.DisplayMember = "name";//"콤보박스의 항목 중에서 Display 될 column 의 이름 
            ddlSearchHead.ValueMember = "value";//"콤보박스의 항목 중에서 Value값으로 반환될 column 의 이름
            ddlSearchHead.DataSource = dt;

            // An empty ID leaves the combo at whatever selection binding gives it.
            if (pHeadID != "")
            {
                DataRow[] sel;
                sel = dt.Select("value = '" + EscapeFilterValue(pHeadID) + "'");

                if (sel != null && sel.Length > 0)
                {
                    // The row is selected by finding its exact name, so an earlier item whose name
                    // only starts with the same text is passed over.
                    ddlSearchHead.SelectedIndex = ddlSearchHead.FindStringExact( sel[0]["name"].ToString() );
                }
            }
            GetBranchList("", "");
        }

        /// <summary>
        /// A branch ID selects by exact value. Otherwise a non-empty pVal only acts as a trigger,
        /// and the text is read from txtSearchBranch itself.
        /// </summary>
        public void GetBranchList(string pBranchID, string pVal)
        {
            DataTable dt = CommonUtil.GetBranchList(ddlSearchHead.SelectedValue.ToString(), mUserInfo.mUnionID, mUserInfo.mUserID, "B");
            ddlSearchBranch.DisplayMember = "name";//"콤보박스의 항목 중에서 Display 될 column 의 이름 
            ddlSearchBranch.ValueMember = "value";//"콤보박스의 항목 중에서 Value값으로 반환될 column 의 이름
            ddlSearchBranch.DataSource = dt;

            if (pBranchID != "")
            {
                DataRow[] sel;
                sel = dt.Select("value = '" + EscapeFilterValue(pBranchID) + "'");

                if (sel != null && sel.Length > 0)
                {
                    ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindStringExact(sel[0]["name"].ToString());
                }
            }
            else
            {
                if (pVal != "")
                {
                    // Strips the placeholder word so that an untouched box counts as empty.
                    string val = txtSearchBranch.Text.Replace("검색", "");
                    if (val != "")
                    {
                        // Numeric input such as "12" selects the first item whose display name
                        // starts with "12". Any other text matches a name anywhere in it, and the
                        // first matching row wins.
                        if (char.IsNumber(val, 0))
                        {
                            ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindString(val);
                        }
                        else
                        {
                            DataRow[] sel;
                            sel = dt.Select("name LIKE '%" + EscapeLikeValue(val) + "%'");

                            if (sel != null && sel.Length > 0)
                            {
                                ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindStringExact(sel[0]["name"].ToString());
                            }
                        }
                    }
                }
            }

            ddlSearchBranch.Focus();
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside the quoted literal of a DataTable.Select
        /// expression. Null passes through unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps the LIKE wildcards and brackets in brackets so they match literally, and doubles
        /// quotes. For example, "50%" becomes "50[%]".
        /// </summary>
        internal static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void ddlSearchHead_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GetBranchList(ddlSearchHead.SelectedValue.ToString(), "");
        }

        private void ddlSearchBranch_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string targetBranch = ddlSearchBranch.SelectedValue.ToString();

            if (targetBranch == "")
            {
                targetBranch = mUserInfo.mBranchID;
            }
        }

        /// <summary>
        /// Clears the placeholder on the first click and highlights the box while the user types.
        /// </summary>
        private void txtSearchBranch_Click(object sender, EventArgs e)
        {
            txtSearchBranch.Text = "";
            txtSearchBranch.ForeColor = System.Drawing.Color.Black;
            txtSearchBranch.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtSearchBranch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the lookup. Marking the key handled keeps it from reaching the multiline
            // box as a line break.
            if (e.KeyChar == (char)13)
            {
                GetBranchList("", txtSearchBranch.Text);
                e.Handled = true;
            }
        }

        private void ddlSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool etc = false;
            // Only an item after the first one enables the value box. Index 0, or -1 with nothing
            // selected, leaves it disabled.
            etc = ddlSearchType.SelectedIndex > 0;

            txtSearchVal.Enabled = etc;
            txtSearchVal.Focus();
        }

        private void txtSearchVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SearchCustList();
                e.Handled = true;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchCustList();
        }

        private void SearchCustList()
        {
            // The search is refused only when the branch value, the type value and the text are
            // all empty.
            if (ddlSearchBranch.SelectedValue.ToString() == "" && ddlSearchType.SelectedValue.ToString() == "" && txtSearchVal.Text == "")
            {
                MessageBox.Show("지사를 선택하십시오", "검색오류");
                ddlSearchBranch.Focus();
                return;
            }

            // The button stays disabled until SearchCustFinish is called. Pressing Enter in the
            // value box still reaches this method while the button is disabled.
            btnSearch.Enabled = false;

            mSmsReject.SelectRejectBranchList(ddlSearchHead.SelectedValue.ToString(), ddlSearchBranch.SelectedValue.ToString(), ddlSearchType.SelectedValue.ToString(), txtSearchVal.Text, "branch");
        }

        /// <summary>
        /// 지사 리스트 조회 완료시 처리
        /// </summary>
        public void SearchCustFinish()
        {
            btnSearch.Enabled = true;
        }

        /// <summary>
        /// An empty selected value falls back to the user's own branch ID.
        /// </summary>
        public string GetTargetBranch()
        {
            if (ddlSearchBranch.SelectedValue.ToString() == "")
            {
                return mUserInfo.mBranchID;
            }

            return ddlSearchBranch.SelectedValue.ToString();
        }
    }
}
