/*
 * Lists the message send groups of the user's branch within a date range set by two pickers, with
 * the start date one month before today. SaveUserInfo and each search click run the query
 * synchronously on the UI thread and bind a freshly built table to the grid. Hidden ID columns
 * carry each group's keys, so a double-click on a row can open a SmsResultTarget window for that
 * group. SaveUserInfo must come before any search, because the query uses the user's area code and
 * branch ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 전송결과: 지사가 보낸 발송그룹 목록. 그룹을 더블클릭하면 전송대상(SmsResultTarget)을 연다.
    /// </summary>
    public partial class SmsResult : System.Windows.Forms.UserControl
    {
        public CommonUtil.UserInfo mUserInfo;
        public CommonUtil.ShareInfo mShareInfo;

        DataTable mDataTable = new DataTable();

        public SmsResult()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
            // AddMonths clamps to the month's end, e.g. March 31 gives the last day of February.
            dateStartDay.Value = DateTime.Now.Date.AddMonths(-1);
        }

        public void SaveUserInfo(CommonUtil.UserInfo pUserInfo, CommonUtil.ShareInfo pShareInfo)
        {
            mUserInfo = pUserInfo;
            mShareInfo = pShareInfo;
            SearchMsgResult();
        }

        #region 발송그룹 조회

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchMsgResult();
        }

        private void SearchMsgResult()
        {
            // The dates are formatted from the pickers' values as yyyyMMdd, so the range does not
            // depend on the text the pickers display.
            DataSet ds = new SmsMsgBiz().SelectMsgResult(mUserInfo.mAreaCode, mUserInfo.mBranchID
                , dateStartDay.Value.ToString("yyyyMMdd"), dateEndDay.Value.ToString("yyyyMMdd"), "INT_MAIN");

            mDataTable = new DataTable();
            // groupId, branchId and msgType are hidden after binding but stay in the table for the
            // double-click handler.
            mDataTable.Columns.Add("groupId", typeof(string));
            mDataTable.Columns.Add("branchId", typeof(string));
            mDataTable.Columns.Add("msgType", typeof(string));
            mDataTable.Columns.Add("등록일", typeof(string));
            mDataTable.Columns.Add("발송일", typeof(string));
            mDataTable.Columns.Add("발신번호", typeof(string));
            mDataTable.Columns.Add("내용", typeof(string));
            mDataTable.Columns.Add("발송", typeof(string));
            mDataTable.Columns.Add("성공", typeof(string));
            mDataTable.Columns.Add("실패", typeof(string));
            mDataTable.Columns.Add("대기", typeof(string));
            mDataTable.Columns.Add("등록자", typeof(string));

            if (ds.Tables[0] != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow nr = mDataTable.NewRow();
                    nr["groupId"] = dr["groupId"];
                    nr["branchId"] = dr["branchId"];
                    nr["msgType"] = dr["msgType"];
                    nr["등록일"] = dr["nowDate"];
                    nr["발송일"] = dr["sendDate"];
                    nr["발신번호"] = dr["callBack"];
                    nr["내용"] = dr["msg"];
                    // Counts are stored as text with thousands separators, e.g. 12345 becomes
                    // "12,345", so sorting these columns compares strings, not numbers.
                    nr["발송"] = string.Format("{0:#,##0}", dr["sendCnt"]);
                    nr["성공"] = string.Format("{0:#,##0}", dr["succCnt"]);
                    nr["실패"] = string.Format("{0:#,##0}", dr["failCnt"]);
                    nr["대기"] = string.Format("{0:#,##0}", dr["waitCnt"]);
                    nr["등록자"] = dr["insertId"];
                    mDataTable.Rows.Add(nr);
                }
            }
            dataList.DataSource = mDataTable;
            // Hidden after binding, because binding regenerates the columns.
            dataList.Columns["groupId"].Visible = false;
            dataList.Columns["branchId"].Visible = false;
            dataList.Columns["msgType"].Visible = false;
            dataList.ClearSelection();
            lblTotalCnt.Text = "발송내역: " + string.Format("{0:#,##0}", mDataTable.Rows.Count) + " 건";
        }

        // 발송그룹 더블클릭: 전송대상 열기
        private void dataList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives row index -1 and is ignored.
            if (e.RowIndex < 0) return;
            // The keys are read from the bound DataRowView, so they stay correct for the clicked
            // row even after the grid is sorted.
            DataRowView row = (DataRowView)dataList.Rows[e.RowIndex].DataBoundItem;

            // A new modeless window opens on each double-click, so several groups can be viewed at
            // once.
            SmsResultTarget AF = new SmsResultTarget();
            AF.mAreaCode = mUserInfo.mAreaCode;
            AF.mBranchId = row["branchId"].ToString();
            AF.mMsgType = row["msgType"].ToString();
            AF.mGroupId = row["groupId"].ToString();
            AF.SaveUserInfo(mUserInfo);
            AF.Show();
        }

        #endregion

        public void dataClear()
        {
            // Removes the rows but keeps the columns, including the hidden key columns, in place.
            mDataTable.Clear();
            lblTotalCnt.Text = "발송내역: 0 건";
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateStartDay = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateEndDay = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new PulseButton.PulseButton();
            this.lblTotalCnt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataList = new CustomDataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateStartDay);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dateEndDay);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.ForeColor = System.Drawing.Color.Green;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 47);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "발송기간";
            // 
            // dateStartDay
            // 
            this.dateStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateStartDay.Location = new System.Drawing.Point(6, 17);
            this.dateStartDay.Name = "dateStartDay";
            this.dateStartDay.Size = new System.Drawing.Size(100, 21);
            this.dateStartDay.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(110, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "~";
            // 
            // dateEndDay
            // 
            this.dateEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEndDay.Location = new System.Drawing.Point(128, 17);
            this.dateEndDay.Name = "dateEndDay";
            this.dateEndDay.Size = new System.Drawing.Size(100, 21);
            this.dateEndDay.TabIndex = 3;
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
            this.btnSearch.Location = new System.Drawing.Point(240, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 0F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(90, 28);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "결과검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTotalCnt
            // 
            this.lblTotalCnt.Location = new System.Drawing.Point(8, 59);
            this.lblTotalCnt.Name = "lblTotalCnt";
            this.lblTotalCnt.Size = new System.Drawing.Size(200, 15);
            this.lblTotalCnt.TabIndex = 5;
            this.lblTotalCnt.Text = "발송내역: 0 건";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Crimson;
            this.label1.Location = new System.Drawing.Point(210, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "발송내역을 더블클릭하면 전송대상과 결과를 볼 수 있습니다";
            // 
            // dataList
            // 
            this.dataList.AllowUserToAddRows = false;
            this.dataList.AllowUserToDeleteRows = false;
            this.dataList.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataList.Location = new System.Drawing.Point(6, 77);
            this.dataList.MultiSelect = false;
            this.dataList.Name = "dataList";
            this.dataList.ReadOnly = true;
            this.dataList.RowTemplate.Height = 23;
            this.dataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataList.Size = new System.Drawing.Size(829, 520);
            this.dataList.TabIndex = 7;
            this.dataList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataList_CellDoubleClick);
            // 
            // SmsResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTotalCnt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataList);
            this.Name = "SmsResult";
            this.Size = new System.Drawing.Size(843, 607);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dateStartDay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateEndDay;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.Label lblTotalCnt;
        private System.Windows.Forms.Label label1;
        private CustomDataGridView dataList;
    }
}
