/*
 * Hosts two search panels on tabs, one for customers and one for branches, above one shared grid
 * that lists message rejections. A panel calls SelectRejectCustList or SelectRejectBranchList,
 * which copy its criteria into fields and start a single BackgroundWorker. The worker reads those
 * fields and the stored user IDs to query SmsMsgBiz, and the completion handler copies the result
 * into a new table bound to the grid. The mode string "cust" picks the query, the visible columns
 * and which panel is told that the search finished. SaveUserInfo must run before any search,
 * because the worker reads the user's IDs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 수신거부 조회: 고객별(RejectCust), 지사별(RejectBranch)
    /// </summary>
    public partial class SmsReject : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set by SaveUserInfo; every query reads its union and branch IDs from here.
        /// </summary>
        public CommonUtil.UserInfo mUserInfo;
        public CommonUtil.ShareInfo mShareInfo;

        /// <summary>
        /// Table bound to the grid. It is replaced after each completed search and emptied by
        /// dataClear.
        /// </summary>
        DataTable mDataTable = new DataTable();
        /// <summary>
        /// Written by DoWork on a pool thread and read by the completion handler on the UI thread.
        /// </summary>
        DataSet mResultSet;
        private BackgroundWorker bw_search;
        /// <summary>
        /// "cust" runs the customer query, and any other value runs the branch query. It is kept
        /// until completion so the handler knows which columns and which panel apply.
        /// </summary>
        private string thread_mode = "";

        /// <summary>
        /// Criteria handed to the worker. They are set on the UI thread before RunWorkerAsync and
        /// only read in DoWork. A branch search overwrites only head, branch, type and value, so
        /// the date and part fields keep earlier values, which the branch query does not receive.
        /// </summary>
        string mSearchDate = "";
        string mStartDate = "";
        string mEndDate = "";
        string mSearchPart = "";
        string mStartPart = "";
        string mEndPart = "";
        string mSearchType = "";
        string mSearchVal = "";
        string mSearchHead = "";
        string mSearchBranch = "";
        string mSearchCorp = "";

        public SmsReject()
        {
            // Double-buffered painting, so the grid does not flicker while it is rebuilt.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();

            this.bw_search = new BackgroundWorker();
            this.bw_search.DoWork += new DoWorkEventHandler(this.bw_SA_DoWork);
            this.bw_search.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_SA_RunWorkerCompleted);
        }

        public void SaveUserInfo(CommonUtil.UserInfo pUserInfo, CommonUtil.ShareInfo pShareInfo)
        {
            mUserInfo = pUserInfo;
            mShareInfo = pShareInfo;
            // Each panel gets this control so that its search button can call back into the Select
            // methods below.
            rejectCust.DisplayLoad(this, mUserInfo, mShareInfo);
            rejectBranch.DisplayLoad(this, mUserInfo, mShareInfo);
        }

        #region 수신거부 조회

        // 고객별 수신거부 조회
        public void SelectRejectCustList(string pSearchDate, string pStartDate, string pEndDate, string pSearchPart, string pStartPart, string pEndPart
                                       , string pSearchType, string pSearchVal, string pSearchHead, string pSearchBranch, string pSearchCorp, string pMode)
        {
            mSearchDate = pSearchDate;
            // Reset first, so that with an empty mSearchDate the query gets empty dates rather
            // than those of an earlier search. For example, "yyyy-MM-dd" text becomes "yyyyMMdd".
            mStartDate = "";
            mEndDate = "";
            // Dates come as the pickers' text; dashes are removed only for a date search.
            if (mSearchDate != "")
            {
                mStartDate = pStartDate.Replace("-", "");
                mEndDate = pEndDate.Replace("-", "");
            }
            mSearchPart = pSearchPart;
            mStartPart = pStartPart;
            mEndPart = pEndPart;
            mSearchType = pSearchType;
            mSearchVal = pSearchVal;
            mSearchHead = pSearchHead;
            mSearchBranch = pSearchBranch;
            mSearchCorp = pSearchCorp;
            SearchStart(pMode);
        }

        // 지사별 수신거부 조회
        public void SelectRejectBranchList(string pSearchHead, string pSearchBranch, string pSearchType, string pSearchVal, string pMode)
        {
            mSearchHead = pSearchHead;
            mSearchBranch = pSearchBranch;
            mSearchType = pSearchType;
            mSearchVal = pSearchVal;
            SearchStart(pMode);
        }

        private void SearchStart(string pMode)
        {
            // A search asked for while another one runs is not started; the panel gets its button back.
            if (this.bw_search.IsBusy)
            {
                SearchFinish(pMode);
                return;
            }
            // Set before RunWorkerAsync so that DoWork and the completion handler see the same
            // mode.
            thread_mode = pMode;
            // Restored to the default cursor in the completion handler.
            this.Cursor = Cursors.WaitCursor;
            this.bw_search.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a pool thread, so it works only from the fields and touches no controls. An
        /// exception thrown here reaches the completion handler as e.Error.
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            SmsMsgBiz msgBiz = new SmsMsgBiz();
            if (thread_mode == "cust")
            {
                mResultSet = msgBiz.SelectRejectCustList(mSearchDate, mStartDate, mEndDate, mSearchPart, mStartPart, mEndPart, mSearchType, mSearchVal
                    , mSearchHead, mSearchBranch, mSearchCorp, mUserInfo.mUnionID, mUserInfo.mBranchID, "INT_MAIN");
            }
            else
            {
                mResultSet = msgBiz.SelectRejectBranchList(mSearchHead, mSearchBranch, mSearchType, mSearchVal, mUserInfo.mUnionID, mUserInfo.mBranchID, "INT_MAIN");
            }
        }

        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The columns are built even when an error occurred, so that the visibility lines
            // below always find them and an error shows as an empty grid with a count of 0.
            mDataTable = new DataTable();
            mDataTable.Columns.Add("지사", typeof(string));
            mDataTable.Columns.Add("수신번호", typeof(string));
            mDataTable.Columns.Add("고객명", typeof(string));
            mDataTable.Columns.Add("이용", typeof(string));
            mDataTable.Columns.Add("마일리지", typeof(string));
            mDataTable.Columns.Add("법인명", typeof(string));
            mDataTable.Columns.Add("시스템거부", typeof(string));
            mDataTable.Columns.Add("광고거부", typeof(string));
            mDataTable.Columns.Add("거부일자", typeof(string));

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "수신거부");
            }
            else if (mResultSet.Tables[0] != null)
            {
                foreach (DataRow dr in mResultSet.Tables[0].Rows)
                {
                    DataRow nr = mDataTable.NewRow();
                    nr["지사"] = dr["BranchName"];
                    nr["수신번호"] = dr["Cid1As"];
                    nr["고객명"] = dr["CustName"];
                    nr["이용"] = dr["UseCnt"];
                    nr["마일리지"] = dr["Mileage"];
                    nr["법인명"] = dr["CorpName"];
                    nr["시스템거부"] = dr["SysYN"];
                    nr["광고거부"] = dr["AdverYN"];
                    nr["거부일자"] = dr["RejectDate"];
                    mDataTable.Rows.Add(nr);
                }
            }
            // Binding generates the grid columns, so their visibility can be set only after this
            // line.
            dataList.DataSource = mDataTable;
            // The branch view has no customer columns.
            bool bCust = thread_mode == "cust";
            dataList.Columns["고객명"].Visible = bCust;
            dataList.Columns["이용"].Visible = bCust;
            dataList.Columns["마일리지"].Visible = bCust;
            dataList.Columns["법인명"].Visible = bCust;
            dataList.ClearSelection();
            // Row count with thousands separators, e.g. 1234 rows gives "수신거부: 1,234 건".
            lblTotalCnt.Text = "수신거부: " + string.Format("{0:#,##0}", mDataTable.Rows.Count) + " 건";

            this.Cursor = Cursors.Default;
            // Returns control to the panel that started the search, as the busy branch in
            // SearchStart also does.
            SearchFinish(thread_mode);
        }

        private void SearchFinish(string pMode)
        {
            // Any mode other than "cust" is treated as a branch search; both panels expose the
            // same finish method.
            if (pMode == "cust")
                rejectCust.SearchCustFinish();
            else
                rejectBranch.SearchCustFinish();
        }

        #endregion

        public void dataClear()
        {
            // Removes the rows but keeps the columns, so the grid stays bound with its current
            // layout.
            mDataTable.Clear();
            lblTotalCnt.Text = "수신거부: 0 건";
        }

        private System.ComponentModel.IContainer components = null;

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
            this.tabReject = new System.Windows.Forms.TabControl();
            this.tabCust = new System.Windows.Forms.TabPage();
            this.tabBranch = new System.Windows.Forms.TabPage();
            this.rejectCust = new RejectCust();
            this.rejectBranch = new RejectBranch();
            this.lblTotalCnt = new System.Windows.Forms.Label();
            this.dataList = new CustomDataGridView();
            this.tabReject.SuspendLayout();
            this.tabCust.SuspendLayout();
            this.tabBranch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataList)).BeginInit();
            this.SuspendLayout();
            // 
            // tabReject
            // 
            this.tabReject.Controls.Add(this.tabCust);
            this.tabReject.Controls.Add(this.tabBranch);
            this.tabReject.Location = new System.Drawing.Point(6, 6);
            this.tabReject.Name = "tabReject";
            this.tabReject.SelectedIndex = 0;
            this.tabReject.Size = new System.Drawing.Size(679, 112);
            this.tabReject.TabIndex = 0;
            // 
            // tabCust
            // 
            this.tabCust.Controls.Add(this.rejectCust);
            this.tabCust.Location = new System.Drawing.Point(4, 22);
            this.tabCust.Name = "tabCust";
            this.tabCust.Size = new System.Drawing.Size(671, 86);
            this.tabCust.TabIndex = 0;
            this.tabCust.Text = "고객별";
            this.tabCust.UseVisualStyleBackColor = true;
            // 
            // tabBranch
            // 
            this.tabBranch.Controls.Add(this.rejectBranch);
            this.tabBranch.Location = new System.Drawing.Point(4, 22);
            this.tabBranch.Name = "tabBranch";
            this.tabBranch.Size = new System.Drawing.Size(671, 86);
            this.tabBranch.TabIndex = 1;
            this.tabBranch.Text = "지사별";
            this.tabBranch.UseVisualStyleBackColor = true;
            // 
            // rejectCust
            // 
            this.rejectCust.Location = new System.Drawing.Point(3, 3);
            this.rejectCust.Name = "rejectCust";
            this.rejectCust.Size = new System.Drawing.Size(663, 80);
            this.rejectCust.TabIndex = 0;
            // 
            // rejectBranch
            // 
            this.rejectBranch.Location = new System.Drawing.Point(3, 3);
            this.rejectBranch.Name = "rejectBranch";
            this.rejectBranch.Size = new System.Drawing.Size(663, 80);
            this.rejectBranch.TabIndex = 0;
            // 
            // lblTotalCnt
            // 
            this.lblTotalCnt.Location = new System.Drawing.Point(8, 124);
            this.lblTotalCnt.Name = "lblTotalCnt";
            this.lblTotalCnt.Size = new System.Drawing.Size(300, 15);
            this.lblTotalCnt.TabIndex = 1;
            this.lblTotalCnt.Text = "수신거부: 0 건";
            // 
            // dataList
            // 
            this.dataList.AllowUserToAddRows = false;
            this.dataList.AllowUserToDeleteRows = false;
            this.dataList.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataList.Location = new System.Drawing.Point(6, 142);
            this.dataList.Name = "dataList";
            this.dataList.ReadOnly = true;
            this.dataList.RowTemplate.Height = 23;
            this.dataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataList.Size = new System.Drawing.Size(829, 455);
            this.dataList.TabIndex = 2;
            // 
            // SmsReject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.tabReject);
            this.Controls.Add(this.lblTotalCnt);
            this.Controls.Add(this.dataList);
            this.Name = "SmsReject";
            this.Size = new System.Drawing.Size(843, 607);
            this.tabCust.ResumeLayout(false);
            this.tabBranch.ResumeLayout(false);
            this.tabReject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabReject;
        private System.Windows.Forms.TabPage tabCust;
        private System.Windows.Forms.TabPage tabBranch;
        private RejectCust rejectCust;
        private RejectBranch rejectBranch;
        private System.Windows.Forms.Label lblTotalCnt;
        private CustomDataGridView dataList;
    }
}
