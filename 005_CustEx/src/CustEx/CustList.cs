/*
 * Base user control for the list screens: a top panel holding a search item combo, a search box, a
 * search button and a flow panel where subclasses add buttons, above a details ListView. Hosts
 * call SaveUserInfo once; it derives the database name, loads and applies the column layout, then
 * calls BindList, which by default runs SelectCustReload. SelectCustReload asks the subclass's
 * SelectList for a DataSet and fills each row with the values whose data column names match the
 * header texts. Selected rows are read back by column key through GetValue for the popups and the
 * file download. The download first calls SaveMenuAuth, then either writes the file at once or
 * opens Auth, which is handed this control so it can call DownCust.
 */
#region Imports

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CustEx.Common;

#endregion

namespace CustEx
{
    /// <summary>
    /// 목록 화면 공통 : 검색, 목록(ListView), 파일다운(인증), 컬럼설정, 선택 고객에 대한 팝업
    /// CustData1~9, CustDataMileage, CorpData1, Place 가 이 화면을 상속한다.
    /// </summary>
    public class CustList : UserControl
    {
        #region 전역변수 선언

        /// <summary>
        /// Null until SaveUserInfo runs; queries and most buttons read it, so SaveUserInfo must
        /// come before any reload.
        /// </summary>
        public Commons.UserInfo mUserInfo;
        public string mUserConfig = "";
        public string mDbName = "";

        /// <summary>
        /// 컬럼설정 종류 (CustData, CorpData, Place, Mileage) 와 페이지 : Settings.[종류+페이지]
        /// </summary>
        protected string mType = "CustData";
        /// <summary>
        /// For CustData screens this is parsed as a number and compared with 6; the other screens
        /// use "" or "1".
        /// </summary>
        protected string mPage = "1";
        /// <summary>
        /// 파일다운 인증 메뉴번호
        /// </summary>
        protected int mMenuSeq = 1;
        /// <summary>
        /// Prefix of the default file name for the download.
        /// </summary>
        protected string mFileTitle = "고객목록";

        protected Panel pnTop;
        protected ComboBox searchItem;
        protected TextBox searchValue;
        protected PulseButton.PulseButton btnSearch;
        protected FlowLayoutPanel pnButton;
        protected ListView listCust;
        protected Label info;
        protected SaveFileDialog saveFile;
        /// <summary>
        /// A single toggle shared by all columns, flipped on every header click.
        /// </summary>
        private string mSortOrder = "asc";

        #endregion

        #region 폼 Load

        public CustList()
        {
            // Double buffering with user painting reduces flicker while the list redraws.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }

        /// <summary>
        /// The list is added before the top panel so the top-docked panel is laid out first and the
        /// filled list takes the space below its 56 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnTop = new Panel();
            this.searchItem = new ComboBox();
            this.searchValue = new TextBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.pnButton = new FlowLayoutPanel();
            this.listCust = new ListView();
            this.info = new Label();
            this.saveFile = new SaveFileDialog();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();

            this.searchItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.searchItem.Location = new Point(6, 7);
            this.searchItem.Size = new Size(90, 20);
            this.searchItem.Name = "searchItem";

            this.searchValue.Location = new Point(102, 7);
            this.searchValue.Size = new Size(140, 21);
            this.searchValue.Name = "searchValue";
            this.searchValue.KeyDown += new KeyEventHandler(searchValue_KeyDown);

            SetButton(this.btnSearch, "검색");
            this.btnSearch.Location = new Point(248, 6);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);

            this.pnButton.Location = new Point(330, 2);
            this.pnButton.Size = new Size(660, 54);
            this.pnButton.Name = "pnButton";

            this.info.AutoSize = true;
            this.info.ForeColor = Color.ForestGreen;
            this.info.Location = new Point(6, 38);
            this.info.Name = "info";
            this.info.Text = "총 0 건";

