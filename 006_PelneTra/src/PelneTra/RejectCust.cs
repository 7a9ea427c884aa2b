/*
 * Builds a row of search filters and hands the chosen values to the SmsReject object given to
 * DisplayLoad, which must be called before anything else because every loader reads mUserInfo. The
 * head, branch and corporate lists cascade: GetHeadList ends by calling GetBranchList, which ends
 * by calling GetCorpList, so a change higher up reloads everything below it. The period, range and
 * item choices enable their input boxes only when an entry other than the first is picked. The
 * search button stays disabled after a request until the owner calls SearchCustFinish.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


namespace PelneTra
{
	/// <summary>
	/// Summary description for RejectCust.
	/// </summary>
	public partial class RejectCust : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Set by DisplayLoad; the list loaders read its union ID, user ID and branch ID on every
        /// reload.
        /// </summary>
        public CommonUtil.UserInfo mUserInfo;
        public CommonUtil.ShareInfo mShareInfo;
        /// <summary>
        /// Receives every search request from SearchCustList.
        /// </summary>
        public SmsReject mSmsReject;

        public RejectCust()
		{
            // 이 호출은 Windows Forms 디자이너에 필요합니다.
			InitializeComponent();

		}

        #region 일반 처리..
        /// <summary>
        /// Stores the three references, binds the period, range and item lists, then loads the head
        /// and branch lists. Share info takes precedence over user info for the IDs to preselect;
        /// with both null, the head and branch lists are not loaded.
        /// </summary>
        public void DisplayLoad(SmsReject pSmsReject, CommonUtil.UserInfo pUserInfo, CommonUtil.ShareInfo pShareInfo)
        {
            mSmsReject = pSmsReject;
            mUserInfo = pUserInfo;
            mShareInfo = pShareInfo;
            // The default start of the period is seven days before today's date.
            dateStartDay.Text = DateTime.Now.Date.AddDays(-7).ToShortDateString();
            // If binding selects the first row, the SelectedIndexChanged handler fires with index
            // 0 and leaves the paired inputs disabled.
            ddlSearchDate.DataSource = CommonUtil.GetSearchDuration();
            ddlSearchDate.DisplayMember = "LName";
            ddlSearchDate.ValueMember = "SName";
            ddlSearchPart.DataSource = CommonUtil.GetSearchPart();
            ddlSearchPart.DisplayMember = "LName";
            ddlSearchPart.ValueMember = "SName";
            ddlSearchType.DataSource = CommonUtil.GetSearchType();
            ddlSearchType.DisplayMember = "LName";
            ddlSearchType.ValueMember = "SName";

            // GetHeadList already ends with an unselected branch list, so the following
            // GetBranchList call reloads it and preselects the given branch.
            if (mShareInfo != null)
            {
                GetHeadList(mShareInfo.mHeadID);
                GetBranchList(mShareInfo.mBranchID, "");
            }
            else if (mUserInfo != null)
            {
                GetHeadList(mUserInfo.mHeadID);
                GetBranchList(mUserInfo.mBranchID, "");
            }
        }
        #endregion

        #region 컨트롤 이벤트 처리..
        // 지역본부 선택시 해당 지사들을 보여준다.
        public void GetHeadList(string pHeadID)
        {
            // The "H" flag with an empty parent asks for head-level rows; each row carries a
            // "name" to show and a "value" to send.
            DataTable dtTable = CommonUtil.GetBranchList("", mUserInfo.mUnionID, mUserInfo.mUserID, "H");
            ddlSearchHead.DisplayMember = "name";
            ddlSearchHead.ValueMember = "value";
            // The display and value members are set first, so binding uses those columns from the
            // start.
            ddlSearchHead.DataSource = dtTable;

            if (pHeadID != "")
            {
                // The row is found by value, and selection goes through FindStringExact on its
                // name, so an item whose name only starts with it is passed over.
                DataRow[] drSCd = dtTable.Select("value = '" + pHeadID + "'");
                if (drSCd != null && drSCd.Length > 0)
                {
                    ddlSearchHead.SelectedIndex = ddlSearchHead.FindStringExact(drSCd[0]["name"].ToString());
                }
            }

            // Reloads branches for whichever head is now selected, with nothing preselected.
            GetBranchList("", "");
        }

        // 지사 목록을 보여준다.
        public void GetBranchList(string pBranchID, string pVal)
        {
            // Branches are fetched for the selected head's value, using the "B" flag.
            DataTable dtTable = CommonUtil.GetBranchList(ddlSearchHead.SelectedValue.ToString(), mUserInfo.mUnionID, mUserInfo.mUserID, "B");
            ddlSearchBranch.DisplayMember = "name";
            ddlSearchBranch.ValueMember = "value";
            ddlSearchBranch.DataSource = dtTable;

            // An explicit branch ID takes precedence; typed text is used only when no ID is given.
            if (pBranchID != "")
            {
                DataRow[] drSCd = dtTable.Select("value = '" + pBranchID + "'");
                if (drSCd != null && drSCd.Length > 0)
                {
                    ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindStringExact(drSCd[0]["name"].ToString());
                }
            }
            else if (pVal != "")
            {
                // Reads the text box rather than pVal, which only switches this branch on; the
                // placeholder word is stripped so the untouched box counts as empty.
                string sVal = txtSearchBranch.Text.Replace("검색", "");
                if (sVal != "")
                {
                    // Input starting with a digit is matched as a prefix of the display name.
                    // Other input is a substring LIKE with quotes, wildcards and brackets escaped,
                    // and the first matching row wins. When FindString finds nothing it returns
                    // -1, which clears the selection.
                    if (Char.IsNumber(sVal, 0))
                    {
                        ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindString(sVal);
                    }
                    else
                    {
                        DataRow[] drSCd = dtTable.Select("name LIKE '%" + RejectBranch.EscapeLikeValue(sVal) + "%'");
                        if (drSCd != null && drSCd.Length > 0)
                        {
                            ddlSearchBranch.SelectedIndex = ddlSearchBranch.FindStringExact(drSCd[0]["name"].ToString());
                        }
                    }
                }
            }

            // Focuses the branch list, then rebuilds the corporate list for the branch now
            // selected.
            ddlSearchBranch.Focus();
            GetCorpList();
        }

        // 지역본부를 선택시
        private void ddlSearchHead_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Passes the head's value as a branch ID, so a branch is preselected only if one of
            // its rows has that same value.
            GetBranchList(ddlSearchHead.SelectedValue.ToString(), "");
        }

        // 지사를 선택시
        private void ddlSearchBranch_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Refreshes the corporate list so it matches the newly chosen branch.
            GetCorpList();

            string sTemp = ddlSearchBranch.SelectedValue.ToString();
            if (sTemp == "") sTemp = mUserInfo.mBranchID;
        }

        // 지사로 자동완성
        private void txtSearchBranch_Click(object sender, System.EventArgs e)
        {
            // Clears the placeholder text and highlights the box so the user can type a branch
            // name.
            txtSearchBranch.Text = "";
            txtSearchBranch.ForeColor = System.Drawing.Color.Black;
            txtSearchBranch.BackColor = System.Drawing.Color.Yellow;
        }

        // 지사로 자동완성
        private void txtSearchBranch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter; the non-empty text makes GetBranchList search by name, and
            // Handled stops the key from reaching the box.
            if (e.KeyChar == 13)
            {
                GetBranchList("", txtSearchBranch.Text);
                e.Handled = true;
            }
        }

        // 법인점 목록을 보여준다.
        private void GetCorpList()
        {
            // A local table with the same name/value shape as the other lists, filled from the NM
            // and CD columns of the result.
            DataTable dtTable = new DataTable();
            dtTable.Columns.Add("name", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));

            string sBranchID = ddlSearchBranch.SelectedValue.ToString();
            // For union "000000" the user's own branch is used instead of the selected one.
            if (mUserInfo.mUnionID == "000000")
                sBranchID = mUserInfo.mBranchID;

            SmsMsgBiz cObj = new SmsMsgBiz();
            DataSet dsCont = cObj.GetCorpList(sBranchID, mUserInfo.mUnionID);
            // When the query returns no rows, the table stays empty and the list shows nothing.
            if (dsCont.Tables[0] != null && dsCont.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsCont.Tables[0].Rows)
                {
                    DataRow drow = dtTable.NewRow();
                    drow["name"] = dr["NM"];
                    drow["value"] = dr["CD"];
                    dtTable.Rows.Add(drow);
                }
            }
            ddlSearchCorp.DisplayMember = "name";
            ddlSearchCorp.ValueMember = "value";
            ddlSearchCorp.DataSource = dtTable;

            // Uses the same matching as the branch box: a prefix when the text starts with a
            // digit, otherwise the first row whose name contains it.
            string sVal = txtSearchCorp.Text.Replace("검색", "");
            if (sVal != "")
            {
                if (Char.IsNumber(sVal, 0))
                {
                    ddlSearchCorp.SelectedIndex = ddlSearchCorp.FindString(sVal);
                }
                else
                {
                    DataRow[] drSCd = dtTable.Select("name LIKE '%" + RejectBranch.EscapeLikeValue(sVal) + "%'");
                    if (drSCd != null && drSCd.Length > 0)
                    {
                        ddlSearchCorp.SelectedIndex = ddlSearchCorp.FindStringExact(drSCd[0]["name"].ToString());
                    }
                }
            }

            ddlSearchCorp.Focus();
        }

        // 법인점로 자동완성
        private void txtSearchCorp_Click(object sender, System.EventArgs e)
        {
            txtSearchCorp.Text = "";
            txtSearchCorp.ForeColor = System.Drawing.Color.Black;
            txtSearchCorp.BackColor = System.Drawing.Color.Yellow;
        }

        // 법인점로 자동완성
        private void txtSearchCorp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter rebuilds the corporate list and applies the typed text to select a match.
                GetCorpList();
                e.Handled = true;
            }
        }

        // 구간 검색
        private void ddlSearchPart_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The first entry disables both range boxes and any later entry enables them;
            // disabling does not clear them, and SearchCustList sends their text either way.
            bool bFlag = ddlSearchPart.SelectedIndex > 0;
            txtStartPart.Enabled = bFlag;
            txtEndPart.Enabled = bFlag;
            txtStartPart.Focus();
        }

        // 시작 구간
        private void txtStartPart_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8 && e.KeyChar != 13)
                e.Handled = true;
        }

        // 마지막 구간
        private void txtEndPart_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8 && e.KeyChar != 13)
                e.Handled = true;
        }

        // 항목 검색
        private void ddlSearchType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same rule as the range boxes: the value box is usable only past the first entry.
            bool bFlag = ddlSearchType.SelectedIndex > 0;
            txtSearchVal.Enabled = bFlag;
            txtSearchVal.Focus();
        }

        //항목에 엔터
        private void txtSearchVal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter starts the search directly, without the button.
            if (e.KeyChar == 13)
            {
                SearchCustList();
                e.Handled = true;
            }
        }

        // 기간 검색
        private void ddlSearchDate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The date pickers are enabled only when a period other than the first entry is
            // selected.
            bool bFlag = ddlSearchDate.SelectedIndex > 0;
            dateStartDay.Enabled = bFlag;
            dateEndDay.Enabled = bFlag;
            dateStartDay.Focus();
        }

        // 고객검색
        // 검색조건이 지사, 항목구분, 항목명 모두가 부재할 경우 "지사를 선택하십시오" alert 문 호출
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchCustList();
        }

        // 고객정보 검색..
        private void SearchCustList()
        {
            // The search is blocked only when all three are empty; any one of them being filled
            // lets it go ahead.
            if (ddlSearchBranch.SelectedValue.ToString() == "" && ddlSearchType.SelectedValue.ToString() == "" && txtSearchVal.Text == "")
            {
                MessageBox.Show("지사를 선택하십시오", "검색오류");
                ddlSearchBranch.Focus();
                return;
            }
            
            // Disabled to stop repeated requests while one runs; it is re-enabled only when the
            // owner calls SearchCustFinish.
            btnSearch.Enabled = false;
            // Sends every filter's current value in a fixed order, ending with the literal "cust".
            mSmsReject.SelectRejectCustList(ddlSearchDate.SelectedValue.ToString(), dateStartDay.Text, dateEndDay.Text
                                          , ddlSearchPart.SelectedValue.ToString(), txtStartPart.Text, txtEndPart.Text
                                          , ddlSearchType.SelectedValue.ToString(), txtSearchVal.Text
                                          , ddlSearchHead.SelectedValue.ToString(), ddlSearchBranch.SelectedValue.ToString()
                                          , ddlSearchCorp.SelectedValue.ToString(), "cust");
        }

        // 고객정보 검색 완료..
        public void SearchCustFinish()
        {
            // Called by the owner when the search completes, to allow a new request.
            btnSearch.Enabled = true;
        }
        #endregion

        #region 공통 함수 처리..
        /// <summary>
        /// Falls back to the user's own branch when the selected branch value is empty.
        /// </summary>
        public string GetTargetBranch()
        {
            if (ddlSearchBranch.SelectedValue.ToString() == "") return mUserInfo.mBranchID;
            else return ddlSearchBranch.SelectedValue.ToString();
        }
        #endregion
    }
}
