/*
 * Shows one customer's mileage history, exports it to a comma-separated text file, and applies
 * mileage changes to that customer or a chosen target. The caller fills the public fields
 * (database, head and branch ids, customer number, name, sequence, balance, user info) before the
 * form loads, because the Load handler and later queries read them. A single BackgroundWorker does
 * either the history query or the file write, chosen by thread_mode. The search fills mListMileage
 * and the download reads it back, so the file holds the rows of the last search. On the apply tab,
 * a type is chosen, an optional target is searched for, and the amount is saved; the before and
 * after balances are shown and the history is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CustEx.Common;
using System.Drawing.Drawing2D;

namespace CustEx
{
	public class CustMileageHis : System.Windows.Forms.Form
	{
        #region Property
        /// <summary>
        /// Must be set through SaveUserInfo before Load, since GetBranchList reads mUserID and
        /// btnApply_Click sends mUserID and mBranchID.
        /// </summary>
        public Commons.UserInfo mUserInfo;
        public CustData1 mCustData1;
        public CustData2 mCustData2;
        public CustData3 mCustData3;
        public CustData4 mCustData4;
        public CustData5 mCustData5;
        public CustData6 mCustData6;
        public CorpData1 mCorpData1;
        public void SaveUserInfo(Commons.UserInfo pUserInfo)
        {
            mUserInfo = pUserInfo;
        }
        public void SaveCustData1(CustData1 pCustData1)
        {
            mCustData1 = pCustData1;
        }
        public void SaveCustData2(CustData2 pCustData2)
        {
            mCustData2 = pCustData2;
        }
        public void SaveCustData3(CustData3 pCustData3)
        {
            mCustData3 = pCustData3;
        }
        public void SaveCustData4(CustData4 pCustData4)
        {
            mCustData4 = pCustData4;
        }
        public void SaveCustData5(CustData5 pCustData5)
        {
            mCustData5 = pCustData5;
        }
        public void SaveCustData6(CustData6 pCustData6)
        {
            mCustData6 = pCustData6;
        }
        public void SaveCorpData1(CorpData1 pCorpData1)
        {
            mCorpData1 = pCorpData1;
        }
        #endregion

        #region Component 선언
        /// <summary>
        /// Busy overlay: it is added to the form's Controls in Load and shown or hidden only by
        /// btnMode.
        /// </summary>
        IngBar mIngBar = new IngBar();
        private System.Windows.Forms.SaveFileDialog saveFile;
        #endregion

        #region 멤버
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;

        /// <summary>
        /// Target path chosen in DownOrderHis and read by the worker in download mode.
        /// </summary>
        private string mFile;
        /// <summary>
        /// Customer key passed to both SelectCustMileage and SaveCustMileage.
        /// </summary>
        public int mCustSeq;
        #endregion

        #region 리스트 멤버
        /// <summary>
        /// Filled on the worker thread and copied into listMileage only in the completion handler
        /// on the UI thread. Each item carries its text plus seven sub-items, eight in all, which
        /// the download loop's k &lt; 8 relies on.
        /// </summary>
        List<ListViewItem> mListMileage = new List<ListViewItem>();
        /// <summary>
        /// Items hold cid1, custName, mileage, custSeq and branchId, but listTarget has only three
        /// columns, so sub-items 3 and 4 stay hidden and are read by btnApply_Click.
        /// </summary>
        List<ListViewItem> mListTarget = new List<ListViewItem>();
        List<ListViewItem> mListResult = new List<ListViewItem>();
        #endregion
        #region 스레드관련
        private System.ComponentModel.BackgroundWorker bw_custMileage;
        /// <summary>
        /// Set before RunWorkerAsync and read again in both DoWork and the completion handler, so
        /// it must not change while the worker runs.
        /// </summary>
        private int thread_mode;
        #endregion
        private System.ComponentModel.IContainer components;
        #region 환경변수
        public string mDbName = "";
        public string mHeadId = "";
        public string mBranchId = "";
        public string mCid1 = "";
        /// <summary>
        /// Parsed with Convert.ToInt64 in Load, so it must hold an integer string; for example,
        /// "12345" is shown as "(12,345점)".
        /// </summary>
        public string mMileage = "0";
        #endregion
        #region
        public string mCustName = "";
        #endregion

        #region 검색조건
        /// <summary>
        /// Copied from the controls on the UI thread in SearchMileageHis so that DoWork reads plain
        /// strings instead of controls.
        /// </summary>
        private string mSearchItem = "";
        private string mSearchValue = "";
        private string mSearchDay1 = "";
        private string mSearchDay2 = "";
        #endregion
        Commons.FnInfo mFnInfo = new Commons.FnInfo();
        private PulseButton.PulseButton btnDown;
		private PulseButton.PulseButton btnSearch;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker searchDay2;
		private System.Windows.Forms.DateTimePicker searchDay1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox searchValue;
		private System.Windows.Forms.ComboBox searchItem;
        private System.Windows.Forms.TabPage tabPage2;
        private PulseButton.PulseButton btnApply;
        private System.Windows.Forms.TextBox memo;
        private System.Windows.Forms.TextBox mileage;
        private PulseButton.PulseButton btnNameSearch;
        private System.Windows.Forms.TextBox searchName;
        private System.Windows.Forms.ComboBox mileageType;
        private System.Windows.Forms.ComboBox branchId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageList imgHeight;
        private System.Windows.Forms.ListView listMileage;
        private System.Windows.Forms.ColumnHeader m반영일시;
        private System.Windows.Forms.ColumnHeader m이용일;
        private System.Windows.Forms.ColumnHeader m번호;
        private System.Windows.Forms.ColumnHeader m금액;
        private System.Windows.Forms.ColumnHeader m잔액;
        private System.Windows.Forms.ColumnHeader m사유;
        private System.Windows.Forms.ColumnHeader m메모;
        private System.Windows.Forms.ColumnHeader m반영자;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView listTarget;
        private System.Windows.Forms.ColumnHeader 고객번호;
        private System.Windows.Forms.ColumnHeader 고객명;
        private System.Windows.Forms.ColumnHeader 마일리지;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView listResult;
        private System.Windows.Forms.ColumnHeader m고객번호;
        private System.Windows.Forms.ColumnHeader m고객명;
        private System.Windows.Forms.ColumnHeader m적용전;
        private System.Windows.Forms.ColumnHeader m적용후;
        private Label infoMileage;
        public CustMileageHis()
		{
            // Double buffering and user painting are switched on before the controls are built.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
		}

        #region 폼이벤트
        private void CustMileageHis_Load(object sender, System.EventArgs e)
        {
            // The worker is created here rather than in the constructor, so SearchMileageHis,
            // which reads IsBusy, can only run after Load.
            bw_custMileage = new System.ComponentModel.BackgroundWorker();
            bw_custMileage.WorkerSupportsCancellation = true;
            bw_custMileage.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_SA_DoWork);
            bw_custMileage.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bw_SA_ProgressChanged);
            bw_custMileage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_custMileage.WorkerReportsProgress = true;

            this.Controls.Add(mIngBar);
            mIngBar.Visible = false;
            
            // The default range runs from one month before today to searchDay2's own default,
            // which is the current date and time.
            searchDay1.Value = DateTime.Now.Date.AddMonths(-1);

            searchItem.DataSource = Constants.GetOrderItem();
            searchItem.DisplayMember = "LName";
            searchItem.ValueMember = "SName";
            
            // The type list depends on mCustName and mCid1, so the caller must set them before the
            // form loads.
            mileageType.DataSource = Constants.GetMileageType(mCustName, mCid1);
            mileageType.DisplayMember = "LName";
            mileageType.ValueMember = "SName";

            if (mCid1 != "")
            {
                this.Text = "[" + Commons.ConvertToCid(mCid1) + "] 마일리지관리";
            }

            // This starts the background query; the branch combo and balance label are then filled
            // on the UI thread while it runs.
            SearchMileageHis();
            GetBranchList(mBranchId);
            infoMileage.Text = "(" + String.Format("{0:#,##0}", Convert.ToInt64(mMileage)) + "점)";
        }


        #region 스레드 이벤트
        //스레드 시작
        public void bw_SA_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread and branches on the mode that was set before the start.
            if (thread_mode == mFnInfo.mFnCustMileage)
            {
                //리스트
                CustMngBiz mCustMngBiz = new CustMngBiz();
                DataSet dsList = mCustMngBiz.SelectCustMileage(mCustSeq, mBranchId, mSearchItem, mSearchValue, mSearchDay1, mSearchDay2, mDbName);
                if (dsList.Tables[0] != null && dsList.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dRow in dsList.Tables[0].Rows)
                    {
                        // Image index 0 refers to the list's SmallImageList, imgHeight.
                        ListViewItem Item = new ListViewItem(dRow["insertDate"].ToString(), 0);
                        Item.SubItems.Add(dRow["workDay"].ToString());
                        Item.SubItems.Add(dRow["orderNum"].ToString());
                        // The "#,##0" format adds thousands separators, so 12345 becomes "12,345";
                        // the download strips the commas again.
                        Item.SubItems.Add(String.Format("{0:#,##0}", dRow["mileage"]));
                        Item.SubItems.Add(String.Format("{0:#,##0}", dRow["resultMileage"]));
                        Item.SubItems.Add(dRow["why"].ToString());
                        Item.SubItems.Add(dRow["memo"].ToString());
                        Item.SubItems.Add(dRow["insertName"].ToString());
                        mListMileage.Add(Item);
                    }
                }
            }
            else if (thread_mode == mFnInfo.mFnCustMileageDown)
            {
                //파일쓰기
                String str = "";
                try
                {
                    // FileMode.Create overwrites any existing file at the chosen path.
                    FileStream fs = new FileStream(mFile, FileMode.Create, FileAccess.Write);
                    // The text, including the Korean header, is encoded in the euc-kr code page.
                    StreamWriter w = new StreamWriter(fs, Encoding.GetEncoding("euc-kr"));

                    // The eight header names follow the eight sub-item positions of each history
                    // row.
                    w.WriteLine("반영일시,이용일,접수번호,금액,잔액,사유,메모,반영자");

                    for (int j = 0; j < mListMileage.Count; j++)
                    {
                        for (int k = 0; k < 8; k++)
                        {
                            // Commas are removed from every field so that separators in amounts or
                            // memos cannot split a field. Each line ends with a trailing comma, so
                            // "1,500" is written as "1500,".
                            str = str + mListMileage[j].SubItems[k].Text.Replace(",", "") + ",";
                        }
                        w.WriteLine(str);
                        str = "";
                    }

                    // Closing the writer flushes the buffered text before the stream is closed.
                    w.Close();
                    fs.Close();
                }
                catch (System.Exception)
                {
                    MessageBox.Show("파일다운이 실패되었습니다", "파일다운");
                    // The completion then reports no success.
                    throw;
                }
            }
        }
        //스레드 진행 중
        public void bw_SA_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            
        }
        //스레드 종료 이벤트
        public void bw_SA_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The Cancelled and Error states only set the info label; the mode branches below
            // still run.
            if (e.Cancelled == true)
            {
                info.Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                info.Text = "Error:" + e.Error.Message;
            }
            
            if (thread_mode == mFnInfo.mFnCustMileage)
            {
                // The list is replaced wholesale on the UI thread, even after an error, with
                // whatever rows were collected.
                listMileage.BeginUpdate();
                listMileage.Items.Clear();
                listMileage.Items.AddRange(mListMileage.ToArray());
                listMileage.EndUpdate();
                // A failed search keeps its message in the info label.
                if (e.Error == null && !e.Cancelled) UpdateSendCnt();
                btnMode(true, Cursors.Default, Cursors.Hand);
                return;
            }
            else if (thread_mode == mFnInfo.mFnCustMileageDown)
            {
                btnMode(true, Cursors.Default, Cursors.Hand);
                // The completion message appears only when the write raised no exception.
                if (e.Error == null) MessageBox.Show("엑셀다운이 완료되었습니다", "마일리지");
            }
        }

        void UpdateSendCnt()
        {
            // Counts the rows actually displayed; for example, 1234 rows give "총 1,234 건".
            int Count = listMileage.Items.Count;
            if (Count > 0)
            {
                info.Text = "총 " + String.Format("{0:#,##0}", Count) + " 건";
            }
            else
            {
                info.Text = "총 0건, 검색 결과 없음";
            }
        }
        #endregion

        //mode
        void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            // pMode true means idle, which hides the overlay; false means busy, which shows it.
            if (pMode == true)
            {
                mIngBar.TimerStop();
                mIngBar.Visible = false;
            }
            else
            {
                mIngBar.TimerStart();
                // Centers the 326×91 overlay; for a form 600 wide, x = (600 − 326) / 2 = 137.
                mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2);
                mIngBar.BringToFront();
                mIngBar.Visible = true;
            }

            // Search and download are disabled together while the worker runs and re-enabled by
            // the completion handler.
            btnSearch.Enabled = pMode;
            btnDown.Enabled = pMode;

            this.Cursor = pCursor;
            listMileage.Cursor = bCursor;
        }


        #endregion
        #region 버튼이벤트
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchMileageHis();
        }

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            DownOrderHis();
        }

        #endregion
        #region 처리이벤트
        private void searchValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // searchValue is multiline, so marking Enter as handled keeps a newline out of the
            // search text.
            if (e.KeyChar == (int)Keys.Enter)
            {
                SearchMileageHis();
                e.Handled = true;
            }
        }

        private void searchItem_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The first entry of the item list leaves the value box disabled; any other entry
            // enables it.
            Boolean eTemp = searchItem.SelectedIndex > 0 ? true : false;
            searchValue.Enabled = eTemp;
            searchValue.Focus();
        }
        #endregion
        #region 마일리지 검색
        void SearchMileageHis()
        {
            // A search or download still running keeps its list and mode.
            if (bw_custMileage.IsBusy) return;
            mListMileage.Clear();
            // SelectedValue must be non-null, which holds once the DataSource bound in Load has a
            // selection.
            mSearchItem = searchItem.SelectedValue.ToString();
            mSearchValue = searchValue.Text;
            // The pickers use Short format, so the dates are sent as their displayed short-date
            // text.
            mSearchDay1 = searchDay1.Text;
            mSearchDay2 = searchDay2.Text;
            thread_mode = mFnInfo.mFnCustMileage;
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            if (!bw_custMileage.IsBusy)
                bw_custMileage.RunWorkerAsync();
        }

        void DownOrderHis()
        {
            //파일저장위치
            String sFilePath = @"C:\";

            //파일이름 + 확장자
            String sFileName = sFilePath + "고객마일리지내역" + DateTime.Now.Date.ToString().Substring(0, 10) + ".xls";

            // SaveFileDialog 사용 파일 저장
            saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";  // 저장 파일 형식

            // Although the filter and default name say .xls, the worker writes comma-separated
            // text. The default name uses the first ten characters of today's date in its default
            // string form, which depends on the current culture.
            saveFile.InitialDirectory = sFilePath;
            saveFile.FileName = sFileName;

            // dialog 제목
            saveFile.Title = "파일 이름을 선택해주세요.";

            // 파일 저장 dialog 호출
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is stored before the mode is set and the worker is started.
                mFile = saveFile.FileName;

                thread_mode = mFnInfo.mFnCustMileageDown;
                btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                if (!bw_custMileage.IsBusy)
                    bw_custMileage.RunWorkerAsync();
            }
        }
        #endregion


        #region 적용
        #region 지사콤보
        void GetBranchList(String pVal)
        {
            // DisplayMember and ValueMember are set before DataSource so that the binding uses the
            // "name" and "value" columns from the start.
            DataTable mDataSource = Commons.GetSosokList("B", "1", "", "", mHeadId, mUserInfo.mUserID);
            branchId.DisplayMember = "name";
            branchId.ValueMember = "value";
            branchId.DataSource = mDataSource;

            if (pVal != "")
            {
                // An id starting with a digit is matched by prefix against the display names.
                // Otherwise the row whose value equals the id is looked up and selected by its
                // exact name. A failed FindString gives −1, which clears the selection.
                if (Char.IsNumber(pVal, 0))
                {
                    branchId.SelectedIndex = branchId.FindString(pVal);
                }
                else
                {
                    // Single quotes are doubled because DataTable.Select takes a filter expression
                    // with quoted string literals.
                    DataRow[] foundRow = mDataSource.Select("value = '" + pVal.Replace("'", "''") + "'");
                    if (foundRow != null && foundRow.Length > 0)
                    {
                        branchId.SelectedIndex = branchId.FindStringExact(foundRow[0]["name"].ToString());
                    }
                }
            }

            branchId.Focus();
        }
        #endregion
        private void mileageType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the M+ and M- types use a target, so only they enable the branch combo, the
            // name box and its search button.
            if (mileageType.SelectedValue.ToString() == "M+" || mileageType.SelectedValue.ToString() == "M-")
            {
                branchId.Enabled = true;
                searchName.Enabled = true;
                btnNameSearch.Enabled = true;
                searchName.BackColor = Color.Gold;
            }
            else
            {
                branchId.Enabled = false;
                searchName.Enabled = false;
                btnNameSearch.Enabled = false;
                searchName.BackColor = Color.LightGray;
            }

            // Clearing both lists on every committed change keeps a target or result from an
            // earlier type from carrying over.
            mListTarget.Clear();
            mListResult.Clear();
            listTarget.Items.Clear();
            listResult.Items.Clear();
        }

        private void searchName_Click(object sender, EventArgs e)
        {
            // The first click clears the placeholder text; later clicks keep what was typed.
            if (searchName.Text == "고객번호검색")
            {
                searchName.Focus();
                searchName.Text = "";
            }
            searchName.BackColor = Color.Gold;
        }

        private void mileage_Click(object sender, EventArgs e)
        {
            if (mileage.Text == "금액입력")
            {
                mileage.Focus();
                mileage.Text = "";
            }
            mileage.BackColor = Color.Gold;
        }

        private void memo_Click(object sender, EventArgs e)
        {
            if (memo.Text == "메모입력")
            {
                memo.Focus();
                memo.Text = "";
            }
            memo.BackColor = Color.Gold;
        }

        private void btnNameSearch_Click(object sender, EventArgs e)
        {
            SearchMileageTarget();
        }
        private void searchName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Enter)
            {
                SearchMileageTarget();
                e.Handled = true;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // The prompt text 금액입력 is no amount.
            if (mileage.Text == "" || mileage.Text == "금액입력")
            {
                MessageBox.Show("금액을 입력하십시오", "마일리지적용");
                return;
            }

            // An empty value means no real type is selected.
            if (mileageType.SelectedValue.ToString() == "")
            {
                MessageBox.Show("마일리지유형을 선택하십시오", "마일리지적용");
                return;
            }

            if (mileageType.SelectedValue.ToString() == "M+" || mileageType.SelectedValue.ToString() == "M-")
            {
                // listTarget has MultiSelect off, so at most one row can be selected here.
                if (listTarget.SelectedItems.Count == 0)
                {
                    MessageBox.Show("대상을 선택하십시오", "마일리지적용");
                    return;
                }
            }

           
            try
            {
                CustMngBiz mAccount = new CustMngBiz();
                String mTarget = "";
                if (mileageType.SelectedValue.ToString() == "M+" || mileageType.SelectedValue.ToString() == "M-")
                {
                    // The target is "custSeq|branchId", taken from the hidden sub-items; for
                    // example, custSeq 1024 and branch 7 give "1024|7". Other types send "0|".
                    mTarget = listTarget.Items[listTarget.SelectedIndices[0]].SubItems[3].Text + "|" + listTarget.Items[listTarget.SelectedIndices[0]].SubItems[4].Text;
                }
                else
                {
                    mTarget = "0|";
                }

                // A memo still showing its placeholder is sent as an empty string.
                String mMsg = mAccount.SaveCustMileage(mBranchId, mCustSeq, mTarget, mileageType.SelectedValue.ToString(), mileage.Text,
                    memo.Text == "메모입력" ? "" : memo.Text, mUserInfo.mUserID, mUserInfo.mBranchID, 21, mDbName);

                // The reply has the form "message^result"; a non-empty message is shown as the
                // error, and the return skips the history refresh.
                if (mMsg.Split('^')[0] != "")
                {
                    MessageBox.Show(mMsg.Split('^')[0], "마일리지적용");
                    return;
                }
                else
                {
                    if (mMsg.Split('^')[0] == "")
                    {
                        // An empty message means success, and the part after '^' holds the before
                        // and after balances.
                        ResultMileage(mMsg.Split('^')[1]);
                    }
                }
            }
            catch
            {
                // Any exception, including a parse failure inside ResultMileage, shows this
                // message, and the history is still reloaded below.
                MessageBox.Show("고객마일리지 처리 오류", "마일리지적용");
            }

            // Reloads the history so the new entry appears; the search returns early if the worker
            // is still busy.
            SearchMileageHis();
        }
        #endregion

        #region 고객 마일리지 검색
        void SearchMileageTarget()
        {
            mListTarget.Clear();
            ListViewItem Item;
            if (searchName.Text == "")
            {
                MessageBox.Show("검색할 고객을 입력하십시오", "마일리지적용");
                return;
            }

            CustMngBiz mCustMngBiz = new CustMngBiz();
            // Hyphens are removed and the text is trimmed, so "010-1234" is searched as "0101234".
            DataSet dsList = mCustMngBiz.GetCustMileage(mBranchId, searchName.Text.Replace("-", "").Trim(), mUserInfo.mUnionID, mDbName);
            if (dsList.Tables[0] != null && dsList.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dRow in dsList.Tables[0].Rows)
                {
                    Item = new ListViewItem(dRow["cid1"].ToString(), 0);
                    Item.SubItems.Add(dRow["custName"].ToString());
                    Item.SubItems.Add(dRow["mileage"].ToString());
                    Item.SubItems.Add(dRow["custSeq"].ToString());
                    Item.SubItems.Add(dRow["branchId"].ToString());
                    mListTarget.Add(Item);
                }
            }
            listTarget.BeginUpdate();
            listTarget.Items.Clear();
            // No sorting keeps the rows in the order the query returned.
            listTarget.Sorting = SortOrder.None;
            listTarget.Items.AddRange(mListTarget.ToArray());
            listTarget.EndUpdate();
        }
        #endregion
        #region 마일리지 적용결과
        void ResultMileage(String pVal)
        {
            mListResult.Clear();
            ListViewItem Item;

            String mCid1Temp = "";
            // pVal is a comma-separated list of "id|name|before|after" records, and each record
            // becomes one result row.
            for (int i=0; i<pVal.Split(',').Length; i++)
            {
                if (i == 0)
                {
                    // The first record always shows this form's own customer number as converted
                    // by ConvertToCid, and its id field is ignored.
                    mCid1Temp = Commons.ConvertToCid(mCid1);
                }
                else
                {
                    mCid1Temp = pVal.Split(',')[i].Split('|')[0];
                }

                Item = new ListViewItem(mCid1Temp, 0);
                Item.SubItems.Add(pVal.Split(',')[i].Split('|')[1]);
                // Balances must be integer strings; "0|A|1000|1500" shows 1,000 before and 1,500
                // after. Convert.ToInt64 throws on any other text.
                Item.SubItems.Add(String.Format("{0:#,##0}", Convert.ToInt64(pVal.Split(',')[i].Split('|')[2])));
                Item.SubItems.Add(String.Format("{0:#,##0}", Convert.ToInt64(pVal.Split(',')[i].Split('|')[3])));
                mListResult.Add(Item);
            }
            listResult.BeginUpdate();
            listResult.Items.Clear();
            listResult.Sorting = SortOrder.None;
            listResult.Items.AddRange(mListResult.ToArray());
            listResult.EndUpdate();
        }
        #endregion

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components such as the image list are disposed only on an explicit Dispose,
			// not from the finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustMileageHis));
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listMileage = new System.Windows.Forms.ListView();
            this.m반영일시 = new System.Windows.Forms.ColumnHeader();
            this.m이용일 = new System.Windows.Forms.ColumnHeader();
            this.m번호 = new System.Windows.Forms.ColumnHeader();
            this.m금액 = new System.Windows.Forms.ColumnHeader();
            this.m잔액 = new System.Windows.Forms.ColumnHeader();
            this.m사유 = new System.Windows.Forms.ColumnHeader();
            this.m메모 = new System.Windows.Forms.ColumnHeader();
            this.m반영자 = new System.Windows.Forms.ColumnHeader();
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.info = new System.Windows.Forms.Label();
            this.btnDown = new PulseButton.PulseButton();
            this.btnSearch = new PulseButton.PulseButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.searchDay2 = new System.Windows.Forms.DateTimePicker();
            this.searchDay1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.searchValue = new System.Windows.Forms.TextBox();
            this.searchItem = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.infoMileage = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listResult = new System.Windows.Forms.ListView();
            this.m고객번호 = new System.Windows.Forms.ColumnHeader();
            this.m고객명 = new System.Windows.Forms.ColumnHeader();
            this.m적용전 = new System.Windows.Forms.ColumnHeader();
            this.m적용후 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.searchName = new System.Windows.Forms.TextBox();
            this.listTarget = new System.Windows.Forms.ListView();
            this.고객번호 = new System.Windows.Forms.ColumnHeader();
            this.고객명 = new System.Windows.Forms.ColumnHeader();
            this.마일리지 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.btnNameSearch = new PulseButton.PulseButton();
            this.label5 = new System.Windows.Forms.Label();
            this.branchId = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.memo = new System.Windows.Forms.TextBox();
            this.mileage = new System.Windows.Forms.TextBox();
            this.mileageType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnApply = new PulseButton.PulseButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl1.Location = new System.Drawing.Point(9, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(572, 368);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listMileage);
            this.tabPage1.Controls.Add(this.info);
            this.tabPage1.Controls.Add(this.btnDown);
            this.tabPage1.Controls.Add(this.btnSearch);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.searchDay2);
            this.tabPage1.Controls.Add(this.searchDay1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.searchValue);
            this.tabPage1.Controls.Add(this.searchItem);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(564, 343);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "마일리지이력";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listMileage
            // 
            this.listMileage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m반영일시,
            this.m이용일,
            this.m번호,
            this.m금액,
            this.m잔액,
            this.m사유,
            this.m메모,
            this.m반영자});
            this.listMileage.GridLines = true;
            this.listMileage.Location = new System.Drawing.Point(4, 52);
            this.listMileage.Name = "listMileage";
            this.listMileage.Size = new System.Drawing.Size(554, 285);
            this.listMileage.SmallImageList = this.imgHeight;
            this.listMileage.TabIndex = 224;
            this.listMileage.UseCompatibleStateImageBehavior = false;
            this.listMileage.View = System.Windows.Forms.View.Details;
            // 
            // m반영일시
            // 
            this.m반영일시.Text = "반영일시";
            this.m반영일시.Width = 80;
            // 
            // m이용일
            // 
            this.m이용일.Text = "이용일";
            this.m이용일.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m번호
            // 
            this.m번호.Text = "번호";
            this.m번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m번호.Width = 45;
            // 
            // m금액
            // 
            this.m금액.Text = "금액";
            this.m금액.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m잔액
            // 
            this.m잔액.Text = "잔액";
            this.m잔액.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m잔액.Width = 50;
            // 
            // m사유
            // 
            this.m사유.Text = "사유";
            this.m사유.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m메모
            // 
            this.m메모.Text = "메모";
            this.m메모.Width = 120;
            // 
            // m반영자
            // 
            this.m반영자.Text = "반영자";
            this.m반영자.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m반영자.Width = 70;
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(5, 35);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(39, 12);
            this.info.TabIndex = 223;
            this.info.Text = "총:0개";
            // 
            // btnDown
            // 
            this.btnDown.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnDown.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnDown.CornerRadius = 3;
            this.btnDown.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDown.Location = new System.Drawing.Point(496, 5);
            this.btnDown.Name = "btnDown";
            this.btnDown.PulseSpeed = 1000F;
            this.btnDown.PulseWidth = 1;
            this.btnDown.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnDown.Size = new System.Drawing.Size(65, 22);
            this.btnDown.TabIndex = 17;
            this.btnDown.Text = "파일다운";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(450, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(45, 22);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(342, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "~";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(210, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "이용일";
            // 
            // searchDay2
            // 
            this.searchDay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.searchDay2.Location = new System.Drawing.Point(358, 6);
            this.searchDay2.Name = "searchDay2";
            this.searchDay2.Size = new System.Drawing.Size(88, 21);
            this.searchDay2.TabIndex = 13;
            // 
            // searchDay1
            // 
            this.searchDay1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.searchDay1.Location = new System.Drawing.Point(253, 6);
            this.searchDay1.Name = "searchDay1";
            this.searchDay1.Size = new System.Drawing.Size(88, 21);
            this.searchDay1.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "항목";
            // 
            // searchValue
            // 
            this.searchValue.Location = new System.Drawing.Point(108, 7);
            this.searchValue.Multiline = true;
            this.searchValue.Name = "searchValue";
            this.searchValue.Size = new System.Drawing.Size(100, 20);
            this.searchValue.TabIndex = 10;
            this.searchValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchValue_KeyPress);
            // 
            // searchItem
            // 
            this.searchItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchItem.FormattingEnabled = true;
            this.searchItem.Location = new System.Drawing.Point(34, 7);
            this.searchItem.Name = "searchItem";
            this.searchItem.Size = new System.Drawing.Size(70, 20);
            this.searchItem.TabIndex = 9;
            this.searchItem.SelectedIndexChanged += new System.EventHandler(this.searchItem_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.infoMileage);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.memo);
            this.tabPage2.Controls.Add(this.mileage);
            this.tabPage2.Controls.Add(this.mileageType);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.btnApply);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(564, 343);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "마일리지적용";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // infoMileage
            // 
            this.infoMileage.AutoSize = true;
            this.infoMileage.Location = new System.Drawing.Point(233, 192);
            this.infoMileage.Name = "infoMileage";
            this.infoMileage.Size = new System.Drawing.Size(33, 12);
            this.infoMileage.TabIndex = 32;
            this.infoMileage.Text = "(0점)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listResult);
            this.groupBox2.ForeColor = System.Drawing.Color.Crimson;
            this.groupBox2.Location = new System.Drawing.Point(7, 237);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(551, 100);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "적용결과";
            // 
            // listResult
            // 
            this.listResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m고객번호,
            this.m고객명,
            this.m적용전,
            this.m적용후});
            this.listResult.GridLines = true;
            this.listResult.Location = new System.Drawing.Point(80, 14);
            this.listResult.Name = "listResult";
            this.listResult.Size = new System.Drawing.Size(464, 80);
            this.listResult.SmallImageList = this.imgHeight;
            this.listResult.TabIndex = 0;
            this.listResult.UseCompatibleStateImageBehavior = false;
            this.listResult.View = System.Windows.Forms.View.Details;
            // 
            // m고객번호
            // 
            this.m고객번호.Text = "고객번호";
            this.m고객번호.Width = 94;
            // 
            // m고객명
            // 
            this.m고객명.Text = "고객명";
            this.m고객명.Width = 80;
            // 
            // m적용전
            // 
            this.m적용전.Text = "적용전 마일리지";
            this.m적용전.Width = 127;
            // 
            // m적용후
            // 
            this.m적용후.Text = "적용후 마일리지";
            this.m적용후.Width = 144;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.searchName);
            this.groupBox1.Controls.Add(this.listTarget);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnNameSearch);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.branchId);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(7, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(551, 149);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "대상선택시사용";
            // 
            // searchName
            // 
            this.searchName.BackColor = System.Drawing.Color.LightGray;
            this.searchName.Enabled = false;
            this.searchName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchName.Location = new System.Drawing.Point(204, 20);
            this.searchName.Multiline = true;
            this.searchName.Name = "searchName";
            this.searchName.Size = new System.Drawing.Size(294, 20);
            this.searchName.TabIndex = 14;
            this.searchName.Text = "고객번호검색";
            this.searchName.Click += new System.EventHandler(this.searchName_Click);
            this.searchName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchName_KeyPress);
            // 
            // listTarget
            // 
            this.listTarget.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.고객번호,
            this.고객명,
            this.마일리지});
            this.listTarget.FullRowSelect = true;
            this.listTarget.GridLines = true;
            this.listTarget.HideSelection = false;
            this.listTarget.Location = new System.Drawing.Point(79, 44);
            this.listTarget.MultiSelect = false;
            this.listTarget.Name = "listTarget";
            this.listTarget.Size = new System.Drawing.Size(466, 94);
            this.listTarget.SmallImageList = this.imgHeight;
            this.listTarget.TabIndex = 29;
            this.listTarget.UseCompatibleStateImageBehavior = false;
            this.listTarget.View = System.Windows.Forms.View.Details;
            // 
            // 고객번호
            // 
            this.고객번호.Text = "고객번호";
            this.고객번호.Width = 104;
            // 
            // 고객명
            // 
            this.고객명.Text = "고객명";
            this.고객명.Width = 214;
            // 
            // 마일리지
            // 
            this.마일리지.Text = "마일리지";
            this.마일리지.Width = 100;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(10, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 27;
            this.label8.Text = "검색대상";
            // 
            // btnNameSearch
            // 
            this.btnNameSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnNameSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnNameSearch.CornerRadius = 3;
            this.btnNameSearch.Enabled = false;
            this.btnNameSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnNameSearch.Location = new System.Drawing.Point(499, 19);
            this.btnNameSearch.Name = "btnNameSearch";
            this.btnNameSearch.PulseSpeed = 1000F;
            this.btnNameSearch.PulseWidth = 1;
            this.btnNameSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnNameSearch.Size = new System.Drawing.Size(45, 22);
            this.btnNameSearch.TabIndex = 17;
            this.btnNameSearch.Text = "검색";
            this.btnNameSearch.UseVisualStyleBackColor = true;
            this.btnNameSearch.Click += new System.EventHandler(this.btnNameSearch_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(10, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "검색지사";
            // 
            // branchId
            // 
            this.branchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchId.Enabled = false;
            this.branchId.FormattingEnabled = true;
            this.branchId.Location = new System.Drawing.Point(79, 20);
            this.branchId.Name = "branchId";
            this.branchId.Size = new System.Drawing.Size(123, 20);
            this.branchId.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "마일리지";
            // 
            // memo
            // 
            this.memo.BackColor = System.Drawing.Color.Gold;
            this.memo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.memo.Location = new System.Drawing.Point(87, 211);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(382, 20);
            this.memo.TabIndex = 23;
            this.memo.Text = "메모입력";
            this.memo.Click += new System.EventHandler(this.memo_Click);
            // 
            // mileage
            // 
            this.mileage.BackColor = System.Drawing.Color.Gold;
            this.mileage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mileage.Location = new System.Drawing.Point(87, 188);
            this.mileage.Multiline = true;
            this.mileage.Name = "mileage";
            this.mileage.Size = new System.Drawing.Size(142, 20);
            this.mileage.TabIndex = 19;
            this.mileage.Text = "금액입력";
            this.mileage.Click += new System.EventHandler(this.mileage_Click);
            // 
            // mileageType
            // 
            this.mileageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mileageType.FormattingEnabled = true;
            this.mileageType.Location = new System.Drawing.Point(86, 7);
            this.mileageType.Name = "mileageType";
            this.mileageType.Size = new System.Drawing.Size(472, 20);
            this.mileageType.TabIndex = 22;
            this.mileageType.SelectionChangeCommitted += new System.EventHandler(this.mileageType_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(16, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "적용유형";
            // 
            // btnApply
            // 
            this.btnApply.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnApply.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnApply.CornerRadius = 3;
            this.btnApply.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApply.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnApply.Location = new System.Drawing.Point(475, 188);
            this.btnApply.Name = "btnApply";
            this.btnApply.PulseSpeed = 1000F;
            this.btnApply.PulseWidth = 1;
            this.btnApply.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnApply.Size = new System.Drawing.Size(84, 43);
            this.btnApply.TabIndex = 18;
            this.btnApply.Text = "적용";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // CustMileageHis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(587, 388);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustMileageHis";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "마일리지관리";
            this.Load += new System.EventHandler(this.CustMileageHis_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
