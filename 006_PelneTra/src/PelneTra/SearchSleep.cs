/*
 * Collects head office, branch, corporation, period and filter choices and passes them to the
 * owning SmsSend's SelectCustList. DisplayLoad must run before any handler, because it stores the
 * SmsSend, UserInfo and ShareInfo references that every later method dereferences. The lists
 * cascade in the order GetHeadList, GetBranchList, GetCorpList, with each level filtered by the
 * selection above it. The two text boxes let the user narrow the branch or corporation list by
 * typing, and the protected constructor reuses the whole control with a different tab code and
 * condition text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTra
{
    public partial class SearchSleep : UserControl
    {
        public CommonUtil.UserInfo mUserInfo = null;
        public CommonUtil.ShareInfo mShareInfo = null;
        public SmsSend mSmsSend = null;
        /// <summary>
        /// Sent as the first argument of SelectCustList. Only this default value makes an empty
        /// period a search error.
        /// </summary>
        private string mSearchCode = "SleepTab4";

        public SearchSleep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 같은 화면의 다른 검색탭: 탭코드와 조건문구만 다르다.
        /// </summary>
        protected SearchSleep(string pSearchCode, string pCondition) : this()
        {
            mSearchCode = pSearchCode;
            label4.Text = pCondition;
        }

        public void DisplayLoad(SmsSend pSmsSend, CommonUtil.UserInfo pUserInfo, CommonUtil.ShareInfo pShareInfo)
        {
            mSmsSend = pSmsSend;
            mUserInfo = pUserInfo;
            mShareInfo = pShareInfo;

            // Seeds the start picker seven days before today, so a run on the 10th shows the 3rd.
            dateStartDay.Text = DateTime.Now.Date.AddDays(-7).ToShortDateString();

            ddlPeriodDate.DataSource = CommonUtil.GetSearchDayDuration();
            ddlPeriodDate.DisplayMember = "LName";
            ddlPeriodDate.ValueMember = "SName";

            // Stored IDs come from ShareInfo first and fall back to UserInfo. GetHeadList always
            // reads mUserInfo, though, so pUserInfo must not be null on either path.
            if (mShareInfo != null)
            {
                GetHeadList(mShareInfo.mHeadID);
                // GetHeadList has already loaded the branches once with no preselection. This
                // second call rebinds them and selects the stored branch.
                GetBranchList(mShareInfo.mBranchID, "");
            }
            else if (mUserInfo != null)
            {
                GetHeadList(mUserInfo.mHeadID);
                GetBranchList(mUserInfo.mBranchID, "");
            }
        }

        public void GetHeadList(string pHeadID)
        {
            // Passing an empty head ID and the "H" code returns the head list for this union and
            // user. GetBranchList uses the same call with the "B" code.
            DataTable dt = CommonUtil.GetBranchList("", mUserInfo.mUnionID, mUserInfo.mUserID, "H");

            ddlSearchHead.DisplayMember = "name";
            ddlSearchHead.ValueMember = "value";
            ddlSearchHead.DataSource = dt;

            if (pHeadID != "")
            {
                // FindStringExact matches the whole display text, so names sharing a prefix stay
                // apart; no match gives -1, which clears the selection.
                DataRow[] drs = dt.Select("value = '" + pHeadID + "'");
                if (drs != null && drs.Length > 0)
                {
                    ddlSearchHead.SelectedIndex = ddlSearchHead.FindStringExact(drs[0]["name"].ToString());
                }
            }

            // Reloads branches under the newly bound head with nothing preselected.
            GetBranchList("", "");
        }

        public void GetBranchList(string pBranchID, string pVal)
        {
            // Branches are filtered by the current head value. The head list must therefore have a
            // selection here, or SelectedValue is null and ToString throws.
            DataTable dt = CommonUtil.GetBranchList(ddlSearchHead.SelectedValue.ToString(), mUserInfo.mUnionID, mUserInfo.mUserID, "B");

            ddlSearchBranch.DisplayMember = "name";
            ddlSearchBranch.ValueMember = "value";
            ddlSearchBranch.DataSource = dt;

            // An explicit branch ID takes precedence over typed text. pVal only acts as a flag:
            // the text itself is reread from txtSearchBranch.
            if (pBranchID != "")
            {
                DataRow[] drs = dt.Select("value = '" + pBranchID + "'");
                if (drs != null && drs.Length > 0)
                {
                    ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindStringExact(drs[0]["name"].ToString());
                }
            }
            else if (pVal != "")
            {
                // Removes the placeholder word, so an untouched box counts as empty and leaves the
                // selection alone.
                string strVal = txtSearchBranch.Text.Replace("검색", "");
                if (strVal != "")
                {
                    // Input that starts with a digit is matched as a prefix of the display text;
                    // other input is a substring LIKE match, with quotes, wildcards and brackets
                    // escaped for the filter expression.
                    if (char.IsNumber(strVal, 0))
                    {
                        ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindString(strVal);
                    }
                    else
                    {
                        DataRow[] drs = dt.Select("name LIKE '%" + RejectBranch.EscapeLikeValue(strVal) + "%'");
                        if (drs != null && drs.Length > 0)
                        {
                            ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindStringExact(drs[0]["name"].ToString());
                        }
                    }
                }
            }

            ddlSearchBranch.Focus();

            // The corporation list depends on the branch, so it is rebuilt after every branch
            // rebind.
            GetCorpList();
        }

        private void ddlSearchHead_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GetBranchList(ddlSearchHead.SelectedValue.ToString(), "");
        }

        private void ddlSearchBranch_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GetCorpList();

            // An empty branch value makes the fee lookup and the sender number list fall back to
            // the user's own branch.
            string strBranch = ddlSearchBranch.SelectedValue.ToString();

            if (strBranch == "")
                strBranch = mUserInfo.mBranchID;

            mSmsSend.GetSmsFee(strBranch);
            mSmsSend.GetBranchNumList(strBranch);
        }

        private void txtSearchBranch_Click(object sender, EventArgs e)
        {
            // The first click clears the placeholder and highlights the box as active.
            txtSearchBranch.Text = "";
            txtSearchBranch.ForeColor = System.Drawing.Color.Black;
            txtSearchBranch.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtSearchBranch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The box is multiline, so setting Handled keeps Enter from inserting a line break
                // after the search has run.
                GetBranchList("", txtSearchBranch.Text);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 법인 정보 표시
        /// </summary>
        private void GetCorpList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("value", typeof(string));

            string strBranch = ddlSearchBranch.SelectedValue.ToString();

            // For union "000000" the user's own branch is always used, whatever branch is
            // selected.
            if (mUserInfo.mUnionID == "000000")
                strBranch = mUserInfo.mBranchID;

            SmsMsgBiz biz = new SmsMsgBiz();
            DataSet ds = biz.GetCorpList(strBranch, mUserInfo.mUnionID);

            // Copies the NM and CD columns into a name/value table, so the combo box binds the
            // same way as the other lists. No rows leaves the corporation list empty.
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["name"] = dr["NM"];
                    newRow["value"] = dr["CD"];
                    dt.Rows.Add(newRow);
                }
            }

            ddlSearchCorp.DisplayMember = "name";
            ddlSearchCorp.ValueMember = "value";
            ddlSearchCorp.DataSource = dt;

            // Typed text uses the same digit-prefix or LIKE-substring rule as the branch box. It
            // is reapplied on every rebuild, so text left in the box also filters after a branch
            // change.
            string strVal = txtSearchCorp.Text.Replace("검색", "");
            if (strVal != "")
            {
                if (char.IsNumber(strVal, 0))
                {
                    ddlSearchCorp.SelectedIndex = ddlSearchCorp.FindString(strVal);
                }
                else
                {
                    DataRow[] drs = dt.Select("name LIKE '%" + RejectBranch.EscapeLikeValue(strVal) + "%'");
                    if (drs != null && drs.Length > 0)
                    {
                        ddlSearchCorp.SelectedIndex = ddlSearchCorp.FindStringExact(drs[0]["name"].ToString());
                    }
                }
            }

            ddlSearchCorp.Focus();
        }

        private void txtSearchCorp_Click(object sender, EventArgs e)
        {
            txtSearchCorp.Text = "";
            txtSearchCorp.ForeColor = System.Drawing.Color.Black;
            txtSearchCorp.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtSearchCorp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                GetCorpList();
                e.Handled = true;
            }
        }

        private void ddlPeriodDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 keeps both pickers disabled, and any later entry enables them. Either way
            // the end date resets to today and the start date is derived from the selected value.
            bool blnStatus = ddlPeriodDate.SelectedIndex > 0;

            dateStartDay.Enabled = blnStatus;
            dateEndDay.Enabled = blnStatus;
            dateStartDay.Focus();
            dateEndDay.Text = DateTime.Now.Date.ToShortDateString();
            dateStartDay.Text = CommonUtil.GetSearchStartDate(ddlPeriodDate.SelectedValue.ToString());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchCustList();
        }

        /// <summary>
        /// 고객을 검색한다
        /// </summary>
        private void SearchCustList()
        {
            // Only the default tab demands a period. Controls built with another code may search
            // with no period at all.
            if (mSearchCode == "SleepTab4" && ddlPeriodDate.SelectedValue.ToString() == "")
            {
                MessageBox.Show("휴면고객검색기간을 입력하십시오", "검색오류");
                ddlPeriodDate.Focus();
                return;
            }

            // The button stays disabled until the owner calls SearchCustFinish. If that call never
            // comes, the button cannot be pressed again.
            btnSearch.Enabled = false;

            string strSearchDay = mSearchCode;
            string strStartDay = dateStartDay.Text;
            string strEndDay = dateEndDay.Text;

            // An empty period value blanks the search code and both dates, so no date condition is
            // sent.
            if (ddlPeriodDate.SelectedValue.ToString() == "")
            {
                strSearchDay = "";
                strStartDay = "";
                strEndDay = "";
            }

            // Arguments are positional. The check box maps to "Y" or an empty string, and head,
            // branch and corporation are sent as their selected values.
            mSmsSend.SelectCustList(strSearchDay, strStartDay, strEndDay, "", "", "", "", "", ddlSearchHead.SelectedValue.ToString(), ddlSearchBranch.SelectedValue.ToString(), ddlSearchCorp.SelectedValue.ToString(), "", chkFilterYN.Checked ? "Y" : "", "N", "", "N", "", "");
        }

        public void SearchCustFinish()
        {
            btnSearch.Enabled = true;
        }

        public string GetTargetBranch()
        {
            // Applies the same empty-branch fallback to the user's branch as the branch selection
            // handler.
            if(ddlSearchBranch.SelectedValue.ToString() == "")
            {
                return mUserInfo.mBranchID;
            }
            
            return ddlSearchBranch.SelectedValue.ToString();
        }
    }
}