            this.pnTop.BackColor = SystemColors.ControlLightLight;
            this.pnTop.Controls.Add(this.searchItem);
            this.pnTop.Controls.Add(this.searchValue);
            this.pnTop.Controls.Add(this.btnSearch);
            this.pnTop.Controls.Add(this.pnButton);
            this.pnTop.Controls.Add(this.info);
            this.pnTop.Dock = DockStyle.Top;
            this.pnTop.Height = 56;
            this.pnTop.Name = "pnTop";

            this.listCust.Dock = DockStyle.Fill;
            this.listCust.FullRowSelect = true;
            this.listCust.GridLines = true;
            this.listCust.HideSelection = false;
            this.listCust.Name = "listCust";
            this.listCust.View = View.Details;
            this.listCust.ColumnClick += new ColumnClickEventHandler(listCust_ColumnClick);

            this.saveFile.Filter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            this.saveFile.Title = "파일 이름을 선택해주세요.";

            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.listCust);
            this.Controls.Add(this.pnTop);
            this.Name = "CustList";
            this.Size = new Size(1000, 660);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Common look for the search button and every button added with AddButton.
        /// </summary>
        private static void SetButton(PulseButton.PulseButton btn, string text)
        {
            btn.ButtonColorBottom = Color.LightSkyBlue;
            btn.ButtonColorTop = Color.DodgerBlue;
            btn.CornerRadius = 3;
            btn.Cursor = Cursors.Hand;
            btn.ForeColor = SystemColors.ControlLightLight;
            btn.PulseSpeed = 0f;
            btn.PulseWidth = 1;
            btn.ShapeType = PulseButton.PulseButton.Shape.Rounded;
            btn.Size = new Size(75, 22);
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// 상단 버튼 추가
        /// </summary>
        protected void AddButton(string text, EventHandler click)
        {
            PulseButton.PulseButton btn = new PulseButton.PulseButton();
            SetButton(btn, text);
            // The caption doubles as the control name, so each button can be found in pnButton by
            // its text.
            btn.Name = text;
            btn.Click += click;
            pnButton.Controls.Add(btn);
        }

        /// <summary>
        /// 로그인 정보 저장 후 컬럼설정, 목록 조회
        /// </summary>
        public void SaveUserInfo(Commons.UserInfo pUserInfo)
        {
            mUserInfo = pUserInfo;
            // The database name comes from the user's area code and is passed to the queries and
            // popups.
            mDbName = Commons.GetDbName(pUserInfo.mAreaCode);

            // 사용자 설정이 없으면 기본 컬럼 (설정 자리가 없는 화면은 늘 기본 컬럼)
            bool saved = mType == "CustData" && Convert.ToInt32(mPage) <= 6 || mType == "CorpData";
            // && binds tighter than ||, so CustData page 3 gives "U", CustData page 8 gives "D",
            // CorpData gives "U", and Mileage and Place give "D"; the page is parsed only for
            // CustData, so their empty page strings are never converted.
            mUserConfig = Commons.GetUserConfig(mType, mPage, saved ? "U" : "D");
            // Columns are set before BindList because SelectCustReload fills values by header
            // text.
            Commons.SetListColumn(listCust, mUserConfig);

            // Virtual, so CustData6 can load its groups before the first customer query.
            BindList();
        }

        /// <summary>
        /// 처음 조회 (그룹 화면은 그룹 목록부터)
        /// </summary>
        protected virtual void BindList()
        {
            SelectCustReload();
        }

        #endregion

        #region 목록

        public ListView GetListCust()
        {
            return listCust;
        }

        /// <summary>
        /// 화면별 조회 (상속 화면에서 정의)
        /// </summary>
        protected virtual DataSet SelectList(CustMngBiz biz)
        {
            // The base screen has no query; every list screen overrides this.
            return null;
        }

        /// <summary>
        /// 목록 다시 조회 : 컬럼명(헤더)과 같은 이름의 값을 채운다
        /// </summary>
        public void SelectCustReload()
        {
            DataSet ds;
            try
            {
                // A new business object is made for each reload; if the query throws, the error
                // goes to the info label and the current rows stay.
                ds = SelectList(new CustMngBiz());
            }
            catch (Exception ex)
            {
                info.Text = "Error:" + ex.Message;
                return;
            }

            // BeginUpdate/EndUpdate batch the clear and refill into one redraw.
            listCust.BeginUpdate();
            listCust.Items.Clear();
            DataTable dt = ds.Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = null;
                foreach (ColumnHeader col in listCust.Columns)
                {
                    // Headers with no matching data column get "". The first value becomes the
                    // item text and each later one a subitem, so subitem index matches column
                    // index, which GetValue relies on.
                    string value = dt.Columns.Contains(col.Text) ? dr[col.Text].ToString() : "";
                    if (item == null) item = new ListViewItem(value);
                    else item.SubItems.Add(value);
                }
                listCust.Items.Add(item);
            }
            listCust.EndUpdate();
            // The count is formatted with a thousands separator, so 1234 rows show as "총 1,234 건".
            info.Text = "총 " + string.Format("{0:#,##0}", dt.Rows.Count) + " 건";
        }

