/*
 * Shows a driver search dialog that runs the query on a BackgroundWorker and hands the driver the
 * user double-clicks back to a Place form. Load wires up the worker and fills the search-field
 * combo. The search button or Enter calls SearchPlaceDriverList, which clears the shared
 * mListDriver, copies the search inputs, shows the progress panel and starts both the timer and
 * the worker. DoWork fills mListDriver from CustMngBiz, and RunWorkerCompleted copies those items
 * into the ListView on the UI thread and hides the progress panel. Callers must call SaveUserInfo
 * and SavePlaceSearch first, because the worker reads mUserInfo and a double-click calls
 * mPlaceSearch.
 */
#define TRACE
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Security.Permissions;
using System.Web;
using CustEx.Common;
using static CustEx.Common.Commons;
using CommonProg;

namespace CustEx
{
    #region 기사목록
    public partial class PlaceDriverList : Form
    {
        #region 기본폼
        #region Declaration
        /// <summary>
        /// Shared result buffer: DoWork fills it off the UI thread, and the UI reads it only in
        /// RunWorkerCompleted; each new search clears it first.
        /// </summary>
        System.Collections.Generic.List<ListViewItem> mListDriver = new System.Collections.Generic.List<ListViewItem>();

        private IContainer components;

        /// <summary>
        /// Set by the caller before a search and passed unchanged to SelectPlaceDriverList.
        /// </summary>
        public string mDbName = "";
        public string mHeadID = "";
        public string mBranchID = "";

        public string mDriverID = "";
        public string mDriverName = "";

        /// <summary>
        /// Not used here except as the third argument to SetDriverInfo.
        /// </summary>
        public string mFlag = "";

        /// <summary>
        /// Holds the combo's SelectedValue (an SName value), copied on the UI thread so the worker
        /// never reads the controls.
        /// </summary>
        private string mSearchItem = ""; //조회항목
        private string mSearchValue = ""; //조회항목
        private FnInfo mFnInfo = new FnInfo();
        #endregion

