/*
 * Imports call-history rows from Excel files the user picks, checks each row and drops duplicates
 * on a background worker, and uploads the accepted rows in batches. The rows that were rejected,
 * whether here or by the server, are gathered for download as a failure file. The pick handler
 * fills the file list, resets the duplicate set and the accepted count, and sets the run mode. It
 * then disables the buttons and starts the worker. The worker fills an accepted table and a
 * failure table, and the completion handler turns the buttons back on and shows the failure
 * download button if any row failed.
 */
#region ② 시스템 구분 설명(화일이해도 제공,시스템간 차이점)
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Collections.Generic;
using CustEx.Common;
using Client.MngComn;
#endregion

#region ③ 내부 기본 주석변수(수정이력관리)
namespace CustEx
{
    /// <summary>
    /// All state for a run lives in these fields, and the click handlers and the worker pass data
    /// to each other only through them.
    /// </summary>
    public class CustHisRegs : Form
    {
        /// <summary>
        /// Added to the form in the Load handler and shown or hidden only by btnMode.
        /// </summary>
        private IngBar mIngBar = new IngBar();
        private CustEx.Common.Commons.FnInfo mFnInfo = new Common.Commons.FnInfo();
        /// <summary>
        /// Used as a set of accepted row keys, and the value is always 1. It is cleared for each
        /// new pick, so duplicates are caught across every file of one pick but not across picks.
        /// </summary>
        private Dictionary<string, int> mSetCust = new Dictionary<string, int>();
        /// <summary>
        /// Holds the picked Excel paths, which are sorted before a run so that files are read in
        /// name order.
        /// </summary>
        private List<string> mListFile = new List<string>();
        
        /// <summary>
        /// Set to mFnInfo.mFnBulk before the worker starts, and both worker handlers act only when
        /// it holds that value.
        /// </summary>
        private int thread_mode;
        private bool flag = false;
        /// <summary>
        /// Counts the rows accepted during the read phase, and the upload phase runs only when it
        /// is above zero.
        /// </summary>
        private int mSetCount;
        /// <summary>
        /// Holds the DataSet from the last batch call; the rows of its first table are read as rows
        /// the server rejected.
        /// </summary>
        private DataSet mResult;
        /// <summary>
        /// Accepted rows, using the schema from GetColumn("his"), rebuilt at the start of every
        /// worker run.
        /// </summary>
        private DataTable mDataTable;
        /// <summary>
        /// Holds the rows rejected here and the rows the server returned as failures. btnFail_Click
        /// exports it and then clears it.
        /// </summary>
        private DataTable mFailTable;
        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFile;
        private GroupBox groupBox1;
        private Label label2;
        private PulseButton.PulseButton btnReg;
        private PulseButton.PulseButton btnExcel;
        private SaveFileDialog saveFile;
        private Label label3;
        private Label label5;
        private Label label7;
        private PulseButton.PulseButton btnFail;
        private Label label1;
        /// <summary>
        /// Created in the Load handler rather than by the designer, so it is null until the form
        /// has loaded.
        /// </summary>
        private BackgroundWorker bw_cust;
       
