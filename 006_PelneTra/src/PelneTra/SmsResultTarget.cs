/*
 * Shows the per-recipient results of a sent text message in a grid, filtered by a search type,
 * free text and result checkboxes, and lets the user export the rows to a CSV file or act on
 * selected rows. One BackgroundWorker runs all slow work. The shared thread_mode field tells both
 * DoWork and RunWorkerCompleted whether a search, a CSV write or a bulk delete is running, so it
 * is set before each RunWorkerAsync call. Search rows are collected into mDataTable, de-duplicated
 * by msgId through mSetMap, and bound to the grid only on completion. SaveUserInfo must run before
 * any button is used, since it creates the worker and starts the first search.
 */
#pragma warning disable 108, 114
namespace PelneTra
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Drawing;

    /// <summary>
    /// 대상관리
    /// </summary>
    public class SmsResultTarget : System.Windows.Forms.Form
    {
        private const int SM_CX = 0;   // 스크린의 폭
        private const int SM_CY = 1;   // 스크린의 높이

        /// <summary>
        /// Login details of the current user; its user id, branch id and centre id feed the
        /// menu-auth, delete and download checks.
        /// </summary>
        public CommonUtil.UserInfo mUserInfo;
        /// <summary>
        /// Rows shown in the grid, with seven string columns in the grid's column order;
        /// SearchMsgResult replaces it and the worker fills it.
        /// </summary>
        DataTable mDataTable;
        /// <summary>
        /// One-column table of 고객번호 values taken from the selected rows; the delete job reads it
        /// and the delete completion clears it.
        /// </summary>
        public DataTable sDataTable;  //삭제/거부용 데이터

        public string mAreaCode = "";  //구역
        public string mBranchId = "";
        public string mMsgType = "";
        public string mGroupId = "";
        /// <summary>
        /// Search filters captured on the UI thread by SearchMsgResult so the worker does not read
        /// controls; mFindResult is a comma list of result codes, or empty for no filter.
        /// </summary>
        string mFindType = "";
        string mFindVal = "";
        string mFindResult = "";

        /// <summary>
        /// Text of the last search call, with each value quote-doubled by SqlLiteral;
        /// btnExcel_Click passes it to SaveMenuAuth, so a search must have run in the worker first.
        /// </summary>
        StringBuilder mSql;

        /// <summary>
        /// msgId keys already added to mDataTable; a row whose msgId is present is skipped, and
        /// only the key's presence matters.
        /// </summary>
        private Dictionary<string, int> mSetMap = new Dictionary<string, int>();
        private BackgroundWorker bw_search;

        // 파일 다운용
        string mFile = "";

        /// <summary>
        /// Selects the job: "search", "excel" or "delete"; any other value makes DoWork and the
        /// completion do nothing but reset the buttons.
        /// </summary>
        private string thread_mode = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSearchVal;
        private System.Windows.Forms.ComboBox ddlSearchType;
        private PulseButton.PulseButton btnExcel;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.CheckBox chkResult;
        private System.Windows.Forms.CheckBox chkResultR;
        private System.Windows.Forms.CheckBox chkResultF;
        private System.Windows.Forms.CheckBox chkResultS;
        private System.Windows.Forms.PictureBox pictureLoading;
        private System.Windows.Forms.Label lblTotalCnt;
        private CustomDataGridView dataList;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgId;
        private System.Windows.Forms.DataGridViewTextBoxColumn 발신번호;
        private System.Windows.Forms.DataGridViewTextBoxColumn 수신번호;
        private System.Windows.Forms.DataGridViewTextBoxColumn 등록일;
        private System.Windows.Forms.DataGridViewTextBoxColumn 발송일;
        private System.Windows.Forms.DataGridViewTextBoxColumn 결과;
        private System.Windows.Forms.DataGridViewTextBoxColumn 요금;

        #region DllImport
        /// <summary>
        /// user32's GetSystemMetrics returns the metric chosen by its index; SM_CX and SM_CY choose
        /// the screen width and height.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int which);
        #endregion
        #region DllImport
        /// <summary>
        /// user32 call that moves, sizes or reorders a window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter,
            int X, int Y, int width, int height, uint flags);
        #endregion
        /// <summary>
        /// Primary screen width and height in pixels, read again on each access.
        /// </summary>
        public static int ScreenX { get { return GetSystemMetrics(SM_CX); } }
        public static int ScreenY { get { return GetSystemMetrics(SM_CY); } }

        /// <summary>
        /// Number of records in the delete batch being built; reset to 0 after each full batch is
        /// sent.
        /// </summary>
        private int mSendCnt = 0;
        /// <summary>
        /// Reply text of the last BulkDeleteCust call; an empty string means there is nothing to
        /// show.
        /// </summary>
        string mResult = "";


        public SmsResultTarget()
        {
            // Double buffering with user paint reduces flicker while the grid repaints.
            SetStyle(
            ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint,
            true);

            this.InitializeComponent();
        }

        /// <summary>
        /// Must be called once after construction and before the form is used: it creates the
        /// worker, binds the search-type list with LName shown and SName as the value, and starts
        /// the first search.
        /// </summary>
        public void SaveUserInfo(CommonUtil.UserInfo pUserInfo)
        {
            this.mUserInfo = pUserInfo;

            this.bw_search = new BackgroundWorker();
            this.bw_search.WorkerSupportsCancellation = true;
            this.bw_search.DoWork +=
                new DoWorkEventHandler(bw_SA_DoWork);
            this.bw_search.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(this.bw_SA_RunWorkerCompleted);

            ddlSearchType.DataSource = CommonUtil.GetResultSendResultType();
            ddlSearchType.DisplayMember = "LName";
            ddlSearchType.ValueMember = "SName";

            mDataTable = new DataTable();

            this.SearchMsgResult();
        }

        #region 비엽무 Thread 실행하는 함수

        //Thread 실행하는 함수
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {

            // Search: runs the query, records its text in mSql, then copies each new row into
            // mDataTable under the grid's column names. Exceptions are caught here, so the
            // completion sees no error for this mode.
            if (thread_mode == "search")
            {
                try
                {
                    SmsMsgBiz msgBiz = new SmsMsgBiz();

                    DataSet ds = msgBiz.SelectMsgResultTarget(mAreaCode, mBranchId
                        , mMsgType, mGroupId, mFindType, mFindVal, mFindResult);

                    mSql = new StringBuilder("");
                    mSql.AppendFormat("sp_sms_selectMsgResultTarget '{0}','{1}','{2}','{3}','{4}','{5}','{6}'"
                        , SqlLiteral(mBranchId), SqlLiteral(mAreaCode), SqlLiteral(mMsgType), SqlLiteral(mGroupId)
                        , SqlLiteral(mFindType), SqlLiteral(mFindVal), SqlLiteral(mFindResult));

                    if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        int fi = -1;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            fi++;
                            string tKey = dr["msgId"].ToString();
                            // Rows whose msgId was already added are skipped; e.g. two result rows
                            // with the same msgId give one grid row.
                            if (!mSetMap.ContainsKey(tKey))
                            {
                                this.mSetMap.Add(tKey, 1);
                                DataRow nr = mDataTable.NewRow();
                                nr["msgId"] = dr["msgId"];
                                nr["발신번호"] = dr["callBack"];
                                nr["수신번호"] = dr["phone"];
                                nr["등록일"] = dr["nowDate"];
                                nr["발송일"] = dr["sendDate"];
                                nr["결과"] = dr["description"].ToString();
                                nr["요금"] = dr["fee"].ToString();
                                mDataTable.Rows.Add(nr);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else if (thread_mode == "excel")
            {
                //선택한 고객파일 내려받기
                string data = "";

                try
                {
                    // Excel: writes a header line and every row of mDataTable to the chosen file
                    // in the euc-kr encoding.
                    FileStream fileStream = new FileStream(mFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fileStream, Encoding.GetEncoding("euc-kr"));

                    // 제목_쓰기
                    sw.WriteLine("발신번호,수신번호,등록일,발송일,결과,요금");

                    // 내용_쓰기
                    data = "";
                    for (int j = 0; j < mDataTable.Rows.Count; j++)
                    {
                        // Columns 1 to 6 are written, leaving out the hidden msgId at index 0.
                        // Commas are removed from each value so it cannot split a field, e.g. a
                        // fee of 1,000 is written as 1000, and each line ends with a trailing
                        // comma.
                        for (int i = 1; i <= 6; i++)
                        {
                            data += mDataTable.Rows[j][i].ToString().Replace(",", "") + ",";
                        }
                        sw.WriteLine(data);
                        data = "";
                    }

                    sw.Close();
                    fileStream.Close();
                }
                catch (Exception)
                {
                    // Clearing mFile tells the completion not to report success.
                    MessageBox.Show("고객파일다운이 실패되었습니다", "파일다운");
                    mFile = "";
                }
            }
            else if (thread_mode == "delete")
            {

                // Delete: sends the selected 고객번호 values to BulkDeleteCust as records of the form
                // number^branch| in batches. This mode catches nothing, so an exception reaches
                // the completion as e.Error.
                SmsMsgBiz msgBiz = new SmsMsgBiz();

                StringBuilder sb;
                sb = null; sb = new StringBuilder("");
                this.mSendCnt = 0;
                foreach (DataRow dr in sDataTable.Rows)
                {
                    sb.AppendFormat("{0}^{1}|", dr["고객번호"].ToString(), mBranchId);
                    mSendCnt++;

                    // A batch is sent once 9999 records are built; e.g. 20000 selected rows go out
                    // as 9999, 9999 and then 2 after the loop. mResult keeps only the reply of the
                    // last call.
                    if (mSendCnt.ToString() == "9999")
                    {
                        mResult = msgBiz.BulkDeleteCust(mBranchId, sb.ToString()
                           , mUserInfo.mUserID, mUserInfo.mBranchID, 21);
                        this.mSendCnt = 0;

                        sb = null;
                        sb = new StringBuilder("");
                    }

                }

                // Sends the remainder; skipped when nothing was selected or the count is an exact
                // multiple of 9999.
                if (sb.ToString() != "")
                {
                    mResult = msgBiz.BulkDeleteCust(mBranchId, sb.ToString(), mUserInfo.mUserID, mUserInfo.mBranchID, 21);
                }

            }

        }

        // SQL 문자열 리터럴 안에 들어갈 값의 작은따옴표 처리
        private static string SqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, e.g. a'b
            // becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        // 작업이 완료될 경우 화면에 반영
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, so the grid and labels are updated here; it branches on the
            // same thread_mode the worker used.
            if (thread_mode == "search")
            {
                if (e.Cancelled)
                {
                    this.lblTotalCnt.Text = "Canceled!";
                }
                else if (e.Error != null)
                {
                    this.lblTotalCnt.Text = "Error:" + e.Error.Message;
                }
                else
                {
                    // The table is bound here rather than in the worker so the grid is touched
                    // only on the UI thread. Columns 1 to 4 are centred, 결과 left and 요금 right
                    // aligned; these indexes follow the designer column order.
                    dataList.DataSource = mDataTable;

                    dataList.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataList.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataList.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataList.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataList.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dataList.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dataList.ClearSelection();
                    // The count label is rewritten because binding changes the row count.
                    this.UpdateSendCnt();
                }

            }
            else if (thread_mode == "excel")
            {
                // mFile is empty only when the file write failed.
                if (mFile != "")
                    MessageBox.Show("엑셀다운성공", "엑셀다운");
            }
            else if (thread_mode == "delete")
            {
                // Shows the delete result if the last batch returned one, or the error of a call
                // that failed. It then clears the selection copy and reloads the list.
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "고객삭제");
                }
                else if (this.mResult != "")
                {
                    MessageBox.Show(mResult, "고객삭제");
                }
                // mResult is reset so an older reply is not shown after the next delete.
                this.mResult = "";
                this.sDataTable.Clear();
                this.SelectCustReload();
            }


            // 마무리
            pictureLoading.Visible = false;
            // Re-enables the buttons after every mode and outcome, including cancel and error.
            this.btnMode(true, Cursors.Default, Cursors.Hand);

        }
        #endregion

        #region 서비스 업데이트


        /// <summary>
        /// Writes the total and selected row counts with thousands separators, e.g. 12345 rows with
        /// 3 selected reads 총 12,345 건중 3 건 선택.
        /// </summary>
        void UpdateSendCnt()
        {

            int t = this.dataList.Rows.Count;
            int s = this.dataList.SelectedRows.Count;

            lblTotalCnt.Text = "총 " + string.Format("{0:#,##0}", t) + " 건중 " + string.Format("{0:#,##0}", s) + " 건 선택";

        }

        #endregion


        #region 버튼 Enable/Disable

        // 버튼 Enable/Disable
        void btnMode(Boolean pMode, Cursor pCursor, Cursor bCursor)
        {
            // Disables both buttons while a job runs so no second job is started from them, and
            // sets the form cursor to show the wait state.
            this.btnExcel.Enabled = pMode;
            this.btnSearch.Enabled = pMode;
            this.Cursor = pCursor;
        }



        #endregion

        #region 조회버튼
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //조회버튼클릭
            this.SearchMsgResult();
        }
        #endregion


        #region 문자전송 조회
        /// <summary>
        /// Captures the filters, builds an empty seven-column table and starts the worker in search
        /// mode; it returns at once while any job is running.
        /// </summary>
        private void SearchMsgResult()
        {
            if (this.bw_search.IsBusy)
            {
                return;
            }

            mFindType = ddlSearchType.SelectedValue.ToString(); ;
            mFindVal = txtSearchVal.Text;
            mFindResult = "";
            // Result codes: 성공 adds 2, 실패 1, 대기 0, joined by commas in that order; e.g. 성공 and 대기
            // checked give "2,0". With 전체 checked, or none checked, the filter is empty.
            if (chkResultS.Checked)
            {
                mFindResult += "2";
            }
            if (chkResultF.Checked)
            {
                mFindResult = (mFindResult == "" ? "1" : mFindResult + ",1");
            }
            if (chkResultR.Checked)
            {
                mFindResult = (mFindResult == "" ? "0" : mFindResult + ",0");
            }
            if (chkResult.Checked)
            {
                mFindResult = "";
            }

            thread_mode = "search";

            // The duplicate map is cleared with the table so a new search starts empty.
            mSetMap.Clear();
            SmsMsgBiz msgBiz = new SmsMsgBiz();
            mDataTable = new DataTable();
            
            mDataTable.Columns.Add("msgId", typeof(string));
            mDataTable.Columns.Add("발신번호", typeof(string));
            mDataTable.Columns.Add("수신번호", typeof(string));
            mDataTable.Columns.Add("등록일", typeof(string));
            mDataTable.Columns.Add("발송일", typeof(string));
            mDataTable.Columns.Add("결과", typeof(string));
            mDataTable.Columns.Add("요금", typeof(string));

            // Buttons stay disabled until the completion handler re-enables them.
            this.btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            this.pictureLoading.Visible = true;

            // If not busy then start the asyc operation
            if (!this.bw_search.IsBusy)
            {
                this.bw_search.RunWorkerAsync();
            }

        }
        #endregion

        #region 엑셀파일로 내려받기
        private void btnExcel_Click(object sender, EventArgs e)
        {

            // Export works on the rows of the last search.
            if (mDataTable.Rows.Count == 0)
            {
                MessageBox.Show("엑셀다운을 할 데이터가 없습니다", "파일다운");
                return;
            }

            DialogResult dr;
            // Users whose centre id is not AAAAAA are asked to confirm the authentication step
            // before anything is recorded.
            if (mUserInfo.mCenterId != "AAAAAA")
            {
                dr = MessageBox.Show("SMS 인증이 필요합니다. 다운받으시겠습니까?", "파일다운", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                    return;
            }


            // Records the download with the last search text; the reply is split on ^ into a work
            // sequence, a mobile number and a code, so it must hold at least three fields when the
            // Auth form is reached.
            string[] sWorkSeq = CommonUtil.SaveMenuAuth("0", 92, "3", "C", mSql.ToString(), mUserInfo.mUserID, mUserInfo.mBranchID).Split('^');
            // For centre AAAAAA an empty work sequence means the file is written at once, without
            // the Auth form.
            if (mUserInfo.mCenterId == "AAAAAA")
            {
                // 관리자 인증필요없이.
                if (sWorkSeq[0] == "")
                {
                    DownCust();
                    return;
                }
            }
            // Otherwise that centre is asked to confirm too, and every path that gets this far
            // opens the Auth form with this form and the three reply fields.
            if (mUserInfo.mCenterId == "AAAAAA")
            {
                if (sWorkSeq[0] != "")
                {
                    dr = MessageBox.Show("SMS 인증이 필요합니다. 다운받으시겠습니까?", "파일다운", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                        return;
                }
            }

            Auth AF = new Auth();
            AF.Owner = this;
            AF.SaveUserInfo(this.mUserInfo, null, this);
            AF.mWorkSeq = sWorkSeq[0];
            AF.mValidMobileNum = sWorkSeq[1];
            AF.mValidNum = sWorkSeq[2];
            AF.Show();

        }

        /// <summary>
        /// Asks for a target path through the designer's saveFile dialog and, on OK, starts the
        /// worker in excel mode.
        /// </summary>
        public void DownCust()
        {
            string path = "C:\\";

            // The default name carries today's date as yyyy-MM-dd.
            string fileName = path + "전송결과상세_" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // CSV is offered first, with all files as the second filter.
            saveFile.Filter = "MS CSV(*.csv)|*.csv|All Files(*.*)|*.*";
            saveFile.InitialDirectory = path;
            saveFile.FileName = fileName;
            saveFile.Title = "파일 이름을 선택해주세요.";

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                mFile = saveFile.FileName;

                this.btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                // If not busy then start the asyc operation
                if (!bw_search.IsBusy)
                {
                    thread_mode = "excel";
                    bw_search.RunWorkerAsync();
                }
            }
        }

        #endregion


        /// <summary>
        /// Selects or clears every grid row; SelectionChanged then updates the count label.
        /// </summary>
        private void chkAll_Click(object sender, EventArgs e)
        {
            if (chkAll.Checked)
                dataList.SelectAll();
            else
                dataList.ClearSelection();
        }




        /// <summary>
        /// Empties the rows and the duplicate map together so a later search can add the same
        /// msgIds again.
        /// </summary>
        public void dataClear()
        {
            mSetMap.Clear();
            mDataTable.Clear();
            this.UpdateSendCnt();
        }


        // 그리드 속성
        private void dataList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number right-aligned in the row header, 4 pixels short of its
            // right edge; e.g. the first row shows 1.
            var rowIdx = (e.RowIndex + 1).ToString();
            var rowBounds = e.RowBounds;
            var rowPoint = rowBounds.Location;

            var headerBounds =
                new Rectangle(rowPoint.X, e.RowBounds.Location.Y, dataList.RowHeadersWidth - 4, e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, rowIdx, dataList.RowHeadersDefaultCellStyle.Font, headerBounds,
                dataList.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void dataList_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateSendCnt();
        }

        /// <summary>
        /// Right-clicking a cell, but not a row header whose column index is -1, opens a menu for
        /// group change, send refusal and delete on the rows already selected.
        /// </summary>
        private void dataList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //오른쪽 마우스 버튼을 클릭했을 때 
            if (e.Button == MouseButtons.Right && e.ColumnIndex >= 0)
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                // Once it has closed and its click has run, the menu is disposed.
                cms.Closed += delegate { this.BeginInvoke(new MethodInvoker(cms.Dispose)); };

                ToolStripMenuItem setgroup = new ToolStripMenuItem();
                ToolStripMenuItem senddeny = new ToolStripMenuItem();
                ToolStripMenuItem delete = new ToolStripMenuItem();

                setgroup.Text = "그룹설정";
                senddeny.Text = "문자거부";
                delete.Text = "고객삭제";

                setgroup.Click += delegate
                {
                    UpdateGroup();
                };
                senddeny.Click += delegate
                {
                    sendDeny();
                };
                delete.Click += delegate
                {
                    deleteCust();
                };

                cms.Items.Add(setgroup);
                cms.Items.Add(senddeny);
                cms.Items.Add(delete);
                cms.Show(Control.MousePosition);

            }
        }



        #region 문자전송상세정보 체크박스

        /// <summary>
        /// 전체 sets the three result boxes to its own state.
        /// </summary>
        private void chkResult_Click(object sender, EventArgs e)
        {
            chkResultS.Checked = chkResult.Checked;
            chkResultF.Checked = chkResult.Checked;
            chkResultR.Checked = chkResult.Checked;
        }

        /// <summary>
        /// Unchecking any result box clears 전체, and checking the last unchecked one sets it; the
        /// two other result handlers keep the same rule.
        /// </summary>
        private void chkResultS_Click(object sender, EventArgs e)
        {
            
            if (!chkResultS.Checked)
            {
                chkResult.Checked = false;
                return;
            }
            if (chkResultS.Checked && chkResultF.Checked && chkResultR.Checked)
            {
                chkResult.Checked = true;
                return;
            }
        }

        private void chkResultF_Click(object sender, EventArgs e)
        {
            if (!chkResultF.Checked)
            {
                chkResult.Checked = false;
                return;
            }
            if (chkResultS.Checked && chkResultF.Checked && chkResultR.Checked)
            {
                chkResult.Checked = true;
                return;
            }
        }

        private void chkResultR_Click(object sender, EventArgs e)
        {
            if (!chkResultR.Checked)
            {
                chkResult.Checked = false;
                return;
            }

            if (chkResultS.Checked && chkResultF.Checked && chkResultR.Checked)
            {
                chkResult.Checked = true;
                return;
            }
        }

        #endregion

        #region 우측버튼 메뉴 함수


        /// <summary>
        /// Copies grid column 2 (수신번호) of each selected row into a 고객번호 table and opens the group
        /// form with it, the branch and the user.
        /// </summary>
        private void UpdateGroup()
        {
            DataTable dt = new DataTable();
            dt = null; dt = new DataTable();
            dt.Columns.Add("고객번호", typeof(string));

            for (int i = 0; i < dataList.Rows.Count; i++)
            {
                if (dataList.Rows[i].Selected)
                {

                    DataRow dr = dt.NewRow();
                    dr["고객번호"] = dataList.Rows[i].Cells[2].Value;
                    dt.Rows.Add(dr);
                }
            }
            SmsResultGroup AF = new SmsResultGroup();
            AF.mBranchId = this.mBranchId;
            AF.mDataTable = dt;
            AF.SaveUserInfo(this.mUserInfo);
            AF.Show();

        }


        /// <summary>
        /// Opens the refusal form only when at least one row is selected; the form gets this form
        /// as owner and the same table in sDataTable.
        /// </summary>
        private void sendDeny()
        {
            this.sDataTable = GetSelectData();
            if (this.sDataTable.Rows.Count > 0)
            {
                MsgDeny AF = new MsgDeny();
                AF.Owner = this;
                AF.SaveCustData(this.mUserInfo, this);
                AF.mBranchId = this.mBranchId;
                AF.sDataTable = this.sDataTable;
                AF.Show();
            }
            else
            {
                MessageBox.Show("거부 할 대상이 없습니다", "문자거부");
            }
        }

        /// <summary>
        /// After confirmation, CheckAuthMenu returns an empty string when the user may delete; any
        /// other text is shown and stops the delete.
        /// </summary>
        private void deleteCust()
        {
            DialogResult dr;
            dr = MessageBox.Show("선택된 고객을 삭제하시겠습니까?", "고객삭제", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                string cRst = CommonUtil.CheckAuthMenu("21", "1", this.mUserInfo.mUserID);
                if (cRst != "")
                {
                    MessageBox.Show(cRst, "고객삭제");
                    return;
                }
                this.sDataTable = GetSelectData();
                if (this.sDataTable.Rows.Count > 0)
                {
                    // The delete runs on the worker; its completion shows the reply and starts a
                    // reload.
                    this.btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);

                    // If not busy then start the asyc operation
                    if (!bw_search.IsBusy)
                    {
                        thread_mode = "delete";
                        bw_search.RunWorkerAsync();
                    }
                }
                else
                {
                    MessageBox.Show("삭제대상이 없습니다", "고객삭제");
                }
            }
        }

        /// <summary>
        /// Starts the worker in search mode again with the filters captured by the last
        /// SearchMsgResult; unlike SearchMsgResult it neither rereads the controls nor clears
        /// mSetMap, so rows whose msgId is already listed are not added again.
        /// </summary>
        public void SelectCustReload()
        {
            // The worker adds to a copy, which the completion binds; the grid's own table is
            // left to the UI thread.
            mDataTable = mDataTable.Copy();
            dataList.Refresh();
            this.btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);


            // If not busy then start the asyc operation
            if (!this.bw_search.IsBusy)
            {
                thread_mode = "search";
                this.bw_search.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Returns a one-column 고객번호 table holding grid column 2 of each selected row, empty when
        /// none is selected; it is null only when the grid does not exist.
        /// </summary>
        private DataTable GetSelectData()
        {
            DataTable dt = new DataTable();
            dt = null;

            if (dataList != null)
            {
                dt = new DataTable();
                dt.Columns.Add("고객번호", typeof(string));

                for (int i = 0; i < dataList.Rows.Count; i++)
                {
                    if (dataList.Rows[i].Selected)
                    {

                        DataRow dr = dt.NewRow();
                        dr["고객번호"] = dataList.Rows[i].Cells[2].Value;
                        dt.Rows.Add(dr);
                    }
                }
            }

            return dt;
        }
        #endregion




        /// <summary>
        /// Keeps the grid sized to the form, 27 pixels narrower and 120 shorter; e.g. a 620x499
        /// form gives a 593x379 grid.
        /// </summary>
        private void SmsResultTarget_SizeChanged(object sender, EventArgs e)
        {
            GetSize(this.Size.Width, this.Size.Height);
        }

        private void GetSize(int x, int y)
        {
            dataList.Height = y - 120;
            dataList.Width = x - 27;
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid column order, msgId hidden and then 발신번호 through 요금, must
        /// match the indexes used by the completion, the CSV writer and GetSelectData, and each
        /// DataPropertyName must match a mDataTable column name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsResultTarget));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExcel = new PulseButton.PulseButton();
            this.chkResultR = new System.Windows.Forms.CheckBox();
            this.chkResultF = new System.Windows.Forms.CheckBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.chkResultS = new System.Windows.Forms.CheckBox();
            this.chkResult = new System.Windows.Forms.CheckBox();
            this.txtSearchVal = new System.Windows.Forms.TextBox();
            this.ddlSearchType = new System.Windows.Forms.ComboBox();
            this.pictureLoading = new System.Windows.Forms.PictureBox();
            this.lblTotalCnt = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.dataList = new CustomDataGridView();
            this.msgId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.발신번호 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.수신번호 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.등록일 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.발송일 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.결과 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.요금 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExcel);
            this.groupBox1.Controls.Add(this.chkResultR);
            this.groupBox1.Controls.Add(this.chkResultF);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.chkResultS);
            this.groupBox1.Controls.Add(this.chkResult);
            this.groupBox1.Controls.Add(this.txtSearchVal);
            this.groupBox1.Controls.Add(this.ddlSearchType);
            this.groupBox1.ForeColor = System.Drawing.Color.Green;
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(593, 47);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "검색조건";
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonColorBottom = System.Drawing.Color.YellowGreen;
            this.btnExcel.ButtonColorTop = System.Drawing.Color.DarkGreen;
            this.btnExcel.CornerRadius = 3;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.FocusColor = System.Drawing.Color.AntiqueWhite;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnExcel.Location = new System.Drawing.Point(513, 11);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.PulseSpeed = 0F;
            this.btnExcel.PulseWidth = 1;
            this.btnExcel.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnExcel.Size = new System.Drawing.Size(75, 28);
            this.btnExcel.TabIndex = 103;
            this.btnExcel.Text = "엑셀다운";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // chkResultR
            // 
            this.chkResultR.AutoSize = true;
            this.chkResultR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkResultR.Location = new System.Drawing.Point(374, 19);
            this.chkResultR.Name = "chkResultR";
            this.chkResultR.Size = new System.Drawing.Size(48, 16);
            this.chkResultR.TabIndex = 106;
            this.chkResultR.Text = "대기";
            this.chkResultR.UseVisualStyleBackColor = true;
            this.chkResultR.Click += new System.EventHandler(this.chkResultR_Click);
            // 
            // chkResultF
            // 
            this.chkResultF.AutoSize = true;
            this.chkResultF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkResultF.Location = new System.Drawing.Point(320, 19);
            this.chkResultF.Name = "chkResultF";
            this.chkResultF.Size = new System.Drawing.Size(48, 16);
            this.chkResultF.TabIndex = 105;
            this.chkResultF.Text = "실패";
            this.chkResultF.UseVisualStyleBackColor = true;
            this.chkResultF.Click += new System.EventHandler(this.chkResultF_Click);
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
            this.btnSearch.Location = new System.Drawing.Point(436, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 0F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(75, 28);
            this.btnSearch.TabIndex = 99;
            this.btnSearch.Text = "결과검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkResultS
            // 
            this.chkResultS.AutoSize = true;
            this.chkResultS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkResultS.Location = new System.Drawing.Point(266, 19);
            this.chkResultS.Name = "chkResultS";
            this.chkResultS.Size = new System.Drawing.Size(48, 16);
            this.chkResultS.TabIndex = 104;
            this.chkResultS.Text = "성공";
            this.chkResultS.UseVisualStyleBackColor = true;
            this.chkResultS.Click += new System.EventHandler(this.chkResultS_Click);
            // 
            // chkResult
            // 
            this.chkResult.AutoSize = true;
            this.chkResult.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkResult.Location = new System.Drawing.Point(212, 19);
            this.chkResult.Name = "chkResult";
            this.chkResult.Size = new System.Drawing.Size(48, 16);
            this.chkResult.TabIndex = 103;
            this.chkResult.Text = "전체";
            this.chkResult.UseVisualStyleBackColor = true;
            this.chkResult.Click += new System.EventHandler(this.chkResult_Click);
            // 
            // txtSearchVal
            // 
            this.txtSearchVal.Location = new System.Drawing.Point(94, 16);
            this.txtSearchVal.Name = "txtSearchVal";
            this.txtSearchVal.Size = new System.Drawing.Size(113, 21);
            this.txtSearchVal.TabIndex = 98;
            // 
            // ddlSearchType
            // 
            this.ddlSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchType.DropDownWidth = 85;
            this.ddlSearchType.FormattingEnabled = true;
            this.ddlSearchType.Location = new System.Drawing.Point(6, 17);
            this.ddlSearchType.Name = "ddlSearchType";
            this.ddlSearchType.Size = new System.Drawing.Size(85, 20);
            this.ddlSearchType.TabIndex = 102;
            // 
            // pictureLoading
            // 
            this.pictureLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureLoading.Image = ((System.Drawing.Image)(resources.GetObject("pictureLoading.Image")));
            this.pictureLoading.Location = new System.Drawing.Point(276, 224);
            this.pictureLoading.Name = "pictureLoading";
            this.pictureLoading.Size = new System.Drawing.Size(32, 32);
            this.pictureLoading.TabIndex = 102;
            this.pictureLoading.TabStop = false;
            this.pictureLoading.Visible = false;
            // 
            // lblTotalCnt
            // 
            this.lblTotalCnt.Location = new System.Drawing.Point(10, 59);
            this.lblTotalCnt.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblTotalCnt.Name = "lblTotalCnt";
            this.lblTotalCnt.Size = new System.Drawing.Size(175, 15);
            this.lblTotalCnt.TabIndex = 101;
            this.lblTotalCnt.Text = "문자전송결과: 0건";
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAll.Location = new System.Drawing.Point(213, 58);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 107;
            this.chkAll.Text = "전체선택";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Crimson;
            this.label1.Location = new System.Drawing.Point(285, 59);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 12);
            this.label1.TabIndex = 108;
            this.label1.Text = "대상선택 후 오른쪽 버튼 클릭 시 고객그룹변경 가능합니다";
            // 
            // dataList
            // 
            this.dataList.AllowDrop = true;
            this.dataList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.msgId,
            this.발신번호,
            this.수신번호,
            this.등록일,
            this.발송일,
            this.결과,
            this.요금});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataList.Location = new System.Drawing.Point(10, 77);
            this.dataList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataList.Name = "dataList";
            this.dataList.ReadOnly = true;
            this.dataList.RowTemplate.Height = 23;
            this.dataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataList.Size = new System.Drawing.Size(593, 380);
            this.dataList.TabIndex = 100;
            this.dataList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataList_CellMouseClick);
            this.dataList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataList_RowPostPaint);
            this.dataList.SelectionChanged += new System.EventHandler(this.dataList_SelectionChanged);
            // 
            // msgId
            // 
            this.msgId.DataPropertyName = "msgId";
            this.msgId.HeaderText = "msgId";
            this.msgId.Name = "msgId";
            this.msgId.ReadOnly = true;
            this.msgId.Visible = false;
            // 
            // 발신번호
            // 
            this.발신번호.DataPropertyName = "발신번호";
            this.발신번호.FillWeight = 90F;
            this.발신번호.HeaderText = "발신번호";
            this.발신번호.Name = "발신번호";
            this.발신번호.ReadOnly = true;
            this.발신번호.Width = 90;
            // 
            // 수신번호
            // 
            this.수신번호.DataPropertyName = "수신번호";
            this.수신번호.FillWeight = 90F;
            this.수신번호.HeaderText = "수신번호";
            this.수신번호.Name = "수신번호";
            this.수신번호.ReadOnly = true;
            this.수신번호.Width = 90;
            // 
            // 등록일
            // 
            this.등록일.DataPropertyName = "등록일";
            this.등록일.FillWeight = 80F;
            this.등록일.HeaderText = "등록일";
            this.등록일.Name = "등록일";
            this.등록일.ReadOnly = true;
            this.등록일.Width = 80;
            // 
            // 발송일
            // 
            this.발송일.DataPropertyName = "발송일";
            this.발송일.FillWeight = 80F;
            this.발송일.HeaderText = "발송일";
            this.발송일.Name = "발송일";
            this.발송일.ReadOnly = true;
            this.발송일.Width = 80;
            // 
            // 결과
            // 
            this.결과.DataPropertyName = "결과";
            this.결과.FillWeight = 110F;
            this.결과.HeaderText = "결과";
            this.결과.Name = "결과";
            this.결과.ReadOnly = true;
            this.결과.Width = 110;
            // 
            // 요금
            // 
            this.요금.DataPropertyName = "요금";
            this.요금.FillWeight = 65F;
            this.요금.HeaderText = "요금";
            this.요금.Name = "요금";
            this.요금.ReadOnly = true;
            this.요금.Width = 65;
            // 
            // SmsResultTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(612, 465);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.pictureLoading);
            this.Controls.Add(this.lblTotalCnt);
            this.Controls.Add(this.dataList);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 499);
            this.Name = "SmsResultTarget";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전송대상";
            this.SizeChanged += new System.EventHandler(this.SmsResultTarget_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