        #region 거래처마스터 화면 컨트롤
        public PlaceDriverList()
        {
            // These styles paint with double buffering, which cuts flicker while the busy bar
            // animates every 50 ms.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before any search, since DoWork reads mUserInfo.mUnionID.
        /// </summary>
        public void SaveUserInfo(UserInfo pUserInfo)
        {
            this.mUserInfo = pUserInfo;
        }
        /// <summary>
        /// Must be called before a row is double-clicked, since selection calls
        /// mPlaceSearch.SetDriverInfo.
        /// </summary>
        public void SavePlaceSearch(Place pPlace)
        {
            this.mPlaceSearch = pPlace;
        }

        #endregion

        #region 폼디자이너 출력
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlaceDriverList));
            this.label1 = new System.Windows.Forms.Label();
            this.info = new System.Windows.Forms.Label();
            this.SearchItem = new System.Windows.Forms.ComboBox();
            this.SearchValue = new System.Windows.Forms.TextBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.painterPathGradient1 = new CommonProg.PainterPathGradient();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imgHeight = new System.Windows.Forms.ImageList(this.components);
            this.listDriver = new System.Windows.Forms.ListView();
            this.기사ID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.기사명 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.기사사번 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.휴대폰번호 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.서비스상태 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.proBar = new CommonProg.BusyBar();
            this.timeInfo = new System.Windows.Forms.Label();
            this.pnPro = new CustEx.Common.GradCtrl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proBar)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(295, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 12);
            this.label1.TabIndex = 169;
            this.label1.Text = "* 해당 기사를 더블클릭하시면 선택됩니다.";
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(6, 52);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(43, 12);
            this.info.TabIndex = 168;
            this.info.Text = "총: 0건";
            // 
            // SearchItem
            // 
            this.SearchItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SearchItem.FormattingEnabled = true;
            this.SearchItem.Location = new System.Drawing.Point(42, 16);
            this.SearchItem.Name = "SearchItem";
            this.SearchItem.Size = new System.Drawing.Size(80, 20);
            this.SearchItem.TabIndex = 164;
            // 
            // SearchValue
            // 
            this.SearchValue.Location = new System.Drawing.Point(128, 15);
            this.SearchValue.Name = "SearchValue";
            this.SearchValue.Size = new System.Drawing.Size(121, 21);
            this.SearchValue.TabIndex = 165;
            this.SearchValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchValue_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(469, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000f;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Circle;
            this.btnSearch.Size = new System.Drawing.Size(50, 22);
            this.btnSearch.TabIndex = 163;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.SearchItem);
            this.groupBox1.Controls.Add(this.SearchValue);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(525, 43);
            this.groupBox1.TabIndex = 171;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "기사검색";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(7, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "항목";
            // 
            // painterPathGradient1
            // 
            this.painterPathGradient1.BlockLineColor = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.BlockPercent = 100F;
            this.painterPathGradient1.BlockScroll = false;
            this.painterPathGradient1.BlockSmooth = true;
            this.painterPathGradient1.ColorCentre = System.Drawing.SystemColors.HighlightText;
            this.painterPathGradient1.ColorCorner = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.ColorHorizontal = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.ColorVertical = System.Drawing.Color.CornflowerBlue;
            this.painterPathGradient1.Shape = CommonProg.PainterPathGradient.Shapes.Diamond;
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // imgHeight
            // 
            this.imgHeight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgHeight.ImageStream")));
            this.imgHeight.TransparentColor = System.Drawing.Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            // 
            // listDriver
            // 
            this.listDriver.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.기사ID,
            this.기사명,
            this.기사사번,
            this.휴대폰번호,
            this.서비스상태});
            this.listDriver.FullRowSelect = true;
            this.listDriver.GridLines = true;
            this.listDriver.HideSelection = false;
            this.listDriver.Location = new System.Drawing.Point(6, 67);
            this.listDriver.Name = "listDriver";
            this.listDriver.Size = new System.Drawing.Size(523, 306);
            this.listDriver.SmallImageList = this.imgHeight;
            this.listDriver.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listDriver.StateImageList = this.imgHeight;
            this.listDriver.TabIndex = 172;
            this.listDriver.UseCompatibleStateImageBehavior = false;
            this.listDriver.View = System.Windows.Forms.View.Details;
            this.listDriver.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listDriver_MouseDoubleClick);
            // 
            // 기사ID
            // 
            this.기사ID.Text = "기사ID";
            this.기사ID.Width = 80;
            // 
            // 기사명
            // 
            this.기사명.Text = "기사명";
            this.기사명.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.기사명.Width = 80;
            // 
            // 기사사번
            // 
            this.기사사번.Text = "기사사번";
            this.기사사번.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.기사사번.Width = 80;
            // 
            // 휴대폰번호
            // 
            this.휴대폰번호.Text = "휴대폰번호";
            this.휴대폰번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.휴대폰번호.Width = 150;
            // 
            // 서비스상태
            // 
            this.서비스상태.Text = "서비스상태";
            this.서비스상태.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.서비스상태.Width = 80;
            // 
            // proBar
            // 
            this.proBar.BackColor = System.Drawing.Color.CornflowerBlue;
            this.proBar.Bounce = true;
            this.proBar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.proBar.Location = new System.Drawing.Point(139, 192);
            this.proBar.Name = "proBar";
            this.proBar.PainterObject = this.painterPathGradient1;
            this.proBar.Size = new System.Drawing.Size(264, 18);
            this.proBar.TabIndex = 221;
            this.proBar.Value = 50;
            this.proBar.Visible = false;
            // 
            // timeInfo
            // 
            this.timeInfo.AutoSize = true;
            this.timeInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.timeInfo.Location = new System.Drawing.Point(141, 176);
            this.timeInfo.Name = "timeInfo";
            this.timeInfo.Size = new System.Drawing.Size(83, 12);
            this.timeInfo.TabIndex = 220;
            this.timeInfo.Text = "경과시간 : 0초";
            this.timeInfo.Visible = false;
            // 
            // pnPro
            // 
            this.pnPro.ForeColor = System.Drawing.SystemColors.Control;
            this.pnPro.Location = new System.Drawing.Point(121, 161);
            this.pnPro.Name = "pnPro";
            this.pnPro.Size = new System.Drawing.Size(300, 65);
            this.pnPro.TabIndex = 219;
            this.pnPro.Visible = false;
            // 
            // PlaceDriverList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(542, 386);
            this.Controls.Add(this.proBar);
            this.Controls.Add(this.timeInfo);
            this.Controls.Add(this.pnPro);
            this.Controls.Add(this.listDriver);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.info);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlaceDriverList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사목록";
            this.Load += new System.EventHandler(this.PlaceDriverList_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Inherit Event Immediately

        /// <summary>
        /// The worker is created only here, so SearchPlaceDriverList must not run before Load.
        /// </summary>
        private void PlaceDriverList_Load(object sender, EventArgs e)
        {
            this.bw_PlaceDriverList = new BackgroundWorker();
            this.bw_PlaceDriverList.WorkerSupportsCancellation = true;
            this.bw_PlaceDriverList.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            this.bw_PlaceDriverList.ProgressChanged += new ProgressChangedEventHandler(bw_SA_ProgressChanged);
            this.bw_PlaceDriverList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            this.bw_PlaceDriverList.WorkerReportsProgress = true;

            // The combo shows LName, and its SName value becomes mSearchItem when a search starts.
            this.SearchItem.DataSource = Constants.GetPlaceDriverItem();
            this.SearchItem.DisplayMember = "LName";
            this.SearchItem.ValueMember = "SName";
        }
        #endregion

        #region Background Action
        private BackgroundWorker bw_PlaceDriverList;
        //Background Action 활용하여 검색수행
        private int thread_mode = 0;
        /// <summary>
        /// Runs on the worker thread and only adds to mListDriver. Any exception thrown here,
        /// including one from the query or from a missing table, reaches RunWorkerCompleted as
        /// e.Error.
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            if (thread_mode == mFnInfo.mFnPlaceDriver)
            {
                CustMngBiz custBiz = new CustMngBiz();
                DataSet ds = custBiz.SelectPlaceDriverList(mUserInfo.mUnionID, mHeadID, mBranchID, mSearchItem, mSearchValue, mDbName);
                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Image index 0 comes from imgHeight. The sub-item order matches the five
                        // columns, and the double-click handler relies on ID at index 0 and name
                        // at index 1.
                        ListViewItem item = new ListViewItem(dr["DriverID"].ToString(), 0);
                        item.SubItems.Add(dr["DriverName"].ToString());
                        item.SubItems.Add(dr["DriverNum"].ToString());
                        item.SubItems.Add(dr["HandPhone"].ToString());
                        item.SubItems.Add(dr["DriverOpenType"].ToString());
                        mListDriver.Add(item);
                    }
                }
            }
        }
        public void bw_SA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        /// <summary>
        /// Runs on the UI thread, so it can touch the controls.
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                info.Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                info.Text = "Error:" + e.Error.Message;
            }

            // The list is refilled even after an error, so any rows added before the failure still
            // show.
            if (thread_mode == mFnInfo.mFnPlaceDriver)
            {
                this.listDriver.BeginUpdate();
                this.listDriver.Items.Clear();
                this.listDriver.Items.AddRange(mListDriver.ToArray());
                this.listDriver.EndUpdate();

                // A failed or cancelled search keeps its message in the info label.
                if (e.Error == null && !e.Cancelled)
                {
                    UpdateSendCnt();

                    if (mListDriver.Count == 0)
                    {
                        MessageBox.Show("검색 된 결과가 없습니다", "기사목록");
                    }
                }

                // The progress UI is hidden and the button re-enabled whatever the outcome, so the
                // next search can start.
                timer_OnOff(false);
                timer.Stop();
                btnMode(true, Cursors.Default, Cursors.Hand);
            }
        }
        #endregion

        #region 사용자 이벤트
        private void UpdateSendCnt()
        {
            int Cnt = mListDriver.Count;
            // Formats the count with thousands separators, for example 1234 becomes "총 1,234 건".
            info.Text = "총 " + string.Format("{0:#,##0}", Cnt) + " 건";
        }
        #endregion

        #region Methd/Function Define
        //그리드뷰 더블클릭시 선택한 기사 정보 넘김
        private void listDriver_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click with a selection counts; the first selected index is used.
            if ((e.Button == MouseButtons.Left) && (listDriver.SelectedItems.Count > 0))
            {
                int nSelect = listDriver.SelectedIndices[0];
                mDriverID = listDriver.Items[nSelect].SubItems[0].Text.ToString();
                mDriverName = listDriver.Items[nSelect].SubItems[1].Text.ToString();

                // Hands the ID and name back to the Place form, then closes this dialog.
                this.mPlaceSearch.SetDriverInfo(mDriverID, mDriverName, mFlag);
                this.Close();
            }
        }

        #endregion
        #endregion

        #region 화면 컨트롤
        //검색 버튼 클릭
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchPlaceDriverList();
        }

        //검색어 입력 후 Enter 키
        private void SearchValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the Enter key, so pressing Enter in the value box runs the same
            // search as the button.
            if (e.KeyCode == Keys.Return)
            {
                SearchPlaceDriverList();
            }
        }
        #endregion

        #region 기타
        private void timer_OnOff(Boolean pVal)
        {
            // 프로그래스
            timeInfo.Visible = pVal;
            proBar.Visible = pVal;
            pnPro.Visible = pVal;
        }
        #endregion

        //프로그램 진행 
        #region 스레드 컨트롤
        DataTable mDataTable;
        public UserInfo mUserInfo;
        public Place mPlaceSearch;

        public void SearchPlaceDriverList()
        {
            // While a search runs, its list and search fields are left alone; the button is
            // disabled, but Enter still reaches this point.
            if (this.bw_PlaceDriverList.IsBusy)
            {
                return;
            }

            if (this.mListDriver != null)
            {
                this.mListDriver.Clear();
            }

            // Copies the inputs here because the worker must not read controls while it runs.
            this.mSearchItem = this.SearchItem.SelectedValue.ToString();
            this.mSearchValue = this.SearchValue.Text.ToString();
            this.thread_mode = this.mFnInfo.mFnPlaceDriver;
            this.mDataTable = Commons.GetPlaceColumn("Driver");

            // Disables the button and shows wait cursors; RunWorkerCompleted undoes this with
            // btnMode(true, …).
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            timer_OnOff(true);
            timer.Start();
            // The start time for the elapsed-time label that timer_Tick updates.
            sTime = DateTime.Now;

            if (!this.bw_PlaceDriverList.IsBusy)
            {
                this.bw_PlaceDriverList.RunWorkerAsync();
            }
        }
        #endregion
        #region 진행바 컨트롤
        /// <summary>
        /// pMode enables or disables the search button, pCursor sets the form's cursor and bCursor
        /// sets the list's cursor.
        /// </summary>
        private void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            this.btnSearch.Enabled = pMode;
            this.Cursor = pCursor;
            this.listDriver.Cursor = bCursor;
        }

        #region 진행바 셋팅
        /// <summary>
        /// Fires every 50 ms and moves proBar back and forth between 0 and 100 in steps of 3, with
        /// u1 giving the direction. Example: going up from 99, 102 is clamped to 100; on the next
        /// tick the value is at least 100, so u1 flips and the bar drops to 97.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (Convert.ToInt16(proBar.Value) >= 100)
            {
                u1 = false;
            }
            if (Convert.ToInt16(proBar.Value) <= 0)
            {
                u1 = true;
            }

            if (u1)
            {
                if (Convert.ToInt16(proBar.Value + 3) > 100)
                {
                    proBar.Value = 100;
                }
                else
                {
                    proBar.Value += 3;
                }
            }
            else
            {
                if (Convert.ToInt16(proBar.Value - 3) < 0)
                {
                    proBar.Value = 0;
                }
                else
                {
                    proBar.Value -= 3;
                }
            }

            eTime = DateTime.Now;
            // Whole seconds come from the text before the first '.', so 12.734 shows as 12.
            timeInfo.Text = "경과시간 : " + ((eTime - sTime).TotalSeconds).ToString().Split('.')[0] + "초";
        }
        private System.Windows.Forms.Timer timer;
        private Label label4;
        /// <summary>
        /// True while the busy bar counts up, false while it counts down.
        /// </summary>
        private Boolean u1 = true;
        private CommonProg.PainterPathGradient painterPathGradient1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.ColumnHeader 기사ID;
        private System.Windows.Forms.ColumnHeader 기사명;
        private System.Windows.Forms.ColumnHeader 기사사번;
        private System.Windows.Forms.ColumnHeader 휴대폰번호;
        private System.Windows.Forms.ColumnHeader 서비스상태;
        private System.Windows.Forms.ListView listDriver;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.ComboBox SearchItem;
        private System.Windows.Forms.TextBox SearchValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ImageList imgHeight;
        private CommonProg.BusyBar proBar;
        private Label timeInfo;
        /// <summary>
        /// sTime is set when a search starts and eTime on each timer tick.
        /// </summary>
        private DateTime sTime, eTime;
        private GradCtrl pnPro;
        #endregion
        #endregion
    }
    #endregion
}