        #region ④ 클래스 구성
        /// <summary>
        /// The double-buffering styles are set before the controls are built, which cuts flicker
        /// while the progress bar animates over them.
        /// </summary>
        public CustHisRegs()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; btnFail starts hidden and is shown only by the completion handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFile = new OpenFileDialog();
            this.groupBox1 = new GroupBox();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.saveFile = new SaveFileDialog();
            this.btnReg = new PulseButton.PulseButton();
            this.btnExcel = new PulseButton.PulseButton();
            this.btnFail = new PulseButton.PulseButton();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFile
            // 
            this.openFile.FileName = "openFile";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new Point(13, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(475, 108);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "등록 시 주의사항!!!!";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(4, 51);
            this.label7.Name = "label7";
            this.label7.Size = new Size(307, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "3. 고객등록이 되어 있는 고객만 이력등록이 가능합니다.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(4, 34);
            this.label5.Name = "label5";
            this.label5.Size = new Size(293, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "2. 콜접수시간대 오후5시 이후 이용을 자제해주십시오";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Crimson;
            this.label3.Location = new Point(4, 85);
            this.label3.Name = "label3";
            this.label3.Size = new Size(351, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "5. 등록 실패 시, 실패파일의 사유를 확인하시고 재등록 바랍니다";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(4, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(287, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "1. 샘플파일의 형식에 맞춰서 데이터를 입력해주세요";
            // 
            // btnReg
            // 
            this.btnReg.ButtonColorBottom = Color.LightSkyBlue;
            this.btnReg.ButtonColorTop = Color.DodgerBlue;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = Cursors.Hand;
            this.btnReg.ForeColor = SystemColors.ControlLightLight;
            this.btnReg.Location = new Point(333, 120);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000F;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnReg.Size = new Size(75, 22);
            this.btnReg.TabIndex = 16;
            this.btnReg.Text = "일괄등록";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonColorBottom = Color.Gold;
            this.btnExcel.ButtonColorTop = Color.Olive;
            this.btnExcel.CornerRadius = 3;
            this.btnExcel.Cursor = Cursors.Hand;
            this.btnExcel.ForeColor = SystemColors.ControlLightLight;
            this.btnExcel.Location = new Point(414, 120);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.PulseSpeed = 1000F;
            this.btnExcel.PulseWidth = 1;
            this.btnExcel.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnExcel.Size = new Size(75, 22);
            this.btnExcel.TabIndex = 16;
            this.btnExcel.Text = "샘플파일";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // btnFail
            // 
            this.btnFail.ButtonColorBottom = Color.LightSkyBlue;
            this.btnFail.ButtonColorTop = Color.DodgerBlue;
            this.btnFail.CornerRadius = 3;
            this.btnFail.Cursor = Cursors.Hand;
            this.btnFail.ForeColor = SystemColors.ControlLightLight;
            this.btnFail.Location = new Point(12, 120);
            this.btnFail.Name = "btnFail";
            this.btnFail.PulseSpeed = 1000F;
            this.btnFail.PulseWidth = 1;
            this.btnFail.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnFail.Size = new Size(117, 22);
            this.btnFail.TabIndex = 18;
            this.btnFail.Text = "실패파일다운로드";
            this.btnFail.UseVisualStyleBackColor = true;
            this.btnFail.Visible = false;
            this.btnFail.Click += new EventHandler(this.btnFail_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(4, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(243, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "4. 중복된 데이터는 새로 등록하지 않습니다.";
            // 
            // CustHisRegs
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(501, 150);
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExcel);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustHisRegs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "이력일괄등록";
            this.Load += new EventHandler(this.CustHisRegs_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region ⑨ 이벤트 처리 메소드
        /// <summary>
        /// Builds and wires the worker. btnReg_Click calls bw_cust.IsBusy, so the form must have
        /// loaded before a pick is made.
        /// </summary>
        private void CustHisRegs_Load(object sender, EventArgs e)
        {
            bw_cust = new BackgroundWorker();
            bw_cust.WorkerSupportsCancellation = true;
            bw_cust.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_cust.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_cust.WorkerReportsProgress = true;

            // The bar is added to the form's own controls, so btnMode can bring it in front of the
            // buttons.
            Controls.Add(mIngBar);
            mIngBar.Visible = false;
        }

        /// <summary>
        /// Set by SaveCustData. Of these fields, the upload reads only mUserInfo, together with
        /// mDbName, which the caller sets directly.
        /// </summary>
        public Common.Commons.UserInfo mUserInfo;
        public CustData1 mCustData1;
        public CustData6 mCustData6;
        public CorpData1 mCorpData1;
        public string mDbName;

        /// <summary>
        /// The caller must set the user info before a bulk run, because its user ID and branch ID
        /// are sent with every batch.
        /// </summary>
        public void SaveCustData(Common.Commons.UserInfo pUserInfo, CustData1 pData1, CustData6 pData2, CorpData1 pData3)
        { mUserInfo = pUserInfo; mCustData1 = pData1; mCustData6 = pData2; mCorpData1 = pData3; }

        /// <summary>
        /// Runs in two phases. First each file is read through OLE DB and every row goes to either
        /// mDataTable or mFailTable. Then the accepted rows are sent to the server in batches, and
        /// the rows it returns are added to mFailTable.
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.thread_mode == mFnInfo.mFnBulk)
            {
                string fnames = "";
                mDataTable = Commons.GetColumn("his");
                mFailTable = new DataTable();
                // Clone copies the columns but no rows, so the failure table matches the accepted
                // table's layout and starts empty.
                mFailTable = mDataTable.Clone();
                for (int l = 0; l < mListFile.Count; l++)
                {
                    fnames = mListFile[l];
                    FileInfo finfo = new FileInfo(fnames);
                    // The extension is lowercased, so ".XLSX" passes too; any other file shows a
                    // message and is skipped.
                    string cname = finfo.Extension.ToLower();
                    if (cname == ".xls" || cname == ".xlsx")
                    { 
                    string checkvalid = "";
                    OleDbConnection con = null;
                    DataTable dt = new DataTable();
                    DataSet ds = new DataSet();
                    try
                    {
                        // The Jet provider reads .xls and the ACE provider reads .xlsx. IMEX=1
                        // asks the driver to read mixed-type columns as text, which keeps IDs and
                        // numbers with leading zeros intact.
                        string constring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fnames + ";Extended Properties='Excel 8.0;IMEX=1'";
                        if (cname == ".xlsx") constring = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source=" + fnames + ";Extended Properties='Excel 12.0;IMEX=1'";
                        con = new OleDbConnection(constring);
                        con.Open();
                        // The schema table has one row per sheet or named range, and TABLE_NAME is
                        // the name used in the SELECT.
                        dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                        string[] SheetName = new string[dt.Rows.Count];
                        int i = 0;
                        foreach (DataRow dr in dt.Rows)
                        {
                            SheetName[i] = dr["TABLE_NAME"].ToString();
                            OleDbDataAdapter adpt = new OleDbDataAdapter("SELECT * FROM [" + SheetName[i] + "]", constring);

                            // ds is replaced after each sheet, so ds.Tables[0] here is always the
                            // sheet just filled.
                            adpt.Fill(ds);
                            // Columns are matched by header text, and the i==0 term limits import
                            // to the first table in the schema list. Every later sheet is still
                            // queried, but its rows are never used.
                            if (ds.Tables[0].Columns.Contains("지사ID") && ds.Tables[0].Columns.Contains("고객명") && ds.Tables[0].Columns.Contains("고객번호") && ds.Tables[0].Columns.Contains("기사명") && ds.Tables[0].Columns.Contains("출발지") && ds.Tables[0].Columns.Contains("도착지") && ds.Tables[0].Columns.Contains("운행상태") && ds.Tables[0].Columns.Contains("요금") && ds.Tables[0].Columns.Contains("접수시간") && i==0)
                            {
                                foreach (DataRow item in ds.Tables[0].Rows)
                                {
                                    // Hyphens are removed before the key and the conversion, so
                                    // "010-1234-5678" becomes "01012345678".
                                    string pids = item["고객번호"].ToString().Replace("-", "");
                                    // The check returns an empty string for a valid row and a
                                    // reason otherwise. That reason is stored in the result column
                                    // of the failure row.
                                    checkvalid = Commons.CheckCustHisValid(item["지사ID"].ToString(), item["고객번호"].ToString(), item["요금"].ToString(), item["접수시간"].ToString());
                                    // A row is accepted only if its key is unseen, its customer
                                    // number is non-empty once hyphens are removed, and the
                                    // validity check returned no message. The key joins the nine
                                    // fields with '|', so that two rows whose fields only run together
                                    // alike stay apart, and the hyphens in the customer number never
                                    // affect matching. A rejected row is not added to
                                    // the set, so a later identical row is judged again on its
                                    // own.
                                    string key = pids + "|" + item["지사ID"].ToString() + "|" + item["고객명"].ToString() + "|" + item["기사명"].ToString() + "|" + item["출발지"].ToString() + "|" + item["도착지"].ToString() + "|" + item["운행상태"].ToString() + "|" + item["요금"].ToString() + "|" + item["접수시간"].ToString();
                                    if (!mSetCust.ContainsKey(key) && pids != null && pids != "" && checkvalid == "")
                                    {
                                        mSetCount++;
                                        mSetCust.Add(key, 1);
                                        DataRow dr1 = mDataTable.NewRow();
                                        dr1["지사ID"] = item["지사ID"].ToString();
                                        dr1["고객명"] = item["고객명"].ToString();
                                        // Both the accepted and the failed paths store the
                                        // converted hyphen-free number, not the raw cell text.
                                        dr1["고객번호"] = Commons.ConvertToCid(pids);
                                        dr1["기사명"] = item["기사명"].ToString();
                                        dr1["출발지"] = item["출발지"].ToString();
                                        dr1["도착지"] = item["도착지"].ToString();
                                        dr1["운행상태"] = item["운행상태"].ToString();
                                        // An empty fare becomes "0" and commas are stripped, so
                                        // "12,000" is stored as "12000".
                                        dr1["요금"] = item["요금"].ToString().Equals("") ? "0" : item["요금"].ToString().Replace(",", "");
                                        dr1["접수시간"] = item["접수시간"].ToString();
                                        dr1["결과"] = checkvalid;
                                        mDataTable.Rows.Add(dr1);
                                    }
                                    else
                                    {
                                        // The duplicate marker is appended after any reason from
                                        // the check. A duplicate that passed the check therefore
                                        // gets a result that starts with a comma.
                                        if (mSetCust.ContainsKey(key)) checkvalid += ",데이터중복";
                                        DataRow dr1 = mFailTable.NewRow();
                                        dr1["지사ID"] = item["지사ID"].ToString();
                                        dr1["고객명"] = item["고객명"].ToString();
                                        dr1["고객번호"] = Commons.ConvertToCid(pids);
                                        dr1["기사명"] = item["기사명"].ToString();
                                        dr1["출발지"] = item["출발지"].ToString();
                                        dr1["도착지"] = item["도착지"].ToString();
                                        dr1["운행상태"] = item["운행상태"].ToString();
                                        dr1["요금"] = item["요금"].ToString().Equals("") ? "0" : item["요금"].ToString().Replace(",", "");
                                        dr1["접수시간"] = item["접수시간"].ToString();
                                        dr1["결과"] = checkvalid;
                                        mFailTable.Rows.Add(dr1);
                                    }
                                }
                            }
                            // A fresh DataSet keeps the next sheet from being filled into the same
                            // table.
                            ds = new DataSet();
                            i++;
                        }
                    }
                    catch (Exception e1)
                    {
                        // An error in one file shows the exception text and moves on to the next
                        // file. Rows already taken from that file stay in the tables.
                        System.Windows.Forms.MessageBox.Show(e1.ToString() + "잘못 된 데이터가 있습니다", "파일목록불러오기");
                    }
                    finally
                    {
                        // The connection is closed in finally, so it is released whether or not
                        // the read failed.
                        if (con != null)
                        {
                            
                          con.Close();
                          con.Dispose();
                        }
                    }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("파일형식은 엑셀만 가능합니다", "파일목록불러오기");
                    }
                }
                // If no row was accepted, nothing is sent. Local rejects still reach mFailTable
                // for download.
                if (mSetCount > 0)
                {
                    try
                    {
                        StringBuilder sB = null;
                        sB = new StringBuilder("");
                        int chkcount = 0;
                        CustMngBiz biz = new CustMngBiz();
                        // The loop covers the accepted rows from every file of the pick, so one
                        // batch can mix rows from several files.
                        for (int i = 0; i < mDataTable.Rows.Count; i++)
                        {
                            
                            // Each record is nine fields joined by '^' and ended by '|'. Every
                            // field has both characters stripped so it cannot split a record, for
                            // example "A1^Kim^0101234^Lee^X^Y^done^12000^time|".
                            // Fields are taken by position, so the column order from
                            // GetColumn("his") must match this order.
                            string[] fields = new string[9];
                            for (int c = 0; c < 9; c++)
                                fields[c] = mDataTable.Rows[i][c].ToString().Replace("|", "").Replace("^", "");
                            sB.AppendFormat("{0}|", string.Join("^", fields));
                            chkcount++;
                            
                            //신규 일괄등록
                            if (Convert.ToInt32(chkcount) == 2000)
                            {
                                // Once 2000 records are buffered they are sent as one call. With
                                // 4500 accepted rows, the calls carry 2000, 2000 and then the
                                // final 500.
                                biz.Timeout = -1;
                                // Each call sends the record count, the joined payload, the user
                                // and branch IDs from mUserInfo, the fixed value 21 and mDbName.
                                mResult = biz.BulkSaveCustHis(chkcount,sB.ToString(),mUserInfo.mUserID,mUserInfo.mBranchID, 21, mDbName);
                                chkcount = 0;
                                // The buffer and counter are reset so the next batch starts empty;
                                // chkcount counts records per batch, not in total.
                                sB = null;
                                sB = new StringBuilder("");
                                
                                // Failed rows are read by position: columns 0 to 8 follow the
                                // upload field order, and column 9 is the reason placed in the
                                // result column.
                                if (mResult.Tables[0] != null && mResult.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow msgrow in mResult.Tables[0].Rows) {

                                        DataRow dr1 = mFailTable.NewRow();
                                        dr1["지사ID"] = msgrow[0].ToString();
                                        dr1["고객명"] = msgrow[1].ToString();
                                        dr1["고객번호"] = msgrow[2].ToString();
                                        dr1["기사명"] = msgrow[3].ToString();
                                        dr1["출발지"] = msgrow[4].ToString();
                                        dr1["도착지"] = msgrow[5].ToString();
                                        dr1["운행상태"] = msgrow[6].ToString();
                                        dr1["요금"] = msgrow[7].ToString().Equals("") ? "0" : msgrow[7].ToString().Replace(",", "");
                                        dr1["접수시간"] = msgrow[8].ToString();
                                        dr1["결과"] = msgrow[9].ToString();
                                        mFailTable.Rows.Add(dr1);
                                    }
                                }
                            }
                        }

                        // This sends the leftover records. When the accepted count is an exact
                        // multiple of 2000, such as 4000, the buffer is empty and no extra call is
                        // made.
                        if (sB.ToString() != "")
                        {
                            biz.Timeout = -1;
                            mResult = biz.BulkSaveCustHis(chkcount,sB.ToString(),mUserInfo.mUserID,mUserInfo.mBranchID,21,mDbName);
                            
                            if (mResult.Tables[0] != null && mResult.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow msgrow in mResult.Tables[0].Rows)
                                {

                                    DataRow dr1 = mFailTable.NewRow();
                                    dr1["지사ID"] = msgrow[0].ToString();
                                    dr1["고객명"] = msgrow[1].ToString();
                                    dr1["고객번호"] = msgrow[2].ToString();
                                    dr1["기사명"] = msgrow[3].ToString();
                                    dr1["출발지"] = msgrow[4].ToString();
                                    dr1["도착지"] = msgrow[5].ToString();
                                    dr1["운행상태"] = msgrow[6].ToString();
                                    dr1["요금"] = msgrow[7].ToString().Equals("") ? "0" : msgrow[7].ToString().Replace(",", "");
                                    dr1["접수시간"] = msgrow[8].ToString();
                                    dr1["결과"] = msgrow[9].ToString();
                                    mFailTable.Rows.Add(dr1);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // An exception stops the remaining batches. Batches already sent are not
                        // undone, and the failure rows gathered so far are kept.
                        System.Windows.Forms.MessageBox.Show("일괄등록이 실패되었습니다", "일괄등록");
                    }
                }
            }
        }
        /// <summary>
        /// Runs after DoWork ends. It shows the failure download button when there are rejects and
        /// turns the pick and sample buttons back on.
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)

        {
            if (this.thread_mode == mFnInfo.mFnBulk && mFailTable.Rows.Count > 0)
            {
                btnFail.Visible = true;
            }
             
            btnMode(true, Cursors.Default, Cursors.Hand);
        }
        #endregion

        #region ⑪ 버튼 이벤트 처리
            /// <summary>
            /// Picking files starts a whole run. The picker allows several files, but only .xls and
            /// .xlsx paths are kept.
            /// </summary>
            private void btnReg_Click(object sender, EventArgs e)
            {
                string fnames = "";
                this.openFile.InitialDirectory = "C:\\";
                openFile.FileName = "";
                openFile.Filter = "고객 Files|*.xls;*.xlsx|xls(*.xls)|*.xls|xlsx(*.xlsx)|*.xlsx";
                openFile.FilterIndex = 0;
                openFile.Multiselect = true;
                DialogResult dr = openFile.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    
                    // The list is cleared so that a run uses only the files from this pick.
                    mListFile.Clear();
                    // Each pick is judged on its own files.
                    flag = false;
                    for (int idx = 0; idx < openFile.FileNames.Length; idx++)
                    {
                        fnames = openFile.FileNames[idx];

                        FileInfo finfo = new FileInfo(fnames);
                        string cname = finfo.Extension.ToLower();
                        if (cname == ".xls" || cname == ".xlsx") { mListFile.Add(fnames); flag = true; }
                    }
                    if (flag)
                    { 
                        // Sorting by path fixes the read order, which decides which copy of a
                        // duplicate row is accepted: the first one read wins.
                        mListFile.Sort();
                        // The duplicate set and the count are reset here, before the worker
                        // starts, because the worker itself never clears them.
                        mSetCust.Clear();
                        mSetCount = 0;
                        this.thread_mode = mFnInfo.mFnBulk;
                        // The buttons are disabled and the progress bar is shown before the worker
                        // starts, so a second pick cannot begin while a run is under way.
                        btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
                        if (!bw_cust.IsBusy)
                        {
                            bw_cust.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("등록가능한 파일형식이 아닙니다.\n텍스트,엑셀파일을 등록해주십시오", "파일목록불러오기");
                    }
                }
            }

            /// <summary>
            /// Writes an empty sample workbook with the "his" layout to a path the user chooses.
            /// The last argument is passed through unchanged.
            /// </summary>
            private void btnExcel_Click(object sender, EventArgs e)
            {
                string first_path = @"C:\";
                string fileName = first_path + @"sample_custhis.xls";
                saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
                saveFile.InitialDirectory = first_path;
                saveFile.FileName = fileName;
                saveFile.Title = "파일 이름을 선택해주세요.";
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFile.FileName;
                    // DoEvents lets the closed dialog finish repainting before the export, which
                    // blocks the UI thread.
                    Application.DoEvents();
                    if (CustEx.Common.Commons.Export2Excel(fileName, null, "his", "Z"))
                    {
                        System.Windows.Forms.MessageBox.Show("저장되었습니다.", "샘플파일저장");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("저장 실패하였습니다.", "샘플파일저장");
                    }
                }
            }
        
            /// <summary>
            /// Exports the failure rows to a chosen file. It then clears them and disposes the form
            /// whether or not the save succeeded, so the form closes after one export.
            /// </summary>
            private void btnFail_Click(object sender, EventArgs e)
            {
                string first_path = @"C:\";
                string fileName = first_path + @"fail_custhis.xls";
                saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
                saveFile.InitialDirectory = first_path;
                saveFile.FileName = fileName;
                saveFile.Title = "파일 이름을 선택해주세요.";
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFile.FileName;
                    Application.DoEvents();

                    // The export gets the same "his" layout as the sample, so a failure file can
                    // be corrected and picked again.
                    if (CustEx.Common.Commons.Export2Fail(mFailTable, fileName, null, "his", "AA"))
                    {
                        System.Windows.Forms.MessageBox.Show("저장되었습니다.", "실패파일저장");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("저장 실패하였습니다.", "실패파일저장");
                    }
                    mFailTable.Clear();
                    Dispose();
                }
            }
        #endregion

        #region ⑫ 내부 사용자 정의 함수
        /// <summary>
        /// pMode true stops and hides the progress bar and enables the pick and sample buttons.
        /// pMode false starts it, centres it and disables both buttons.
        /// </summary>
        private void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            // The bar is placed at half of the form size minus fixed offsets. For a form 517 wide,
            // (517 - 326) / 2 gives an X of 95.
            if (pMode) { mIngBar.TimerStop(); mIngBar.Visible = false; }
            else { mIngBar.TimerStart(); mIngBar.Location = new Point((this.Size.Width - 326) / 2, (this.Size.Height - 91) / 2); mIngBar.BringToFront(); mIngBar.Visible = true; }
            btnReg.Enabled = pMode;
            btnExcel.Enabled = pMode;
        }
        #endregion
    }
    #endregion
}