        /// <summary>
        /// Same reload, under the name other screens call for the corporation list.
        /// </summary>
        public void SelectCorpReload()
        {
            SelectCustReload();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SelectCustReload();
        }

        private void searchValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box searches like the button.
            if (e.KeyCode == Keys.Return)
            {
                SelectCustReload();
            }
        }

        private void listCust_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The order flips even when a different column is clicked, so the first click on a new
            // column can sort it in descending order.
            mSortOrder = mSortOrder == "asc" ? "desc" : "asc";
            listCust.ListViewItemSorter = new ListViewItemComparer(e.Column, mSortOrder, listCust.Columns[e.Column].Text);
            listCust.Sort();
        }

        /// <summary>
        /// 검색항목 콤보박스: (표시, 값) 쌍을 차례로
        /// </summary>
        protected void SetSearchItems(params string[] pItems)
        {
            ArrayList list = new ArrayList();
            // The loop stops before an unpaired last item: 8 arguments give 4 entries and 7 give
            // 3.
            for (int i = 0; i + 1 < pItems.Length; i += 2)
                list.Add(new Constants.USState(pItems[i], pItems[i + 1]));
            // Display text and value come from the entries' LName and SName properties.
            searchItem.DataSource = list;
            searchItem.DisplayMember = "LName";
            searchItem.ValueMember = "SName";
        }

        protected string SearchItemValue()
        {
            // Returns "" when nothing is selected, so the queries get an empty item rather than a
            // null.
            return searchItem.SelectedValue == null ? "" : searchItem.SelectedValue.ToString();
        }

        #endregion

        #region 선택 고객

        /// <summary>
        /// 선택된 행의 컬럼값
        /// </summary>
        protected string GetValue(ListViewItem item, string column)
        {
            // Looks the column up by key, not by header text; when no column has that key the
            // result is "" rather than an exception.
            int index = listCust.Columns.IndexOfKey(column);
            return index < 0 ? "" : item.SubItems[index].Text;
        }

        /// <summary>
        /// 선택된 한 고객 (없으면 안내 후 null)
        /// </summary>
        protected ListViewItem SelectedOne(string title)
        {
            if (listCust.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 고객이 없습니다", title);
                return null;
            }
            // With several rows selected, only the first is used.
            return listCust.SelectedItems[0];
        }

        /// <summary>
        /// 선택된 고객의 고객번호 목록
        /// </summary>
        protected DataTable SelectedCust(string title)
        {
            if (listCust.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 고객이 없습니다", title);
                return null;
            }
            // One row per selected item, holding its 고객번호 value, for the popups that work on
            // several customers.
            DataTable dt = new DataTable();
            dt.Columns.Add("고객번호", typeof(string));
            foreach (ListViewItem item in listCust.SelectedItems)
                dt.Rows.Add(GetValue(item, "고객번호"));
            return dt;
        }

        #endregion

        #region 파일다운

        /// <summary>
        /// 파일다운 : 인증번호를 발송하고 인증창을 띄운다. 인증이 맞으면 Auth 가 DownCust 를 부른다.
        /// </summary>
        protected void btnDown_Click(object sender, EventArgs e)
        {
            string reply;
            try
            {
                // The screen and search text are sent as one string, for example "CustData3|abc".
                reply = new CustMngBiz().SaveMenuAuth("0", mMenuSeq, "1", "C", mType + mPage + "|" + searchValue.Text, mUserInfo.mUserID, mUserInfo.mBranchID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "인증");
                return;
            }
            // 회신 : 작업번호^연락처^인증번호, 인증이 필요없는 사용자는 "^^"
            string[] work = reply.Split('^');
            // 관리자 인증필요없이.
            if (mUserInfo.mCenterId == "AAAAAA" && work[0] == "")
            {
                DownCust();
                return;
            }
            // For this center id the user confirms before the check window opens; other users go
            // straight to it.
            if (mUserInfo.mCenterId == "AAAAAA" && MessageBox.Show("SMS 인증이 필요합니다. 다운받으시겠습니까?", "파일다운", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            Auth frm = new Auth();
            frm.mWorkSeq = work[0];
            frm.mValidMobileNum = work[1];
            frm.mValidNum = work[2];
            frm.SaveUserInfo(mUserInfo);
            // Each cast is null unless this is that exact class, so only one of these calls
            // receives the control.
            frm.SaveCustData1(this as CustData1);
            frm.SaveCustData2(this as CustData2);
            frm.SaveCustData3(this as CustData3);
            frm.SaveCustData4(this as CustData4);
            frm.SaveCustData5(this as CustData5);
            frm.SaveCustData6(this as CustData6);
            frm.SaveCustData7(this as CustData7);
            frm.SaveCustData8(this as CustData8);
            frm.SaveCustData9(this as CustData9);
            frm.SaveCustDataMileage(this as CustDataMileage);
            frm.SaveCorpData1(this as CorpData1);
            frm.SavePlaceSearch(this as Place);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        /// <summary>
        /// 목록을 파일로 저장 (보이는 컬럼만, 탭 구분)
        /// </summary>
        public void DownCust()
        {
            // The dialog starts in the user's documents folder with the title, the current date in
            // yyyy-MM-dd form and .xls.
            saveFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFile.FileName = mFileTitle + DateTime.Now.ToString("yyyy-MM-dd") + ".xls";
            if (saveFile.ShowDialog() != DialogResult.OK) return;

            DataTable dt = new DataTable();
            foreach (ColumnHeader col in listCust.Columns)
                if (col.Width > 0) dt.Columns.Add(col.Text, typeof(string));
            foreach (ListViewItem item in listCust.Items)
            {
                DataRow dr = dt.NewRow();
                // Values are fetched by column name through GetValue, so the file keeps the
                // on-screen column order.
                foreach (DataColumn col in dt.Columns) dr[col.ColumnName] = GetValue(item, col.ColumnName);
                dt.Rows.Add(dr);
            }

            // Success or failure is shown from the boolean the export returns.
            if (Commons.Export2Fail(dt, saveFile.FileName, null, mType, ""))
                MessageBox.Show("파일다운이 완료되었습니다", "파일다운");
            else
                MessageBox.Show("저장 실패하였습니다.", "파일다운");
        }

        /// <summary>
        /// Alias for DownCust under the name used for the corporation list.
        /// </summary>
        public void DownCorp()
        {
            DownCust();
        }

        /// <summary>
        /// Alias for DownCust under the name used for the place list.
        /// </summary>
        public void DownPlace()
        {
            DownCust();
        }

        #endregion

        #region 팝업

        /// <summary>
        /// 컬럼설정
        /// </summary>
        protected void btnConfig_Click(object sender, EventArgs e)
        {
            Config frm = new Config();
            // Only the cast that matches this class is non-null; the type and page tell the window
            // which settings entry to edit.
            frm.SaveCustData(this as CustData1, this as CustData2, this as CustData3, this as CustData4, this as CustData5,
                this as CustData6, this as CorpData1, mType, mPage, 2);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        /// <summary>
        /// 불량기사 관리 (선택 고객 한 명)
        /// </summary>
        protected void btnBad_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedOne("불량기사관리");
            if (item == null) return;

            BadDriver frm = new BadDriver();
            frm.mArea = mUserInfo.mAreaCode;
            // Branch and sequence are read from the hiddenId and custseq columns of the selected
            // row.
            frm.mBranchId = GetValue(item, "hiddenId");
            frm.mCustSeq = Convert.ToInt32(GetValue(item, "custseq"));
            frm.mCid1 = GetValue(item, "고객번호");
            frm.SaveUserInfo(mUserInfo);
            frm.SaveCustData1(this as CustData1);
            frm.SaveCustData2(this as CustData2);
            frm.SaveCustData3(this as CustData3);
            frm.SaveCustData4(this as CustData4);
            frm.SaveCustData5(this as CustData5);
            frm.SaveCustData6(this as CustData6);
            frm.SaveCorpData1(this as CorpData1);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        /// <summary>
        /// 선택 고객 그룹변경
        /// </summary>
        protected void btnGroup_Click(object sender, EventArgs e)
        {
            DataTable dt = SelectedCust("그룹변경");
            if (dt == null) return;

            CustGroup frm = new CustGroup();
            frm.mBranchId = mUserInfo.mBranchID;
            frm.mDbName = mDbName;
            // The table holds one 고객번호 row per selected customer.
            frm.sDataTable = dt;
            frm.SaveCustData(mUserInfo, this as CustData1, this as CustData2, this as CustData3, this as CustData4,
                this as CustData5, this as CustData6, this as CorpData1);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        /// <summary>
        /// 선택 고객 고객명변경
        /// </summary>
        protected void btnName_Click(object sender, EventArgs e)
        {
            DataTable dt = SelectedCust("고객명변경");
            if (dt == null) return;

            CustName frm = new CustName();
            frm.mBranchId = mUserInfo.mBranchID;
            frm.mDbName = mDbName;
            frm.sDataTable = dt;
            frm.SaveCustData(mUserInfo, this as CustData1, this as CustData2, this as CustData3, this as CustData4,
                this as CustData5, this as CustData6);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        /// <summary>
        /// 선택 고객 마일리지
        /// </summary>
        protected void btnMileage_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedOne("마일리지관리");
            if (item == null) return;

            CustMileageHis frm = new CustMileageHis();
            frm.mCustSeq = Convert.ToInt32(GetValue(item, "custseq"));
            frm.mDbName = mDbName;
            frm.mHeadId = mUserInfo.mHeadID;
            frm.mBranchId = GetValue(item, "hiddenId");
            frm.mCid1 = GetValue(item, "고객번호");
            frm.mCustName = GetValue(item, "고객명");
            // Prefers the 현마일리지 column when the list has one, otherwise 마일리지; commas are removed,
            // so "1,200" becomes "1200".
            string mileage = GetValue(item, listCust.Columns.IndexOfKey("현마일리지") >= 0 ? "현마일리지" : "마일리지").Replace(",", "");
            // An empty value is sent as "0".
            frm.mMileage = mileage == "" ? "0" : mileage;
            frm.SaveUserInfo(mUserInfo);
            frm.SaveCustData1(this as CustData1);
            frm.SaveCustData2(this as CustData2);
            frm.SaveCustData3(this as CustData3);
            frm.SaveCustData4(this as CustData4);
            frm.SaveCustData5(this as CustData5);
            frm.SaveCustData6(this as CustData6);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        /// <summary>
        /// 이력일괄등록
        /// </summary>
        protected void btnHisRegs_Click(object sender, EventArgs e)
        {
            CustHisRegs frm = new CustHisRegs();
            frm.mDbName = mDbName;
            // Only the page 1, page 6 and corporation screens have this button, matching the three
            // screen references passed here.
            frm.SaveCustData(mUserInfo, this as CustData1, this as CustData6, this as CorpData1);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        #endregion
    }
}
