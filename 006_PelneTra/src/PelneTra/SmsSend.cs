/*
 * Builds a list of message recipients, lets the user select rows from it, composes the text and
 * hands the selected numbers to SmsMsgBiz for sending. Recipients come either from a customer
 * search, started through the public SelectCustList with one search panel's criteria, or from txt,
 * xls and xlsx files picked in a dialog or dropped on the grid. All three jobs run on one
 * BackgroundWorker. The string thread_mode tells bw_SA_DoWork which job to do and tells
 * bw_SA_RunWorkerCompleted how to show its outcome. The table mDataTable is rebuilt by searches,
 * file loads and deletes and is bound to the grid, while mSetPhone holds the hyphen-free numbers
 * already listed so each number appears once. SaveUserInfo must have been called and the Load
 * handler must have created the worker before any search, load or send starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace PelneTra
{
    public class SmsSend : UserControl
    {
        private const int initialSize = 65500;

        private IContainer components;

        private OpenFileDialog openFileDialog;

        private Label lblTotalCnt;

        private TextBox txtMsg;

        private TextBox txtSendNum;

        private Label lblSendNum;

        private DateTimePicker dateBookTime;

        private DateTimePicker dateBookDate;

        private CheckBox chkBookYN;

        private Label lblCash;

        private Label label9;

        private Panel panelPhone;

        private PictureBox pictureLoading;

        private Label lblType;

        private imageButton.iButton btnImgSend;

        private ComboBox ddlSendNum;

        private GroupBox groupBox2;

        private GroupBox groupBox3;

        private GroupBox groupBox4;

        private Label label10;

        private Label label6;

        private CustomDataGridView dataRcvNum;

        private PulseButton.PulseButton btnResult;

        private PulseButton.PulseButton btnAll;

        private PulseButton.PulseButton btnPart;

        private PulseButton.PulseButton btnCancel;

        private PulseButton.PulseButton btnReg;

        private PulseButton.PulseButton btnTxtFile;

        private PulseButton.PulseButton btnXlsFile;

        private PulseButton.PulseButton btnFormat;

        private TabControl tabSearch;

        private TabPage tabForm1;

        private TabPage tabForm2;

        private TabPage tabForm3;

        private TabPage tabForm4;

        private TabPage tabForm5;

        private SearchAll searchAll;

        private SearchNew searchNew;

        private SearchUse searchUse;

        private SearchDayUse searchDayUse;

        private SearchMileage searchMileage;

        private SearchSleep searchSleep;

        private Label label1;

        private PulseButton.PulseButton btnIcon;

        private Panel pnIcon;

        private TabPage tabForm6;

        private SearchGroup searchGroup;

        private CheckBox chkSaveYN;

        private Label label2;

        private Panel pnTIcon;

        private PulseButton.PulseButton btnTemplate;

        private DataGridViewTextBoxColumn branchId;

        private DataGridViewTextBoxColumn 고객번호;

        private DataGridViewTextBoxColumn 고객명;

        private DataGridViewTextBoxColumn 이용;

        private DataGridViewTextBoxColumn 취소;

        private DataGridViewTextBoxColumn 마일리지;

        private DataGridViewTextBoxColumn 최근광고발송;

        private DataGridViewTextBoxColumn 최초등록;

        private DataGridViewTextBoxColumn 최근이용;

        private DataGridViewTextBoxColumn 법인명;

        public TabPage tabForm7;

        /// <summary>
        /// Result view that SaveUserInfo adds to this control in a hidden state; btnResult_Click
        /// shows it on top and ClearDisplay hides it again.
        /// </summary>
        private SmsResult smsResult = new SmsResult();

        /// <summary>
        /// Recipient table bound to the grid. Its ten columns must stay in the grid's column order,
        /// because DeleteCust copies cells by index and SendNow reads the number, use count and
        /// mileage from cells 1, 3 and 5.
        /// </summary>
        private System.Data.DataTable mDataTable;

        /// <summary>
        /// Snapshot of the selected rows that SendNow builds on the UI thread for the send job to
        /// read: number, mileage and use count with separators removed. The completion handler
        /// clears it after each send.
        /// </summary>
        private System.Data.DataTable sDataTable;

        /// <summary>
        /// nSetCount counts numbers added by the latest search or load. mSendCnt counts rows in the
        /// batch being built by the send job and restarts at zero after each 2000-row call.
        /// mSelectCnt keeps the total of selected rows for the result message.
        /// </summary>
        private int nSetCount, mSendCnt,mSelectCnt =0;

        /// <summary>
        /// Set of numbers already listed, keyed by the number with hyphens removed; the value is
        /// always 1. Searches and file loads clear it before filling, and their loops skip any key
        /// already present. DeleteCust removes the keys of deleted rows so those numbers can be
        /// added again.
        /// </summary>
        private Dictionary<string, int> mSetPhone = new Dictionary<string, int>();

        /// <summary>
        /// Paths chosen by dialog or drop for the next file load. Only txt, xls and xlsx paths are
        /// kept, and OpenListFile sorts them before the worker reads them.
        /// </summary>
        private List<string> mListFile = new List<string>();

        /// <summary>
        /// Accepted jpg paths from the last attachment pick, used to tell whether any file of that
        /// pick was accepted.
        /// </summary>
        private List<string> mListFile_attach = new List<string>();

        /// <summary>
        /// The single worker shared by search, file load and send. PelneTra_Load creates it, so
        /// those three calls need the Load event to have run first.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bw_search_cust;

        /// <summary>
        /// Signed-in user and share info from SaveUserInfo; the branch, union and user IDs in
        /// mUserInfo go into every search, fee and send call.
        /// </summary>
        public CommonUtil.UserInfo mUserInfo;

        public CommonUtil.ShareInfo mShareInfo;

        /// <summary>
        /// Search criteria copied from SelectCustList so the worker thread reads fields instead of
        /// the panels. mSearchBranch doubles as the billing branch: SendNow overwrites it with the
        /// open tab's target branch, and the completion handler reloads fees for it.
        /// </summary>
        private string mSearchDate = "";

        private string mStartDate = "";

        private string mEndDate = "";

        private string mSearchPart = "";

        private string mStartPart = "";

        private string mEndPart = "";

        private string mSearchType = "";

        private string mSearchVal = "";

        private string mSearchHead = "";

        private string mSearchBranch = "";

        private string mSearchCorp = "";

        private string mSearchGroup = "";

        private string mSearchFilter = "";

        /// <summary>
        /// Cutoff date strings for the two optional search filters. SelectCustList sets each one to
        /// today's midnight minus the given day count, or to an empty string when its filter is not
        /// Y.
        /// </summary>
        private string mSearchFilterSend = "";

        private string mSearchFilterNew = "";

        private string mUseDay = "";

        /// <summary>
        /// Send parameters that SendNow gathers on the UI thread for the send job: sender number,
        /// booking time as yyyyMMddHHmm or empty for sending now, message text without backticks,
        /// and the uploaded attachment reference. Before SendNow, mSendAttach instead holds the
        /// chosen local jpg path, which SetSmsInfo takes as the sign of an MMS.
        /// </summary>
        private string mSendNum = "";

        private string mSendTime = "";

        private string mSendMsg = "";

        private string mSendAttach = "";

        /// <summary>
        /// Message type code passed unchanged to both insert calls of the send job; no method here
        /// assigns it.
        /// </summary>
        private string mMsgType = "10804";

        /// <summary>
        /// Y or N from the save checkbox; SendNow sets it and the group insert carries it.
        /// </summary>
        private string mSaveYN = "N";

        /// <summary>
        /// Passed to InsertSmsMsgGroup; SendNow always sets it to 1.
        /// </summary>
        private int mSendLoop = 1;

        /// <summary>
        /// Outcome of the send job as text. It holds the count returned by the last batch insert,
        /// the group reply when that reply is not a usable group key, or fail after an exception.
        /// The completion handler picks its message from this value and then resets it to 0.
        /// </summary>
        private string mResultCnt = "0";

        /// <summary>
        /// Y when the branch may send long and attachment messages. It raises the message byte cap
        /// from 88 to 4000 and enables the attach button. The three fees are shown as text in
        /// lblCash, and GetSmsFee writes these same starting values back when the branch has no fee
        /// row.
        /// </summary>
        private string mSmsExUseYN = "N";

        private string mSmsLmsFee = "25";

        private string mSmsMmsFee = "89";

        private string mSmsAdverFee = "14";

        private PulseButton.PulseButton btnAttach;

        private Label lblAttach;

        private OpenFileDialog openFileDialog_attach;

        /// <summary>
        /// Selects the job of the next worker run: search, open or send. It is set on the UI thread
        /// just before RunWorkerAsync and is read again in the completion handler, so it must not
        /// change while the worker is busy.
        /// </summary>
        private string thread_mode = "";

        [DllImport("shell32.dll")]
        public static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowcmd);

        /// <summary>
        /// Win32 conversion of a UTF-16 string to a multibyte code page, used by ConvertToMutiByte.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern int WideCharToMultiByte(uint CodePage, uint dwFlags, [MarshalAs(UnmanagedType.LPWStr), In] string lpWideCharStr, int cchWideChar, [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder lpMultiByteStr, int cbMultiByte, IntPtr lpDefaultChar, IntPtr lpUsedDefaultChar);

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Beyond placement, it sets what the handlers rely on: the grid is
        /// read-only, selects whole rows, accepts drops, and binds each column to a mDataTable
        /// column by name, with the 고객번호 column reading 수신번호 and branchId hidden. The booking
        /// pickers start disabled and the symbol and template panels start hidden. The message,
        /// sender, grid, button and Load events are hooked to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SmsSend));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.openFileDialog = new OpenFileDialog();
            this.lblTotalCnt = new Label();
            this.txtSendNum = new TextBox();
            this.lblSendNum = new Label();
            this.dateBookTime = new DateTimePicker();
            this.dateBookDate = new DateTimePicker();
            this.chkBookYN = new CheckBox();
            this.lblCash = new Label();
            this.label9 = new Label();
            this.ddlSendNum = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.btnTxtFile = new PulseButton.PulseButton();
            this.btnXlsFile = new PulseButton.PulseButton();
            this.btnReg = new PulseButton.PulseButton();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.label6 = new Label();
            this.label10 = new Label();
            this.tabSearch = new TabControl();
            this.tabForm1 = new TabPage();
            this.searchAll = new SearchAll();
            this.tabForm2 = new TabPage();
            this.searchNew = new SearchNew();
            this.tabForm3 = new TabPage();
            this.searchUse = new SearchUse();
            this.tabForm7 = new TabPage();
            this.searchDayUse = new SearchDayUse();
            this.tabForm4 = new TabPage();
            this.searchMileage = new SearchMileage();
            this.tabForm5 = new TabPage();
            this.searchSleep = new SearchSleep();
            this.tabForm6 = new TabPage();
            this.searchGroup = new SearchGroup();
            this.label1 = new Label();
            this.pnIcon = new Panel();
            this.btnIcon = new PulseButton.PulseButton();
            this.btnFormat = new PulseButton.PulseButton();
            this.btnCancel = new PulseButton.PulseButton();
            this.btnPart = new PulseButton.PulseButton();
            this.btnAll = new PulseButton.PulseButton();
            this.btnResult = new PulseButton.PulseButton();
            this.chkSaveYN = new CheckBox();
            this.label2 = new Label();
            this.pnTIcon = new Panel();
            this.btnTemplate = new PulseButton.PulseButton();
            this.pictureLoading = new PictureBox();
            this.panelPhone = new Panel();
            this.lblType = new Label();
            this.txtMsg = new TextBox();
            this.btnAttach = new PulseButton.PulseButton();
            this.lblAttach = new Label();
            this.openFileDialog_attach = new OpenFileDialog();
            this.btnImgSend = new imageButton.iButton();
            this.dataRcvNum = new CustomDataGridView();
            this.branchId = new DataGridViewTextBoxColumn();
            this.고객번호 = new DataGridViewTextBoxColumn();
            this.고객명 = new DataGridViewTextBoxColumn();
            this.이용 = new DataGridViewTextBoxColumn();
            this.취소 = new DataGridViewTextBoxColumn();
            this.마일리지 = new DataGridViewTextBoxColumn();
            this.최근광고발송 = new DataGridViewTextBoxColumn();
            this.최초등록 = new DataGridViewTextBoxColumn();
            this.최근이용 = new DataGridViewTextBoxColumn();
            this.법인명 = new DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabSearch.SuspendLayout();
            this.tabForm1.SuspendLayout();
            this.tabForm2.SuspendLayout();
            this.tabForm3.SuspendLayout();
            this.tabForm7.SuspendLayout();
            this.tabForm4.SuspendLayout();
            this.tabForm5.SuspendLayout();
            this.tabForm6.SuspendLayout();
            ((ISupportInitialize)this.pictureLoading).BeginInit();
            this.panelPhone.SuspendLayout();
            ((ISupportInitialize)this.dataRcvNum).BeginInit();
            this.SuspendLayout();
            this.openFileDialog.FileName = "openFileDialog";
            this.lblTotalCnt.Location = new Point(13, 149);
            this.lblTotalCnt.Margin = new Padding(1, 0, 1, 0);
            this.lblTotalCnt.Name = "lblTotalCnt";
            this.lblTotalCnt.Size = new Size(600, 12);
            this.lblTotalCnt.TabIndex = 3;
            this.lblTotalCnt.Text = "총 0명";
            this.txtSendNum.ForeColor = SystemColors.InactiveBorder;
            this.txtSendNum.Location = new Point(701, 344);
            this.txtSendNum.Name = "txtSendNum";
            this.txtSendNum.ReadOnly = true;
            this.txtSendNum.Size = new Size(128, 21);
            this.txtSendNum.TabIndex = 2;
            this.txtSendNum.Click += new EventHandler(this.txtSendNum_Click);
            this.txtSendNum.KeyPress += new KeyPressEventHandler(this.txtSendNum_KeyPress);
            this.lblSendNum.BackColor = SystemColors.InactiveCaptionText;
            this.lblSendNum.BorderStyle = BorderStyle.FixedSingle;
            this.lblSendNum.Location = new Point(666, 344);
            this.lblSendNum.Name = "lblSendNum";
            this.lblSendNum.Size = new Size(31, 42);
            this.lblSendNum.TabIndex = 14;
            this.lblSendNum.Text = "보내는이";
            this.lblSendNum.TextAlign = ContentAlignment.MiddleCenter;
            this.dateBookTime.Enabled = false;
            this.dateBookTime.Format = DateTimePickerFormat.Time;
            this.dateBookTime.Location = new Point(706, 427);
            this.dateBookTime.Name = "dateBookTime";
            this.dateBookTime.ShowUpDown = true;
            this.dateBookTime.Size = new Size(116, 21);
            this.dateBookTime.TabIndex = 11;
            this.dateBookTime.TabStop = false;
            this.dateBookDate.Enabled = false;
            this.dateBookDate.Format = DateTimePickerFormat.Short;
            this.dateBookDate.Location = new Point(706, 405);
            this.dateBookDate.Name = "dateBookDate";
            this.dateBookDate.Size = new Size(116, 21);
            this.dateBookDate.TabIndex = 9;
            this.dateBookDate.TabStop = false;
            this.chkBookYN.AutoSize = true;
            this.chkBookYN.Location = new Point(686, 408);
            this.chkBookYN.Name = "chkBookYN";
            this.chkBookYN.Size = new Size(15, 14);
            this.chkBookYN.TabIndex = 6;
            this.chkBookYN.TabStop = false;
            this.chkBookYN.UseVisualStyleBackColor = true;
            this.chkBookYN.CheckedChanged += new EventHandler(this.chkBookYN_CheckedChanged);
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new Point(524, 149);
            this.lblCash.Margin = new Padding(1, 0, 1, 0);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new Size(131, 12);
            this.lblCash.TabIndex = 17;
            this.lblCash.Text = "단가: 12원(부가세포함)";
            this.label9.AutoSize = true;
            this.label9.ForeColor = SystemColors.GradientActiveCaption;
            this.label9.Location = new Point(319, 5);
            this.label9.Name = "label9";
            this.label9.Size = new Size(508, 12);
            this.label9.TabIndex = 47;
            this.label9.Text = "수신거부고객과 광고문자에 한하여, 오후 10시 ~ 오전 9시까지는 메시지발송이 되지 않습니다";
            this.ddlSendNum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlSendNum.FormattingEnabled = true;
            this.ddlSendNum.Location = new Point(701, 366);
            this.ddlSendNum.Name = "ddlSendNum";
            this.ddlSendNum.Size = new Size(128, 20);
            this.ddlSendNum.TabIndex = 55;
            this.ddlSendNum.SelectedIndexChanged += new EventHandler(this.ddlSendNum_SelectedIndexChanged);
            this.groupBox2.Controls.Add(this.btnTxtFile);
            this.groupBox2.Controls.Add(this.btnXlsFile);
            this.groupBox2.Controls.Add(this.btnReg);
            this.groupBox2.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox2.Location = new Point(11, 34);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(153, 111);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "불러오기";
            this.btnTxtFile.ButtonColorBottom = SystemColors.GradientActiveCaption;
            this.btnTxtFile.ButtonColorTop = SystemColors.GradientInactiveCaption;
            this.btnTxtFile.CornerRadius = 3;
            this.btnTxtFile.Cursor = Cursors.Hand;
            this.btnTxtFile.FocusColor = Color.AntiqueWhite;
            this.btnTxtFile.Font = new Font("굴림", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnTxtFile.ForeColor = SystemColors.ControlLightLight;
            this.btnTxtFile.Location = new Point(87, 13);
            this.btnTxtFile.Name = "btnTxtFile";
            this.btnTxtFile.PulseSpeed = 0f;
            this.btnTxtFile.PulseWidth = 1;
            this.btnTxtFile.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnTxtFile.Size = new Size(60, 42);
            this.btnTxtFile.TabIndex = 65;
            this.btnTxtFile.Text = "txt샘플\n다운로드";
            this.btnTxtFile.UseVisualStyleBackColor = true;
            this.btnTxtFile.Click += new EventHandler(this.btnTxtFile_Click);
            this.btnXlsFile.ButtonColorBottom = SystemColors.GradientActiveCaption;
            this.btnXlsFile.ButtonColorTop = SystemColors.GradientInactiveCaption;
            this.btnXlsFile.CornerRadius = 3;
            this.btnXlsFile.Cursor = Cursors.Hand;
            this.btnXlsFile.FocusColor = Color.AntiqueWhite;
            this.btnXlsFile.Font = new Font("굴림", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnXlsFile.ForeColor = SystemColors.ControlLightLight;
            this.btnXlsFile.Location = new Point(87, 63);
            this.btnXlsFile.Name = "btnXlsFile";
            this.btnXlsFile.PulseSpeed = 0f;
            this.btnXlsFile.PulseWidth = 1;
            this.btnXlsFile.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnXlsFile.Size = new Size(60, 42);
            this.btnXlsFile.TabIndex = 67;
            this.btnXlsFile.Text = "xls샘플\n다운로드";
            this.btnXlsFile.UseVisualStyleBackColor = true;
            this.btnXlsFile.Click += new EventHandler(this.btnXlsFile_Click);
            this.btnReg.ButtonColorBottom = Color.SteelBlue;
            this.btnReg.ButtonColorTop = Color.LightSkyBlue;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = Cursors.Hand;
            this.btnReg.FocusColor = Color.AntiqueWhite;
            this.btnReg.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnReg.ForeColor = SystemColors.ControlLightLight;
            this.btnReg.Location = new Point(6, 13);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 0f;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnReg.Size = new Size(77, 92);
            this.btnReg.TabIndex = 66;
            this.btnReg.Text = "파일목록\n불러오기\n-------\n xls,txt파일\n업로드가능";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            this.groupBox3.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox3.Location = new Point(667, 390);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(163, 63);
            this.groupBox3.TabIndex = 57;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "예약시사용";
            this.groupBox4.BackColor = Color.White;
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Font = new Font("굴림", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.groupBox4.Location = new Point(11, 572);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(820, 28);
            this.groupBox4.TabIndex = 59;
            this.groupBox4.TabStop = false;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = SystemColors.ControlDarkDark;
            this.label6.Location = new Point(778, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(36, 11);
            this.label6.TabIndex = 1;
            this.label6.Text = "v1.0.0";
            this.label10.AutoSize = true;
            this.label10.Font = new Font("굴림", 8f);
            this.label10.ForeColor = SystemColors.ControlDarkDark;
            this.label10.Location = new Point(5, 11);
            this.label10.Name = "label10";
            this.label10.Size = new Size(240, 11);
            this.label10.TabIndex = 0;
            this.label10.Text = "Copyright MIVALIO All Rights Reserved.";
            this.tabSearch.Controls.Add(this.tabForm1);
            this.tabSearch.Controls.Add(this.tabForm2);
            this.tabSearch.Controls.Add(this.tabForm3);
            this.tabSearch.Controls.Add(this.tabForm7);
            this.tabSearch.Controls.Add(this.tabForm4);
            this.tabSearch.Controls.Add(this.tabForm5);
            this.tabSearch.Controls.Add(this.tabForm6);
            this.tabSearch.Location = new Point(170, 40);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.SelectedIndex = 0;
            this.tabSearch.Size = new Size(663, 105);
            this.tabSearch.TabIndex = 66;
            this.tabForm1.Controls.Add(this.searchAll);
            this.tabForm1.Location = new Point(4, 22);
            this.tabForm1.Name = "tabForm1";
            this.tabForm1.Padding = new Padding(3);
            this.tabForm1.Size = new Size(655, 79);
            this.tabForm1.TabIndex = 0;
            this.tabForm1.Text = "전체고객";
            this.tabForm1.UseVisualStyleBackColor = true;
            this.searchAll.BackColor = Color.Transparent;
            this.searchAll.Location = new Point(-6, 0);
            this.searchAll.Name = "searchAll";
            this.searchAll.Size = new Size(663, 80);
            this.searchAll.TabIndex = 0;
            this.tabForm2.Controls.Add(this.searchNew);
            this.tabForm2.Location = new Point(4, 22);
            this.tabForm2.Name = "tabForm2";
            this.tabForm2.Padding = new Padding(3);
            this.tabForm2.Size = new Size(655, 79);
            this.tabForm2.TabIndex = 1;
            this.tabForm2.Text = "신규고객";
            this.tabForm2.UseVisualStyleBackColor = true;
            this.searchNew.BackColor = Color.Transparent;
            this.searchNew.Location = new Point(-6, 0);
            this.searchNew.Name = "searchNew";
            this.searchNew.Size = new Size(663, 80);
            this.searchNew.TabIndex = 0;
            this.tabForm3.Controls.Add(this.searchUse);
            this.tabForm3.Location = new Point(4, 22);
            this.tabForm3.Name = "tabForm3";
            this.tabForm3.Padding = new Padding(3);
            this.tabForm3.Size = new Size(655, 79);
            this.tabForm3.TabIndex = 2;
            this.tabForm3.Text = "이용고객";
            this.tabForm3.UseVisualStyleBackColor = true;
            this.searchUse.BackColor = Color.Transparent;
            this.searchUse.Location = new Point(-6, 0);
            this.searchUse.Name = "searchUse";
            this.searchUse.Size = new Size(663, 80);
            this.searchUse.TabIndex = 0;
            this.tabForm7.Controls.Add(this.searchDayUse);
            this.tabForm7.Location = new Point(4, 22);
            this.tabForm7.Name = "tabForm7";
            this.tabForm7.Padding = new Padding(3);
            this.tabForm7.Size = new Size(655, 79);
            this.tabForm7.TabIndex = 6;
            this.tabForm7.Text = "요일별이용고객";
            this.tabForm7.UseVisualStyleBackColor = true;
            this.searchDayUse.BackColor = Color.Transparent;
            this.searchDayUse.Location = new Point(-6, 0);
            this.searchDayUse.Name = "searchDayUse";
            this.searchDayUse.Size = new Size(663, 80);
            this.searchDayUse.TabIndex = 0;
            this.tabForm4.Controls.Add(this.searchMileage);
            this.tabForm4.Location = new Point(4, 22);
            this.tabForm4.Name = "tabForm4";
            this.tabForm4.Padding = new Padding(3);
            this.tabForm4.Size = new Size(655, 79);
            this.tabForm4.TabIndex = 3;
            this.tabForm4.Text = "마일리지고객";
            this.tabForm4.UseVisualStyleBackColor = true;
            this.searchMileage.BackColor = Color.Transparent;
            this.searchMileage.Location = new Point(-6, 0);
            this.searchMileage.Name = "searchMileage";
            this.searchMileage.Size = new Size(663, 80);
            this.searchMileage.TabIndex = 0;
            this.tabForm5.Controls.Add(this.searchSleep);
            this.tabForm5.Location = new Point(4, 22);
            this.tabForm5.Name = "tabForm5";
            this.tabForm5.Padding = new Padding(3);
            this.tabForm5.Size = new Size(655, 79);
            this.tabForm5.TabIndex = 4;
            this.tabForm5.Text = "휴면고객";
            this.tabForm5.UseVisualStyleBackColor = true;
            this.searchSleep.BackColor = Color.Transparent;
            this.searchSleep.Location = new Point(-6, 0);
            this.searchSleep.Name = "searchSleep";
            this.searchSleep.Size = new Size(663, 80);
            this.searchSleep.TabIndex = 0;
            this.tabForm6.Controls.Add(this.searchGroup);
            this.tabForm6.Location = new Point(4, 22);
            this.tabForm6.Name = "tabForm6";
            this.tabForm6.Size = new Size(655, 79);
            this.tabForm6.TabIndex = 5;
            this.tabForm6.Text = "그룹고객";
            this.tabForm6.UseVisualStyleBackColor = true;
            this.searchGroup.BackColor = Color.Transparent;
            this.searchGroup.Location = new Point(-6, 0);
            this.searchGroup.Name = "searchGroup";
            this.searchGroup.Size = new Size(663, 80);
            this.searchGroup.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Green;
            this.label1.Location = new Point(345, 22);
            this.label1.Margin = new Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(487, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "과금은 열린 탭의 선택된 지사에서 차감됩니다 (미선택 시 로그인한 사용자의 지사입니다)";
            this.pnIcon.BackColor = SystemColors.ControlLightLight;
            this.pnIcon.Location = new Point(488, 292);
            this.pnIcon.Name = "pnIcon";
            this.pnIcon.Size = new Size(178, 133);
            this.pnIcon.TabIndex = 69;
            this.pnIcon.Visible = false;
            this.btnIcon.ButtonColorBottom = Color.OliveDrab;
            this.btnIcon.ButtonColorTop = Color.YellowGreen;
            this.btnIcon.CornerRadius = 3;
            this.btnIcon.Cursor = Cursors.Hand;
            this.btnIcon.FocusColor = Color.AntiqueWhite;
            this.btnIcon.Font = new Font("굴림", 8.25f, FontStyle.Bold);
            this.btnIcon.ForeColor = SystemColors.ControlLightLight;
            this.btnIcon.Location = new Point(665, 296);
            this.btnIcon.Name = "btnIcon";
            this.btnIcon.PulseSpeed = 0f;
            this.btnIcon.PulseWidth = 1;
            this.btnIcon.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnIcon.Size = new Size(56, 22);
            this.btnIcon.TabIndex = 68;
            this.btnIcon.Text = "특수문자";
            this.btnIcon.UseVisualStyleBackColor = true;
            this.btnIcon.Click += new EventHandler(this.btnIcon_Click);
            this.btnFormat.ButtonColorBottom = Color.OliveDrab;
            this.btnFormat.ButtonColorTop = Color.YellowGreen;
            this.btnFormat.CornerRadius = 3;
            this.btnFormat.Cursor = Cursors.Hand;
            this.btnFormat.FocusColor = Color.AntiqueWhite;
            this.btnFormat.Font = new Font("굴림", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnFormat.ForeColor = SystemColors.ControlLightLight;
            this.btnFormat.Location = new Point(723, 296);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.PulseSpeed = 0f;
            this.btnFormat.PulseWidth = 1;
            this.btnFormat.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnFormat.Size = new Size(57, 22);
            this.btnFormat.TabIndex = 65;
            this.btnFormat.Text = "문자유형";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new EventHandler(this.btnFormat_Click);
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FocusColor = Color.AntiqueWhite;
            this.btnCancel.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnCancel.ForeColor = SystemColors.ControlLightLight;
            this.btnCancel.Location = new Point(164, 542);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PulseSpeed = 0f;
            this.btnCancel.PulseWidth = 1;
            this.btnCancel.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnCancel.Size = new Size(71, 28);
            this.btnCancel.TabIndex = 64;
            this.btnCancel.Text = "선택해제";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnPart.CornerRadius = 3;
            this.btnPart.Cursor = Cursors.Hand;
            this.btnPart.FocusColor = Color.AntiqueWhite;
            this.btnPart.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnPart.ForeColor = SystemColors.ControlLightLight;
            this.btnPart.Location = new Point(87, 542);
            this.btnPart.Name = "btnPart";
            this.btnPart.PulseSpeed = 0f;
            this.btnPart.PulseWidth = 1;
            this.btnPart.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnPart.Size = new Size(71, 28);
            this.btnPart.TabIndex = 63;
            this.btnPart.Text = "범위선택";
            this.btnPart.UseVisualStyleBackColor = true;
            this.btnPart.Click += new EventHandler(this.btnPart_Click);
            this.btnAll.CornerRadius = 3;
            this.btnAll.Cursor = Cursors.Hand;
            this.btnAll.FocusColor = Color.AntiqueWhite;
            this.btnAll.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnAll.ForeColor = SystemColors.ControlLightLight;
            this.btnAll.Location = new Point(11, 542);
            this.btnAll.Name = "btnAll";
            this.btnAll.PulseSpeed = 0f;
            this.btnAll.PulseWidth = 1;
            this.btnAll.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnAll.Size = new Size(71, 28);
            this.btnAll.TabIndex = 62;
            this.btnAll.Text = "전체선택";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new EventHandler(this.btnAll_Click);
            this.btnResult.ButtonColorBottom = Color.MediumSlateBlue;
            this.btnResult.ButtonColorTop = Color.MediumPurple;
            this.btnResult.CornerRadius = 3;
            this.btnResult.Cursor = Cursors.Hand;
            this.btnResult.FocusColor = Color.AntiqueWhite;
            this.btnResult.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnResult.ForeColor = SystemColors.ControlLightLight;
            this.btnResult.Location = new Point(587, 542);
            this.btnResult.Name = "btnResult";
            this.btnResult.PulseSpeed = 0f;
            this.btnResult.PulseWidth = 1;
            this.btnResult.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnResult.Size = new Size(71, 28);
            this.btnResult.TabIndex = 61;
            this.btnResult.Text = "전송결과";
            this.btnResult.UseVisualStyleBackColor = true;
            this.btnResult.Click += new EventHandler(this.btnResult_Click);
            this.chkSaveYN.AutoSize = true;
            this.chkSaveYN.Location = new Point(667, 456);
            this.chkSaveYN.Name = "chkSaveYN";
            this.chkSaveYN.Size = new Size(15, 14);
            this.chkSaveYN.TabIndex = 71;
            this.chkSaveYN.TabStop = false;
            this.chkSaveYN.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(684, 457);
            this.label2.Name = "label2";
            this.label2.Size = new Size(159, 12);
            this.label2.TabIndex = 72;
            this.label2.Text = "문자내용저장(첨부저장안됨)";
            this.pnTIcon.BackColor = SystemColors.ControlLightLight;
            this.pnTIcon.Location = new Point(513, 268);
            this.pnTIcon.Name = "pnTIcon";
            this.pnTIcon.Size = new Size(153, 24);
            this.pnTIcon.TabIndex = 69;
            this.pnTIcon.Visible = false;
            this.btnTemplate.ButtonColorBottom = Color.OliveDrab;
            this.btnTemplate.ButtonColorTop = Color.YellowGreen;
            this.btnTemplate.CornerRadius = 3;
            this.btnTemplate.Cursor = Cursors.Hand;
            this.btnTemplate.FocusColor = Color.AntiqueWhite;
            this.btnTemplate.Font = new Font("굴림", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnTemplate.ForeColor = SystemColors.ControlLightLight;
            this.btnTemplate.Location = new Point(782, 296);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.PulseSpeed = 0f;
            this.btnTemplate.PulseWidth = 1;
            this.btnTemplate.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnTemplate.Size = new Size(46, 22);
            this.btnTemplate.TabIndex = 73;
            this.btnTemplate.Text = "템플릿";
            this.btnTemplate.UseVisualStyleBackColor = true;
            this.btnTemplate.Click += new EventHandler(this.btnTemplate_Click);
            this.pictureLoading.BackgroundImageLayout = ImageLayout.None;
            this.pictureLoading.Image = (Image)resources.GetObject("pictureLoading.Image");
            this.pictureLoading.Location = new Point(327, 297);
            this.pictureLoading.Name = "pictureLoading";
            this.pictureLoading.Size = new Size(32, 32);
            this.pictureLoading.TabIndex = 51;
            this.pictureLoading.TabStop = false;
            this.pictureLoading.Visible = false;
            this.panelPhone.BackgroundImage = (Image)resources.GetObject("panelPhone.BackgroundImage");
            this.panelPhone.BackgroundImageLayout = ImageLayout.None;
            this.panelPhone.Controls.Add(this.lblType);
            this.panelPhone.Controls.Add(this.txtMsg);
            this.panelPhone.Location = new Point(666, 145);
            this.panelPhone.Name = "panelPhone";
            this.panelPhone.Size = new Size(163, 151);
            this.panelPhone.TabIndex = 49;
            this.lblType.AutoSize = true;
            this.lblType.BackColor = Color.Transparent;
            this.lblType.Location = new Point(30, 11);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(81, 12);
            this.lblType.TabIndex = 4;
            this.lblType.Text = "0 Byte (SMS)";
            this.txtMsg.Font = new Font("굴림", 11.7f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtMsg.ImeMode = ImeMode.Hangul;
            this.txtMsg.Location = new Point(6, 31);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new Size(147, 108);
            this.txtMsg.TabIndex = 3;
            this.txtMsg.TextChanged += new EventHandler(this.txtMsg_TextChanged);
            this.txtMsg.KeyDown += new KeyEventHandler(this.txtMsg_KeyDown);
            this.txtMsg.KeyPress += new KeyPressEventHandler(this.txtMsg_KeyPress);
            this.btnAttach.ButtonColorBottom = Color.OliveDrab;
            this.btnAttach.ButtonColorTop = Color.YellowGreen;
            this.btnAttach.CornerRadius = 3;
            this.btnAttach.Cursor = Cursors.Hand;
            this.btnAttach.FocusColor = Color.AntiqueWhite;
            this.btnAttach.Font = new Font("굴림", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnAttach.ForeColor = SystemColors.ControlLightLight;
            this.btnAttach.Location = new Point(783, 319);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.PulseSpeed = 0f;
            this.btnAttach.PulseWidth = 1;
            this.btnAttach.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnAttach.Size = new Size(46, 22);
            this.btnAttach.TabIndex = 74;
            this.btnAttach.Text = "사진";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new EventHandler(this.btnAttach_Click);
            this.lblAttach.AutoSize = true;
            this.lblAttach.BackColor = Color.Transparent;
            this.lblAttach.Location = new Point(665, 324);
            this.lblAttach.Name = "lblAttach";
            this.lblAttach.Size = new Size(53, 12);
            this.lblAttach.TabIndex = 75;
            this.lblAttach.Text = "첨부없음";
            this.openFileDialog_attach.FileName = "openFileDialog";
            this.btnImgSend.EnableControl = true;
            this.btnImgSend.ImageCommon = (Image)resources.GetObject("btnImgSend.ImageCommon");
            this.btnImgSend.ImageDown = (Image)resources.GetObject("btnImgSend.ImageDown");
            this.btnImgSend.ImageNA = (Image)resources.GetObject("btnImgSend.ImageNA");
            this.btnImgSend.Location = new Point(666, 474);
            this.btnImgSend.Name = "btnImgSend";
            this.btnImgSend.Size = new Size(165, 96);
            this.btnImgSend.TabIndex = 4;
            this.btnImgSend.Load += new EventHandler(this.btnImgSend_Load);
            this.btnImgSend.OnMouseDown += new MouseEventHandler(this.btnImgSend_OnMouseDown);
            this.dataRcvNum.AllowDrop = true;
            this.dataRcvNum.AllowUserToAddRows = false;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataRcvNum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dataRcvNum.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataRcvNum.Columns.AddRange(this.branchId, this.고객번호, this.고객명, this.이용, this.취소, this.마일리지, this.최근광고발송, this.최초등록, this.최근이용, this.법인명);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataRcvNum.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataRcvNum.Location = new Point(11, 168);
            this.dataRcvNum.Margin = new Padding(2, 3, 2, 3);
            this.dataRcvNum.Name = "dataRcvNum";
            this.dataRcvNum.ReadOnly = true;
            this.dataRcvNum.RowTemplate.Height = 23;
            this.dataRcvNum.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataRcvNum.Size = new Size(647, 367);
            this.dataRcvNum.TabIndex = 1;
            this.dataRcvNum.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataRcvNum_CellMouseClick);
            this.dataRcvNum.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataRcvNum_ColumnHeaderMouseClick);
            this.dataRcvNum.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataRcvNum_RowPostPaint);
            this.dataRcvNum.DragEnter += new DragEventHandler(this.dataRcvNum_DragEnter);
            this.dataRcvNum.KeyDown += new KeyEventHandler(this.dataRcvNum_KeyDown);
            this.dataRcvNum.SelectionChanged += new EventHandler(this.dataRcvNum_SelectionChanged);
            this.dataRcvNum.DragDrop += new DragEventHandler(this.dataRcvNum_DragDrop);
            this.branchId.DataPropertyName = "branchId";
            this.branchId.HeaderText = "branchId";
            this.branchId.Name = "branchId";
            this.branchId.ReadOnly = true;
            this.branchId.Visible = false;
            this.고객번호.DataPropertyName = "수신번호";
            this.고객번호.HeaderText = "수신번호";
            this.고객번호.Name = "고객번호";
            this.고객번호.ReadOnly = true;
            this.고객명.DataPropertyName = "고객명";
            this.고객명.FillWeight = 90f;
            this.고객명.HeaderText = "고객명";
            this.고객명.Name = "고객명";
            this.고객명.ReadOnly = true;
            this.고객명.Width = 90;
            this.이용.DataPropertyName = "이용";
            this.이용.FillWeight = 55f;
            this.이용.HeaderText = "이용";
            this.이용.Name = "이용";
            this.이용.ReadOnly = true;
            this.이용.Width = 55;
            this.취소.DataPropertyName = "취소";
            this.취소.FillWeight = 55f;
            this.취소.HeaderText = "취소";
            this.취소.Name = "취소";
            this.취소.ReadOnly = true;
            this.취소.Width = 55;
            this.마일리지.DataPropertyName = "마일리지";
            this.마일리지.FillWeight = 80f;
            this.마일리지.HeaderText = "마일리지";
            this.마일리지.Name = "마일리지";
            this.마일리지.ReadOnly = true;
            this.마일리지.Width = 80;
            this.최근광고발송.DataPropertyName = "최근광고발송";
            this.최근광고발송.HeaderText = "최근광고발송";
            this.최근광고발송.Name = "최근광고발송";
            this.최근광고발송.ReadOnly = true;
            this.최초등록.DataPropertyName = "최초등록";
            this.최초등록.FillWeight = 90f;
            this.최초등록.HeaderText = "최초등록";
            this.최초등록.Name = "최초등록";
            this.최초등록.ReadOnly = true;
            this.최초등록.Width = 90;
            this.최근이용.DataPropertyName = "최근이용";
            this.최근이용.FillWeight = 90f;
            this.최근이용.HeaderText = "최근이용";
            this.최근이용.Name = "최근이용";
            this.최근이용.ReadOnly = true;
            this.최근이용.Width = 90;
            this.법인명.DataPropertyName = "법인명";
            this.법인명.HeaderText = "법인명";
            this.법인명.Name = "법인명";
            this.법인명.ReadOnly = true;
            this.AutoScaleDimensions = new SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.lblAttach);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.tabSearch);
            this.Controls.Add(this.btnTemplate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkSaveYN);
            this.Controls.Add(this.pnTIcon);
            this.Controls.Add(this.pnIcon);
            this.Controls.Add(this.btnIcon);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPart);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnResult);
            this.Controls.Add(this.ddlSendNum);
            this.Controls.Add(this.btnImgSend);
            this.Controls.Add(this.pictureLoading);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dateBookTime);
            this.Controls.Add(this.dateBookDate);
            this.Controls.Add(this.chkBookYN);
            this.Controls.Add(this.lblSendNum);
            this.Controls.Add(this.txtSendNum);
            this.Controls.Add(this.lblTotalCnt);
            this.Controls.Add(this.dataRcvNum);
            this.Controls.Add(this.panelPhone);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Name = "SmsSend";
            this.Size = new Size(843, 604);
            this.Load += new EventHandler(this.PelneTra_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabSearch.ResumeLayout(false);
            this.tabForm1.ResumeLayout(false);
            this.tabForm2.ResumeLayout(false);
            this.tabForm3.ResumeLayout(false);
            this.tabForm7.ResumeLayout(false);
            this.tabForm4.ResumeLayout(false);
            this.tabForm5.ResumeLayout(false);
            this.tabForm6.ResumeLayout(false);
            ((ISupportInitialize)this.pictureLoading).EndInit();
            this.panelPhone.ResumeLayout(false);
            this.panelPhone.PerformLayout();
            ((ISupportInitialize)this.dataRcvNum).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Turns on double buffering and user painting before building the controls, so the control
        /// paints from an offscreen buffer.
        /// </summary>
        public SmsSend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            this.InitializeComponent();
        }

        /// <summary>
        /// Ties the control to a signed-in user and must run before any search or send. The user
        /// info is stored first because GetBranchNumList reads its union ID; fees and sender
        /// numbers are then loaded for the user's own branch. Each search panel receives this
        /// control and the user data, and the symbol and template pickers get a back reference for
        /// inserting text. mDataTable starts as an empty table, so SendMsg and btnPart_Click find a
        /// list object even before any search.
        /// </summary>
        public void SaveUserInfo(CommonUtil.UserInfo pUserInfo, CommonUtil.ShareInfo pShareInfo)
        {
            this.mUserInfo = pUserInfo;
            this.mShareInfo = pShareInfo;
            this.GetSmsFee(this.mUserInfo.mBranchID);
            this.GetBranchNumList(this.mUserInfo.mBranchID);
            base.Controls.Add(this.smsResult);
            this.smsResult.SaveUserInfo(pUserInfo, pShareInfo);
            this.smsResult.Visible = false;
            this.searchAll.DisplayLoad(this, this.mUserInfo, this.mShareInfo);
            this.searchNew.DisplayLoad(this, this.mUserInfo, this.mShareInfo);
            this.searchUse.DisplayLoad(this, this.mUserInfo, this.mShareInfo);
            this.searchMileage.DisplayLoad(this, this.mUserInfo, this.mShareInfo);
            this.searchSleep.DisplayLoad(this, this.mUserInfo, this.mShareInfo);
            this.searchGroup.DisplayLoad(this, this.mUserInfo, this.mShareInfo);
            this.searchDayUse.DisplayLoad(this, this.mUserInfo, this.mShareInfo);
            MessageIcon messageIcon = new MessageIcon();
            MessageTIcon eTemplate = new MessageTIcon();
            messageIcon.SaveSmsSend(this);
            eTemplate.SaveSmsSend(this);
            this.pnIcon.Controls.Add(messageIcon);
            this.pnTIcon.Controls.Add(eTemplate);
            this.mDataTable = new System.Data.DataTable();
        }

        /// <summary>
        /// Creates and hooks the shared worker. Cancellation and progress reporting are switched
        /// on, but the progress handler is empty, so the completion handler is where results reach
        /// the screen.
        /// </summary>
        private void PelneTra_Load(object sender, EventArgs e)
        {
            this.btnReg.Focus();
            this.bw_search_cust = new BackgroundWorker();
            this.bw_search_cust.WorkerSupportsCancellation = true;
            this.bw_search_cust.DoWork += new DoWorkEventHandler(this.bw_SA_DoWork);
            this.bw_search_cust.ProgressChanged += new ProgressChangedEventHandler(this.bw_SA_ProgressChanged);
            this.bw_search_cust.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_SA_RunWorkerCompleted);
            this.bw_search_cust.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Shows the row total and selected count with thousand separators; for example, 1234 rows
        /// with 10 selected gives 총 1,234 명중 10 명 발송예정.
        /// </summary>
        private void UpdateSendCnt()
        {
            int rowCount = this.dataRcvNum.Rows.Count;
            int selectedCnt = this.dataRcvNum.SelectedRows.Count;
            string info = "총 " + string.Format("{0:#,##0}", rowCount) + " 명중 " + string.Format("{0:#,##0}", selectedCnt) + " 명 발송예정";
            lblTotalCnt.Text = info;
        }

        /// <summary>
        /// Loads a branch's fee settings from the first row returned. The extension flag turns the
        /// attach button on or off; without a row the starting defaults come back and attachments
        /// are off. The label then shows the advertising fee whatever the text length, and
        /// SetSmsInfo puts the type-specific fee back on the next text change.
        /// </summary>
        public void GetSmsFee(string pBranchID)
        {
            DataSet ds = new SmsMsgBiz().GetSmsFee(pBranchID);
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                this.mSmsExUseYN = ds.Tables[0].Rows[0]["smsExUseYN"].ToString();
                this.mSmsLmsFee = ds.Tables[0].Rows[0]["smsLmsFee"].ToString();
                this.mSmsMmsFee = ds.Tables[0].Rows[0]["smsMmsFee"].ToString();
                this.mSmsAdverFee = ds.Tables[0].Rows[0]["smsAdverFee"].ToString();
                if (this.mSmsExUseYN == "Y")
                {
                    this.btnAttach.Enabled = true;
                }
                else
                {
                    this.btnAttach.Enabled = false;
                }
            }
            else
            {
                this.mSmsExUseYN = "N";
                this.mSmsLmsFee = "25";
                this.mSmsMmsFee = "89";
                this.mSmsAdverFee = "14";
                this.btnAttach.Enabled = false;
            }
            this.lblCash.Text = "단가: " + this.mSmsAdverFee + "원(부가세포함)";
        }

        /// <summary>
        /// Fills the sender drop-down with the branch's numbers, with NM as the visible name and CD
        /// as the value. DataSource is set last, after DisplayMember and ValueMember, so the box
        /// binds with the right members from the start. The leading row stays at index 0 even when
        /// the query returns nothing.
        /// </summary>
        public void GetBranchNumList(string pBranchID)
        {
            // The first row is the "선택" placeholder, which never copies a value into the sender box.
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("name", typeof(string));
            dataTable.Columns.Add("value", typeof(string));
            dataTable.Rows.Add("선택", "");
            DataSet dataSet = new SmsMsgBiz().GetBranchNumList(pBranchID, this.mUserInfo.mUnionID);
            if (dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    System.Data.DataRow dataRow2 = dataTable.NewRow();
                    dataRow2["name"] = dataRow["NM"];
                    dataRow2["value"] = dataRow["CD"];
                    dataTable.Rows.Add(dataRow2);
                }
            }
            this.ddlSendNum.DisplayMember = "name";
            this.ddlSendNum.ValueMember = "value";
            this.ddlSendNum.DataSource = dataTable;
        }

        /// <summary>
        /// Starts a customer search with one panel's criteria. Each argument is stored in a field
        /// for the worker thread, and dates lose their hyphens so a dashed date becomes eight
        /// digits. Each filter day count becomes a cutoff date: pSearchFilter1 Y with count 30
        /// sends today at midnight minus 30 days, and an empty count gives today. A non-numeric
        /// count makes Convert.ToInt32 throw before anything starts. pStartDate and pEndDate are
        /// used only when pSearchDate is not empty.
        /// </summary>
        public void SelectCustList(string pSearchDate, string pStartDate, string pEndDate, string pSearchPart, string pStartPart, string pEndPart, string pSearchType, string pSearchVal, string pSearchHead, string pSearchBranch, string pSearchCorp, string pSearchGroup, string pSearchFilter, string pSearchFilter1, string pSearchFilter1Cnt, string pSearchFilter2, string pSearchFilter2Cnt, string pUseDay)
        {
            // While a search, file load or send runs, its fields, list and mode are left alone.
            if (this.bw_search_cust.IsBusy)
            {
                return;
            }
            this.mSearchDate = pSearchDate;
            this.mStartDate = "";
            this.mEndDate = "";
            this.mSearchPart = pSearchPart;
            this.mStartPart = pStartPart;
            this.mEndPart = pEndPart;
            this.mSearchType = pSearchType;
            this.mSearchVal = pSearchVal;
            this.mSearchHead = pSearchHead;
            this.mSearchBranch = pSearchBranch;
            this.mSearchCorp = pSearchCorp;
            this.mSearchGroup = pSearchGroup;
            this.mSearchFilter = pSearchFilter;
            int days = (pSearchFilter1Cnt == "") ? 0 : System.Convert.ToInt32(pSearchFilter1Cnt);
            int days2 = (pSearchFilter2Cnt == "") ? 0 : System.Convert.ToInt32(pSearchFilter2Cnt);
            this.mSearchFilterSend = ((pSearchFilter1 == "Y") ? DateTime.Now.Date.AddDays(-(double)days).ToString() : "");
            this.mSearchFilterNew = ((pSearchFilter2 == "Y") ? DateTime.Now.Date.AddDays(-(double)days2).ToString() : "");
            this.mUseDay = pUseDay;
            this.thread_mode = "search";
            // Clearing the set means a search replaces the current list instead of merging with
            // it.
            this.mSetPhone.Clear();
            SmsMsgBiz smsMsgBiz = new SmsMsgBiz();
            if (this.mSearchDate != "")
            {
                this.mStartDate = pStartDate.Replace("-", "");
                this.mEndDate = pEndDate.Replace("-", "");
            }
            // A new table is built here with the grid's column names. The worker fills it and the
            // completion handler binds it, so the grid keeps showing the old table until the
            // search ends.
            this.mDataTable = new System.Data.DataTable();
            this.mDataTable.Columns.Add("branchId", typeof(string));
            this.mDataTable.Columns.Add("수신번호", typeof(string));
            this.mDataTable.Columns.Add("고객명", typeof(string));
            this.mDataTable.Columns.Add("이용", typeof(string));
            this.mDataTable.Columns.Add("취소", typeof(string));
            this.mDataTable.Columns.Add("마일리지", typeof(string));
            this.mDataTable.Columns.Add("최근광고발송", typeof(string));
            this.mDataTable.Columns.Add("최초등록", typeof(string));
            this.mDataTable.Columns.Add("최근이용", typeof(string));
            this.mDataTable.Columns.Add("법인명", typeof(string));
            // Buttons are disabled and wait cursors shown until bw_SA_RunWorkerCompleted turns
            // them back on.
            this.btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            this.pictureLoading.Visible = true;
            if (!this.bw_search_cust.IsBusy)
            {
                this.bw_search_cust.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread and does one of three jobs chosen by thread_mode. It only
        /// fills fields such as mDataTable, mResultCnt and the counters. Binding the list and
        /// showing the outcome are left to bw_SA_RunWorkerCompleted, which runs on the UI thread.
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.thread_mode == "search")
            {
                // When no branch was chosen on the panel, users with either of the two listed
                // union IDs are limited to their own branch; for other users the empty value goes
                // to the query unchanged. The change stays in mSearchBranch after the search.
                if (this.mSearchBranch == "")
                {
                    if (this.mUserInfo.mUnionID == "000000" || this.mUserInfo.mUnionID == "AAAAAA")
                    {
                        this.mSearchBranch = this.mUserInfo.mBranchID;
                    }
                }
                SmsMsgBiz messageCust = new SmsMsgBiz();
                DataSet dataSet = messageCust.SelectCustList(this.mSearchDate, this.mStartDate, this.mEndDate, this.mSearchPart, this.mStartPart, this.mEndPart, this.mSearchType, this.mSearchVal, this.mSearchHead, this.mSearchBranch, this.mSearchCorp, this.mSearchGroup, this.mSearchFilter, this.mSearchFilterSend, this.mSearchFilterNew, this.mUserInfo.mUnionID, this.mUserInfo.mBranchID, this.mUseDay, "INT_MAIN");
                nSetCount = 0;
                if (dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    int num = -1;
                    // Rows are keyed by number without hyphens, so 010-1111-2222 and 01011112222
                    // count as one customer and only the first row is kept. Counts get thousand
                    // separators when the column holds numbers, so 1234 becomes 1,234; SendNow
                    // strips the commas again.
                    foreach (System.Data.DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        num++;
                        string text = dataRow["Cid1As"].ToString().Replace("-", "");
                        if (!this.mSetPhone.ContainsKey(text))
                        {
                            this.nSetCount++;
                            this.mSetPhone.Add(text, 1);
                            System.Data.DataRow dataRow2 = this.mDataTable.NewRow();
                            dataRow2["branchId"] = dataRow["branchId"];
                            dataRow2["수신번호"] = dataRow["Cid1As"];
                            dataRow2["고객명"] = dataRow["CustName"];
                            dataRow2["이용"] = string.Format("{0:#,##0}", dataRow["UseCnt"]);
                            dataRow2["취소"] = string.Format("{0:#,##0}", dataRow["CancelCnt"]);
                            dataRow2["마일리지"] = string.Format("{0:#,##0}", dataRow["Mileage"]);
                            dataRow2["최근광고발송"] = dataRow["smsAdverDate"];
                            dataRow2["최초등록"] = dataRow["WorkDay"];
                            dataRow2["최근이용"] = dataRow["LastDate"];
                            dataRow2["법인명"] = dataRow["CorpName"];
                            this.mDataTable.Rows.Add(dataRow2);
                        }
                    }
                    // The search returns here once rows were read. With no rows the table stays
                    // empty and the completion handler reports that nothing was found.
                    return;
                }
            }
            else
            {
                if (this.thread_mode == "open")
                {
                    // A file load builds a fresh table, so any earlier search result or loaded
                    // list is replaced rather than extended.
                    this.mDataTable = new System.Data.DataTable();
                    this.mDataTable.Columns.Add("branchId", typeof(string));
                    this.mDataTable.Columns.Add("수신번호", typeof(string));
                    this.mDataTable.Columns.Add("고객명", typeof(string));
                    this.mDataTable.Columns.Add("이용", typeof(string));
                    this.mDataTable.Columns.Add("취소", typeof(string));
                    this.mDataTable.Columns.Add("마일리지", typeof(string));
                    this.mDataTable.Columns.Add("최근광고발송", typeof(string));
                    this.mDataTable.Columns.Add("최초등록", typeof(string));
                    this.mDataTable.Columns.Add("최근이용", typeof(string));
                    this.mDataTable.Columns.Add("법인명", typeof(string));
                    int j = 0;
                    while (j < this.mListFile.Count)
                    {
                        string text2 = this.mListFile[j];
                        FileInfo fileInfo = new FileInfo(text2);
                        string text3 = fileInfo.Extension.ToLower();
                        // Excel files are read through OLE DB, using Jet for xls and ACE for xlsx,
                        // so the matching provider has to be installed. The connection string sets
                        // no header option, so the provider's default takes the first row as
                        // column names, which is where the sample files put their heading.
                        if (text3 == ".xls" || text3 == ".xlsx")
                        {
                            OleDbConnection oleDbConnection = null;
                            System.Data.DataTable oleDbSchemaTable = new System.Data.DataTable();
                            DataSet dataSet2 = new DataSet();
                            try
                            {
                                string text4 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + text2 + ";Extended Properties=Excel 8.0;";
                                if (text3 == ".xlsx")
                                {
                                    text4 = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source=" + text2 + ";Extended Properties=Excel 12.0";
                                }
                                oleDbConnection = new OleDbConnection(text4);
                                oleDbConnection.Open();
                                // Every sheet listed by the schema is read. Each Fill adds into
                                // the first table of the same DataSet, so later sheets bring
                                // earlier rows back into the loop, where the mSetPhone check skips
                                // them.
                                oleDbSchemaTable = oleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                                string[] array = new string[oleDbSchemaTable.Rows.Count];
                                int num2 = 0;
                                nSetCount = 0;
                                foreach (System.Data.DataRow dataRow in oleDbSchemaTable.Rows)
                                {
                                    array[num2] = dataRow["TABLE_NAME"].ToString();
                                    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter("SELECT * FROM [" + array[num2].Replace("]", "]]") + "]", text4);
                                    oleDbDataAdapter.Fill(dataSet2);
                                    if (dataSet2.Tables[0] != null && dataSet2.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (System.Data.DataRow dataRow2 in dataSet2.Tables[0].Rows)
                                        {
                                            // Only the first column is read. The key is the raw
                                            // value without hyphens, while the row shows the
                                            // result of CommonUtil.ConvertToValidFormat. A null or
                                            // empty result keeps the value out of both the table
                                            // and the set.
                                            string text5 = dataRow2[0].ToString().Replace("-", "");
                                            if (!this.mSetPhone.ContainsKey(text5))
                                            {
                                                string text6 = CommonUtil.ConvertToValidFormat(text5);
                                                if (text6 != null && text6 != "")
                                                {
                                                    this.nSetCount++;
                                                    this.mSetPhone.Add(text5, 1);
                                                    System.Data.DataRow dataRow3 = this.mDataTable.NewRow();
                                                    dataRow3["수신번호"] = text6;
                                                    this.mDataTable.Rows.Add(dataRow3);
                                                }
                                            }
                                        }
                                    }
                                    num2++;
                                }
                            }
                            catch (Exception)
                            {
                                // An error in a workbook shows this message and the loop moves on
                                // to the next file. Rows already added from that workbook stay in
                                // the table, and the finally block closes the connection either
                                // way.
                                MessageBox.Show("잘못 된 데이터가 있습니다", "파일목록불러오기");
                            }
                            finally
                            {
                                if (oleDbConnection != null)
                                {
                                    oleDbConnection.Close();
                                    oleDbConnection.Dispose();
                                }
                            }
                        }
                        else if (text3 == ".txt")
                        {
                            // Text files are read as EUC-KR with one number per line. Each line is
                            // trimmed and loses its hyphens, so 010-1111-2222 becomes the key
                            // 01011112222. A line is listed only when
                            // CommonUtil.ConvertToValidFormat returns a non-empty value.
                            StreamReader streamReader = new StreamReader(text2, Encoding.GetEncoding("euc-kr"));
                            string text7 = "";
                            while ((text7 = streamReader.ReadLine()) != null)
                            {
                                text7 = text7.Trim().Replace("-", "");
                                if (!this.mSetPhone.ContainsKey(text7))
                                {
                                    string text8 = CommonUtil.ConvertToValidFormat(text7);
                                    if (text8 != null && text8 != "")
                                    {
                                        this.mSetPhone.Add(text7, 1);
                                        this.nSetCount++;
                                        System.Data.DataRow dataRow4 = this.mDataTable.NewRow();
                                        dataRow4["수신번호"] = text8;
                                        this.mDataTable.Rows.Add(dataRow4);
                                    }
                                }
                            }
                            streamReader.Close();
                        }
                        else
                        {
                            // Reached only for a path that is not txt, xls or xlsx. The dialog and
                            // drop handlers already filter these out, and the loop then moves on
                            // to the next path.
                            MessageBox.Show("파일형식은 텍스트 및 엑셀에 제한됩니다", "파일목록불러오기");
                        }
                        j++;
                    }
                    return;
                }
                if (this.thread_mode == "send")
                {
                    try
                    {
                        SmsMsgBiz messageSend = new SmsMsgBiz();
                        // The group is registered first with the message, sender, booking time and
                        // row count. A numeric reply other than -999 serves as the key for the
                        // batch inserts. Any other reply becomes mResultCnt unchanged, so the
                        // completion handler shows the matching message.
                        string text9 = messageSend.InsertSmsMsgGroup(this.mSendNum, this.mSendLoop, this.mSendTime, this.mMsgType, this.sDataTable.Rows.Count, this.mSendMsg, this.mSendAttach, this.mSaveYN, this.mSearchBranch, this.mUserInfo.mBranchID, this.mUserInfo.mUserID);
                        if (CommonUtil.numericCheck(text9) && text9 != "-999")
                        {
                            string  string_temp = text9;
                            this.mSendCnt = 0;
                            this.mSelectCnt = this.sDataTable.Rows.Count;
                            this.mResultCnt = "0";
                            StringBuilder stringBuilder = null;
                            stringBuilder = new StringBuilder("");
                            // Each selected row becomes number,mileage,usecount| in the builder.
                            // Every 2000 rows the batch goes to InsertSmsMsgSend with its size and
                            // the total, so 4500 selected rows give calls carrying 2000, 2000 and
                            // 500 rows. mResultCnt keeps only the reply of the last call.
                            foreach (System.Data.DataRow dataRow5 in this.sDataTable.Rows)
                            {
                                stringBuilder.AppendFormat("{0},{1},{2}|", dataRow5["수신번호"].ToString().Replace("-", ""), dataRow5["mileage"].ToString(), dataRow5["useCnt"].ToString());
                                this.mSendCnt++;
                                if (this.mSendCnt.ToString() == "2000")
                                {
                                    this.mResultCnt = messageSend.InsertSmsMsgSend(string_temp, this.mSendCnt, this.mSelectCnt, this.mSendNum, stringBuilder.ToString(), this.mSendTime, this.mMsgType, this.mSendMsg, this.mSearchBranch, this.mUserInfo.mBranchID, this.mUserInfo.mUserID, this.mUserInfo.mUnionID);
                                    this.mSendCnt = 0;
                                    stringBuilder = null;
                                    stringBuilder = new StringBuilder("");
                                }
                            }
                            // After the loop, a non-empty builder holds the remainder. For an
                            // exact multiple such as 4000 rows it is empty and no further call is
                            // made, so the reply of the last full batch stands.
                            if (stringBuilder.ToString() != "")
                            {
                                this.mResultCnt = messageSend.InsertSmsMsgSend(string_temp, this.mSendCnt, this.mSelectCnt, this.mSendNum, stringBuilder.ToString(), this.mSendTime, this.mMsgType, this.mSendMsg, this.mSearchBranch, this.mUserInfo.mBranchID, this.mUserInfo.mUserID, this.mUserInfo.mUnionID);
                                return;
                            }
                        }
                        else
                        {
                            this.mResultCnt = text9;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure during the send shows the exception text and sets fail,
                        // which the completion handler reports.
                        MessageBox.Show(ex.ToString());
                        this.mResultCnt = "fail";
                    }
                }
            }
        }

        public void bw_SA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after each job and reads the fields the worker filled. A search or
        /// load shows the new list or an error text; a send shows its outcome and resets the send
        /// state. In every mode it then reloads fees, hides the loading image, enables the buttons
        /// and tells each search panel that its search has ended.
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.thread_mode == "search" || this.thread_mode == "open")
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
                    // Binding the new table replaces the grid rows; columns 2 to 6 are then
                    // centered.
                    this.dataRcvNum.DataSource = this.mDataTable;
                    this.dataRcvNum.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataRcvNum.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataRcvNum.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataRcvNum.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataRcvNum.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // The grid selects a row when it is bound. Clearing that selection means
                    // nothing is sent until the user selects rows, and the count label is
                    // refreshed to match.
                    this.dataRcvNum.ClearSelection();
                    this.UpdateSendCnt();
                    this.txtSendNum.Focus();
                    if (this.mDataTable.Rows.Count == 0)
                    {
                        MessageBox.Show("검색 된 결과가 없습니다", "검색결과");
                    }
                }
            }
            else if (this.thread_mode == "send")
            {
                // Result values are checked in this order: fail, -999, 0, timeout, then any other
                // non-numeric text, which is shown as it is, and finally a count. With 100
                // selected and a result of 93, the message reports 7 refused and 93 scheduled.
                if (this.mResultCnt == "fail")
                {
                    MessageBox.Show("문자발송에 실패하였습니다", "전송결과");
                }
                else if (this.mResultCnt == "-999")
                {
                    MessageBox.Show("발송지사의 캐쉬가 부족합니다", "전송결과");
                }
                else if (this.mResultCnt == "0")
                {
                    MessageBox.Show("수신거부고객으로 발송대상이 없습니다", "전송결과");
                }
                else if (this.mResultCnt == "timeout")
                {
                    MessageBox.Show("광고문자 발송가능시간이 아닙니다.", "전송결과");
                }
                else if (!CommonUtil.numericCheck(this.mResultCnt))
                {
                    MessageBox.Show(this.mResultCnt, "전송결과");
                }
                else
                {
                    MessageBox.Show(string.Concat(new string[]
                    {
                        "선택된고객: ",
                        string.Format("{0:#,##0}", this.mSelectCnt),
                        "명\n수신거부고객: ",
                        string.Format("{0:#,##0}", this.mSelectCnt - System.Convert.ToInt64(this.mResultCnt)),
                        "명\n발송예정고객: ",
                        string.Format("{0:#,##0}", this.mResultCnt),
                        "명 등록 성공되었습니다"
                    }), "전송결과");
                }
                // The send state is reset: counters go back to zero, the attachment is dropped so
                // SetSmsInfo falls back to SMS or LMS, the selection and snapshot are cleared, and
                // the save checkbox is unchecked. The message text itself is kept.
                this.mSendCnt = 0;
                this.mSelectCnt = 0;
                this.mResultCnt = "0";
                this.mSendAttach = "";
                this.lblAttach.Text = "";
                this.dataRcvNum.ClearSelection();
                this.sDataTable.Clear();
                this.UpdateSendCnt();
                this.SetSmsInfo();
                this.chkSaveYN.Checked = false;
                this.Cursor = Cursors.Arrow;
            }
            // The fee is reloaded after every run, including file loads, for whatever branch the
            // last search or send left in mSearchBranch, or the user's own branch when none.
            this.GetSmsFee(this.mSearchBranch == "" ? this.mUserInfo.mBranchID : this.mSearchBranch);
            this.pictureLoading.Visible = false;
            this.btnMode(true, Cursors.Default, Cursors.Hand);
            this.searchAll.SearchCustFinish();
            this.searchNew.SearchCustFinish();
            this.searchUse.SearchCustFinish();
            this.searchMileage.SearchCustFinish();
            this.searchSleep.SearchCustFinish();
            this.searchGroup.SearchCustFinish();
            this.searchDayUse.SearchCustFinish();
        }

        /// <summary>
        /// Enables or disables the list and send buttons together and sets the cursors.
        /// SelectCustList passes false with wait cursors, and the completion handler passes true
        /// with the default and hand cursors.
        /// </summary>
        private void btnMode(bool pMode, Cursor pCursor, Cursor bCursor)
        {
            this.btnReg.Enabled = pMode;
            this.btnTxtFile.Enabled = pMode;
            this.btnXlsFile.Enabled = pMode;
            this.btnResult.Enabled = pMode;
            this.btnAll.Enabled = pMode;
            this.btnPart.Enabled = pMode;
            this.btnCancel.Enabled = pMode;
            this.btnImgSend.EnableControl = pMode;
            this.Cursor = pCursor;
            this.btnReg.Cursor = bCursor;
            this.btnTxtFile.Cursor = bCursor;
            this.btnXlsFile.Cursor = bCursor;
            this.btnResult.Cursor = bCursor;
            this.btnAll.Cursor = bCursor;
            this.btnPart.Cursor = bCursor;
            this.btnCancel.Cursor = bCursor;
            this.btnImgSend.Cursor = bCursor;
            this.dataRcvNum.Cursor = bCursor;
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            this.OpenCustList();
        }

        /// <summary>
        /// Lets the user pick one or more list files. The picked paths are used only when the
        /// worker is idle. Anything other than txt, xls or xlsx is dropped without a message, and a
        /// message appears only when no path is left.
        /// </summary>
        private void OpenCustList()
        {
            string text = "";
            this.openFileDialog.InitialDirectory = @"C:\";
            this.openFileDialog.FileName = "";
            this.openFileDialog.Filter = "SMS Files|*.txt;*.xls;*.xlsx|txt(*.txt)|*.txt|xls(*.xls)|*.xls|xlsx(*.xlsx)|*.xlsx";
            this.openFileDialog.FilterIndex = 0;
            this.openFileDialog.Multiselect = true;
            DialogResult dialogResult = this.openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK && !this.bw_search_cust.IsBusy)
            {
                this.mListFile.Clear();
                int num = 0;
                while (num < this.openFileDialog.FileNames.Length)
                {
                    text = this.openFileDialog.FileNames[num];
                    FileInfo fileInfo = new FileInfo(text);
                    string text2 = fileInfo.Extension.ToLower();
                    if (text2 == ".txt" || text2 == ".xls" || text2 == ".xlsx")
                    {
                        this.mListFile.Add(text);
                    }
                    num++;
                }
                if (this.mListFile.Count > 0)
                {
                    this.OpenListFile();
                    return;
                }
                MessageBox.Show("등록가능한 파일형식이 아닙니다.\n텍스트,엑셀파일을 등록해주십시오", "파일목록불러오기");
            }
        }

        /// <summary>
        /// Accepts only file drops and shows a copy cursor for them; other data gets no effect, so
        /// DragDrop is not raised for it.
        /// </summary>
        private void dataRcvNum_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = (DragDropEffects.Copy | DragDropEffects.Scroll);
            }
        }

        /// <summary>
        /// Filters dropped paths the same way as OpenCustList and starts the load when any remain.
        /// </summary>
        private void dataRcvNum_DragDrop(object sender, DragEventArgs e)
        {
            string text = "";
            // A drop while the worker runs is refused: its list and mode are in use.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop) || this.bw_search_cust.IsBusy)
            {
                return;
            }
            this.mListFile.Clear();
            string[] array = (string[])e.Data.GetData(DataFormats.FileDrop);
            for (int i = 0; i < array.Length; i++)
            {
                text = array[i];
                FileInfo fileInfo = new FileInfo(text);
                string text2 = fileInfo.Extension.ToLower();
                if (text2 == ".txt" || text2 == ".xls" || text2 == ".xlsx")
                {
                    this.mListFile.Add(text);
                }
            }
            if (this.mListFile.Count > 0)
            {
                this.OpenListFile();
                return;
            }
            MessageBox.Show("등록가능한 파일형식이 아닙니다.\n텍스트,엑셀파일을 등록해주십시오", "파일목록불러오기");
        }

        /// <summary>
        /// Starts the file load job. Paths are sorted so files load in sorted order. Clearing
        /// mSetPhone means duplicates are checked only among the new files.
        /// </summary>
        private void OpenListFile()
        {
            this.mListFile.Sort();
            this.mSetPhone.Clear();
            this.nSetCount = 0;
            this.thread_mode = "open";
            this.Cursor = Cursors.WaitCursor;
            this.pictureLoading.Visible = true;
            if (!this.bw_search_cust.IsBusy)
            {
                this.bw_search_cust.RunWorkerAsync();
            }
            this.btnReg.Enabled = true;
        }

        /// <summary>
        /// Writes the sample text list: a heading line and three numbers, with and without hyphens,
        /// in EUC-KR, creating or overwriting the file. Any exception returns false instead of
        /// being passed on.
        /// </summary>
        public static bool Export2Text(string txt_file, ProgressBar prog)
        {
            bool result;
            try
            {
                FileStream fileStream = new FileStream(txt_file, FileMode.Create, FileAccess.Write);
                StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.GetEncoding("euc-kr"));
                streamWriter.WriteLine("수신번호");
                streamWriter.WriteLine("010-1111-2222");
                streamWriter.WriteLine("010-1111-2223");
                streamWriter.WriteLine("01011112224");
                streamWriter.Close();
                fileStream.Close();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Builds the sample workbook through Excel automation, so Excel must be installed. The
        /// heading and three numbers go into column A, and the apostrophe in the third keeps it as
        /// text so its leading zero survives. Alerts are switched off so SaveAs overwrites an
        /// existing file without asking, and the workbook is saved in the older xls format.
        /// </summary>
        public static bool Export2Excel(string excel_file, ProgressBar prog)
        {
            bool result;
            Microsoft.Office.Interop.Excel.ApplicationClass applicationClass = null;
            try
            {
                object missing = Type.Missing;
                applicationClass = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Microsoft.Office.Interop.Excel.Workbooks workbooks = applicationClass.Workbooks;
                Microsoft.Office.Interop.Excel.Workbook workbook = workbooks.Add(missing);
                Microsoft.Office.Interop.Excel.Sheets sheets = workbook.Worksheets;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets["Sheet1"];
                Microsoft.Office.Interop.Excel.Range range = worksheet.Cells;
                Microsoft.Office.Interop.Excel.Range range2 = (Microsoft.Office.Interop.Excel.Range)range.get_Item("4", "A");
                worksheet.Cells[1, 1] = "수신번호";
                worksheet.Cells[2, 1] = "010-1111-2222";
                worksheet.Cells[3, 1] = "'01011112223";
                worksheet.Cells[4, 1] = "010-1111-2224";
                applicationClass.DisplayAlerts = false;
                workbook.SaveAs(excel_file, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                applicationClass.Quit();
                // COM references are released after Quit, from the innermost range out to the
                // application, so these references do not keep the Excel process alive.
                foreach (object comObject in new object[] { range2, range, worksheet, sheets, workbook, workbooks, applicationClass })
                {
                    if (Marshal.IsComObject(comObject))
                    {
                        Marshal.ReleaseComObject(comObject);
                    }
                }
                applicationClass = null;
                result = true;
            }
            catch (Exception)
            {
                // A failure still ends the application that was started.
                if (applicationClass != null)
                {
                    applicationClass.Quit();
                }
                GC.Collect();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Asks for a file name, starting at C:\sample.txt, and writes the text sample there.
        /// DoEvents lets the closed dialog repaint away before the write runs on the UI thread.
        /// </summary>
        private void btnTxtFile_Click(object sender, EventArgs e)
        {
            string text = @"C:\";
            string text2 = text + "sample.txt";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "txt(*.txt)|*.txt|All Files(*.*)|*.*";
            saveFileDialog.InitialDirectory = text;
            saveFileDialog.FileName = text2;
            saveFileDialog.Title = "파일 이름을 선택해주세요.";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                text2 = saveFileDialog.FileName;
                Application.DoEvents();
                if (SmsSend.Export2Text(text2, null))
                {
                    MessageBox.Show("저장되었습니다.", "샘플파일저장");
                    return;
                }
                MessageBox.Show("저장 실패하였습니다.", "샘플파일저장");
            }
        }

        /// <summary>
        /// Shared save step for the Excel samples. The caller supplies the folder, default name and
        /// filter, and the chosen name goes to Export2Excel.
        /// </summary>
        private void SaveExel(string strFolder, string strFullPath, string strFilter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = strFilter;
            saveFileDialog.InitialDirectory = strFolder;
            saveFileDialog.FileName = strFullPath;
            saveFileDialog.Title = "파일 이름을 선택해주세요.";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                strFullPath = saveFileDialog.FileName;
                Application.DoEvents();
                if (SmsSend.Export2Excel(strFullPath, null))
                {
                    MessageBox.Show("저장되었습니다.", "샘플파일저장");
                    return;
                }
                MessageBox.Show("저장 실패하였습니다.", "샘플파일저장");
            }
        }

        private void btnXlsFile_Click(object sender, EventArgs e)
        {
            string text = @"C:\";
            string strFullPath = text + "sample.xls";
            string strFilter = "MS Excel(*.xls)|*.xls|All Files(*.*)|*.*";
            this.SaveExel(text, strFullPath, strFilter);
        }

        /// <summary>
        /// Offers sample.xlsx with an xlsx filter through the same SaveExel step.
        /// </summary>
        private void btnXlsxFils_Click(object sender, EventArgs e)
        {
            string text = @"C:\";
            string strFullPath = text + "sample.xlsx";
            string strFilter = "MS Excel(*.xlsx)|*.xlsx|All Files(*.*)|*.*";
            this.SaveExel(text, strFullPath, strFilter);
        }

        /// <summary>
        /// Selecting all rows raises SelectionChanged, which updates the count label.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            this.dataRcvNum.SelectAll();
        }

        /// <summary>
        /// Selects a range of rows by the 1-based numbers shown in the row headers. SelectForm
        /// returns a start and an end, and both become 0-based. The start is raised to 0 and the
        /// end lowered to the last row, so 5 to 20 on a 12-row grid selects indexes 4 to 11. The
        /// first selected row is then scrolled into view.
        /// </summary>
        private void btnPart_Click(object sender, EventArgs e)
        {
            if (this.mDataTable == null)
            {
                MessageBox.Show("범위선택할 대상이 없습니다", "범위선택");
                return;
            }
            SelectForm selectForm = new SelectForm();
            selectForm.ShowDialog();
            if (selectForm.mRetCode == SelectForm.RET_CANCEL)
            {
                return;
            }
            int num = selectForm.mStartNum - 1;
            int num2 = selectForm.mEndNum - 1;
            if (num < 0)
            {
                num = 0;
            }
            if (num2 > this.dataRcvNum.Rows.Count - 1)
            {
                num2 = this.dataRcvNum.Rows.Count - 1;
            }
            this.dataRcvNum.ClearSelection();
            // A start past the last row leaves the loop empty and makes the scroll line throw; the
            // empty catch then ends the call with no row selected.
            try
            {
                for (int i = num; i <= num2; i++)
                {
                    this.dataRcvNum.Rows[i].Selected = true;
                }
                this.dataRcvNum.FirstDisplayedCell = this.dataRcvNum.Rows[num].Cells[0];
                this.dataRcvNum.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clearing the selection also resets the count label through SelectionChanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.dataRcvNum.ClearSelection();
        }

        /// <summary>
        /// Converts a string to the system ANSI code page by calling WideCharToMultiByte twice. The
        /// first call, with no buffer, returns the byte count, which includes the terminating zero
        /// because the length is -1. The second call fills a StringBuilder of that capacity.
        /// </summary>
        private string ConvertToMutiByte(string str)
        {
            int byteCount = 0;
            uint codePage = System.Convert.ToUInt16(Encoding.Default.WindowsCodePage.ToString());
            byteCount = WideCharToMultiByte(codePage, 0u, str, -1, null, 0, IntPtr.Zero, IntPtr.Zero);
            StringBuilder stringBuilder = new StringBuilder(byteCount);
            WideCharToMultiByte(codePage, 0u, str, -1, stringBuilder, stringBuilder.Capacity, IntPtr.Zero, IntPtr.Zero);
            string result = stringBuilder.ToString();
            return result;
        }

        /// <summary>
        /// Opens the result view only when CommonUtil.CheckAuthMenu returns an empty string; any
        /// other return is shown as the refusal message.
        /// </summary>
        private void btnResult_Click(object sender, EventArgs e)
        {
            string text = CommonUtil.CheckAuthMenu("92", "2", this.mUserInfo.mUserID);
            if (text != "")
            {
                MessageBox.Show(text, "전송결과");
                return;
            }
            this.smsResult.Visible = true;
            this.smsResult.BringToFront();
        }

        /// <summary>
        /// Hides the result view so this control's own content shows again.
        /// </summary>
        public void ClearDisplay()
        {
            this.smsResult.Visible = false;
        }

        /// <summary>
        /// Opens the message format list as a modeless window with a back reference to this
        /// control.
        /// </summary>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            MessageCtrlList messageCtrlList = new MessageCtrlList();
            messageCtrlList.SaveSmsSend(this);
            messageCtrlList.Show();
        }

        /// <summary>
        /// Toggles the special-character panel; each click flips its visibility.
        /// </summary>
        private void btnIcon_Click(object sender, EventArgs e)
        {
            if (this.pnIcon.Visible)
            {
                this.pnIcon.Visible = false;
                return;
            }
            this.pnIcon.Visible = true;
        }

        /// <summary>
        /// Toggles the template panel the same way.
        /// </summary>
        private void btnTemplate_Click(object sender, EventArgs e)
        {
            if (this.pnTIcon.Visible)
            {
                this.pnTIcon.Visible = false;
                return;
            }
            this.pnTIcon.Visible = true;
        }

        /// <summary>
        /// Lets through digits, backspace and Enter, and swallows other characters. Enter also
        /// starts the send checks, the same path as clicking the send image.
        /// </summary>
        private void txtSendNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '\r')
            {
                this.SendMsg();
            }
        }

        /// <summary>
        /// Clears the 직접입력 placeholder or selects the existing number, then highlights the box. It
        /// resets the drop-down to its first row, which leaves the typed number in place because
        /// the drop-down handler copies only for indexes above 0.
        /// </summary>
        private void txtSendNum_Click(object sender, EventArgs e)
        {
            if (this.txtSendNum.Text == "직접입력")
            {
                this.txtSendNum.Focus();
                this.txtSendNum.Text = "";
            }
            else
            {
                this.txtSendNum.SelectAll();
            }
            this.txtSendNum.ForeColor = Color.Black;
            this.txtSendNum.BackColor = Color.Yellow;
            this.ddlSendNum.SelectedIndex = 0;
        }

        /// <summary>
        /// Appends text from the symbol or template picker. The append raises TextChanged, which
        /// applies the byte cap and updates the type label.
        /// </summary>
        public void SetMsgIcon(string pIcon)
        {
            this.txtMsg.Text += pIcon;
        }

        /// <summary>
        /// Caps the message by its byte count in the system ANSI code page: 88 bytes, or 4000 when
        /// extended sending is on. On a code page that uses two bytes per Hangul syllable, 44
        /// syllables already reach 88. Text at or over the cap is cut with CommonUtil.GetStr and
        /// the caret is put back where it was; the type and fee labels are then refreshed.
        /// </summary>
        private void txtMsg_TextChanged(object sender, EventArgs e)
        {
            int byteCount = Encoding.Default.GetByteCount(this.txtMsg.Text);
            int num = 88;
            if (this.mSmsExUseYN == "Y")
            {
                num = 4000;
            }
            if (byteCount >= num)
            {
                int selectionStart = this.txtMsg.SelectionStart;
                this.txtMsg.Text = CommonUtil.GetStr(this.txtMsg.Text, 0, num);
                this.txtMsg.SelectionStart = selectionStart;
            }
            this.SetSmsInfo();
        }

        /// <summary>
        /// At the cap, keys other than Delete are marked handled. Typed characters are stopped by
        /// the KeyPress handler, since setting Handled in KeyDown does not cancel KeyPress.
        /// </summary>
        private void txtMsg_KeyDown(object sender, KeyEventArgs e)
        {
            int byteCount = Encoding.Default.GetByteCount(this.txtMsg.Text);
            int num = 88;
            if (this.mSmsExUseYN == "Y")
            {
                num = 4000;
            }
            if (byteCount >= num && e.KeyCode.ToString() != "Delete")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// At the cap only backspace gets through, so the user can shorten the text but not add to
        /// it.
        /// </summary>
        private void txtMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            int byteCount = Encoding.Default.GetByteCount(this.txtMsg.Text);
            int num = 88;
            if (this.mSmsExUseYN == "Y")
            {
                num = 4000;
            }
            if (byteCount >= num)
            {
                char c = '\b';
                if (e.KeyChar != c)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Derives the message type and unit fee shown to the user. Up to 88 bytes is SMS with the
        /// advertising fee, and more is LMS with the LMS fee. Any attachment makes it MMS whatever
        /// the length, so a 90-byte text without a picture reads 90 Byte (LMS). SendMsg reads this
        /// label to block templates in long messages, so its wording matters.
        /// </summary>
        private void SetSmsInfo()
        {
            string text = "(SMS)";
            string text2 = this.mSmsAdverFee;
            int byteCount = Encoding.Default.GetByteCount(this.txtMsg.Text);
            if (byteCount > 88)
            {
                text = "(LMS)";
                text2 = this.mSmsLmsFee;
            }
            if (this.mSendAttach != "")
            {
                text = "(MMS)";
                text2 = this.mSmsMmsFee;
            }
            this.lblType.Text = System.Convert.ToString(byteCount) + " Byte " + text;
            this.lblCash.Text = "단가: " + text2 + "원(부가세포함)";
        }

        /// <summary>
        /// Replaces the message text with pMsg; pMsg2 is not used.
        /// </summary>
        public void CopyMsg(string pMsg, string pMsg2)
        {
            this.txtMsg.Text = pMsg;
        }

        /// <summary>
        /// The booking pickers can be edited only while booking is checked; SendMsg and SendNow
        /// read them only in that case.
        /// </summary>
        private void chkBookYN_CheckedChanged(object sender, EventArgs e)
        {
            this.dateBookDate.Enabled = this.chkBookYN.Checked;
            this.dateBookTime.Enabled = this.chkBookYN.Checked;
        }

        /// <summary>
        /// Any mouse button pressed on the send image starts the send checks.
        /// </summary>
        private void btnImgSend_OnMouseDown(object sender, MouseEventArgs e)
        {
            this.SendMsg();
        }

        /// <summary>
        /// Passes this control to the SmsNoti dialog and shows it modally.
        /// </summary>
        private void PopMsgNoti()
        {
            SmsNoti smsNoti = new SmsNoti();
            smsNoti.SaveData(this);
            smsNoti.ShowDialog();
        }

        /// <summary>
        /// Collects everything the send job needs on the UI thread and starts the worker. The
        /// booking time joins the picker date as yyyyMMdd and the time as HHmm, so 2:30 PM ends in
        /// 1430. The billing branch comes from the panel of the open tab; for an unknown tab name
        /// it is the user's own branch.
        /// </summary>
        public void SendNow()
        {
            this.mSendLoop = 1;
            this.mSendMsg = this.txtMsg.Text.Replace("`", "");
            this.mSendTime = "";
            if (this.chkBookYN.Checked)
            {
                this.mSendTime = string.Format("{0:yyyyMMdd}", System.Convert.ToDateTime(this.dateBookDate.Text)) + string.Format("{0:HHmm}", System.Convert.ToDateTime(this.dateBookTime.Text));
            }
            string name = this.tabSearch.SelectedTab.Name;
            string text = this.mUserInfo.mBranchID;
            if (name == "tabForm1")
            {
                text = this.searchAll.GetTargetBranch();
            }
            else if (name == "tabForm2")
            {
                text = this.searchNew.GetTargetBranch();
            }
            else if (name == "tabForm3")
            {
                text = this.searchUse.GetTargetBranch();
            }
            else if (name == "tabForm4")
            {
                text = this.searchMileage.GetTargetBranch();
            }
            else if (name == "tabForm5")
            {
                text = this.searchSleep.GetTargetBranch();
            }
            else if (name == "tabForm6")
            {
                text = this.searchGroup.GetTargetBranch();
            }
            else if (name == "tabForm7")
            {
                text = this.searchDayUse.GetTargetBranch();
            }
            string strParm3 = "";
            // A chosen picture is uploaded here, before the worker starts. mSendAttach is replaced
            // by the upload's reply, which the group insert then carries.
            if (this.mSendAttach != "")
            {
                FileInfo fileInfo = new FileInfo(this.mSendAttach);
                byte[] dat = CommonUtil.LoadBinFile(fileInfo.FullName);
                SmsMsgBiz messageSend = new SmsMsgBiz();
                strParm3 = messageSend.UploadFile(dat, "", fileInfo.Name.Replace(",", ""));
                this.mSendAttach = strParm3;
            }
            this.mSendNum = this.txtSendNum.Text;
            this.mSearchBranch = text;
            this.mSaveYN = (this.chkSaveYN.Checked ? "Y" : "N");
            this.sDataTable = new System.Data.DataTable();
            this.sDataTable.Columns.Add("수신번호", typeof(string));
            this.sDataTable.Columns.Add("mileage", typeof(string));
            this.sDataTable.Columns.Add("useCnt", typeof(string));
            // Only selected grid rows go into the snapshot, read by cell position: 1 for the
            // number, 5 for mileage and 3 for use count, with hyphens and thousand separators
            // removed. Rows loaded from files have no mileage or use values, so those fields go
            // out empty.
            for (int i = 0; i < this.dataRcvNum.Rows.Count; i++)
            {
                if (this.dataRcvNum.Rows[i].Selected)
                {
                    System.Data.DataRow dataRow = this.sDataTable.NewRow();
                    dataRow["수신번호"] = this.dataRcvNum.Rows[i].Cells[1].Value.ToString().Replace("-", "");
                    dataRow["mileage"] = this.dataRcvNum.Rows[i].Cells[5].Value.ToString().Replace(",", "");
                    dataRow["useCnt"] = this.dataRcvNum.Rows[i].Cells[3].Value.ToString().Replace(",", "");
                    this.sDataTable.Rows.Add(dataRow);
                }
            }
            // Only the send image is disabled for this job; the other buttons keep their state
            // until the completion handler calls btnMode.
            this.thread_mode = "send";
            this.btnImgSend.EnableControl = false;
            this.Cursor = Cursors.WaitCursor;
            this.pictureLoading.Visible = true;
            if (!this.bw_search_cust.IsBusy)
            {
                this.bw_search_cust.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs the checks before a send and stops at the first one that fails, with its own
        /// message. In order: menu permission, a list, a selection, a message, a sender, no
        /// templates in LMS or MMS, a booking time not in the past, the advert check and the sender
        /// number check. Only when all pass does it open the notice dialog.
        /// </summary>
        private void SendMsg()
        {
            string text = CommonUtil.CheckAuthMenu("91", "28", this.mUserInfo.mUserID);
            if (text != "")
            {
                MessageBox.Show(text, "발송하기");
                return;
            }
            if (this.mDataTable == null)
            {
                MessageBox.Show("수신대상을 등록하셔야 합니다", "발송하기");
                return;
            }
            if (this.dataRcvNum.SelectedRows.Count <= 0)
            {
                MessageBox.Show("선택된 수신대상이 없습니다", "발송하기");
                return;
            }
            if (this.txtMsg.Text == "")
            {
                MessageBox.Show("발송내역을 입력하십시오", "발송하기");
                this.txtMsg.Focus();
                return;
            }
            if (this.txtSendNum.Text.Replace("직접입력", "") == "")
            {
                MessageBox.Show("보내는 사람을 입력하십시오", "발송하기");
                this.txtSendNum.Focus();
                return;
            }
            // The template markers are refused once the type label names LMS or MMS. IndexOf
            // greater than 0 is enough because the label starts with the byte count.
            if ((this.txtMsg.Text.IndexOf("%마일리지%") >= 0 || this.txtMsg.Text.IndexOf("%이용횟수%") >= 0) && (this.lblType.Text.IndexOf("LMS") > 0 || this.lblType.Text.IndexOf("MMS") > 0))
            {
                MessageBox.Show("템플릿 사용시, LMS(MMS)는 사용불가합니다", "발송하기");
                this.txtMsg.Focus();
                return;
            }
            // Both times are rebuilt as strings with minute precision and parsed back, so a
            // booking in the current minute passes and only a strictly earlier minute is refused.
            if (this.chkBookYN.Checked)
            {
                string text2 = $"{DateTime.Now:yyyy-MM-dd}" + " " + $"{DateTime.Now:tt hh:mm}";
                string bookDate = $"{this.dateBookDate.Value:yyyy-MM-dd}";
                DateTime value = this.dateBookTime.Value;
                string text3 = bookDate + " " + $"{value:tt hh:mm}";
                if (System.Convert.ToDateTime(text2) > System.Convert.ToDateTime(text3))
                {
                    MessageBox.Show("예약시간이 설정이 잘못되었습니다", "발송하기");
                    return;
                }
            }
            string text4 = string.Empty;
            // A non-zero return from CommonUtil.CheckAdMessage stops the send and shows the text
            // it placed in text4.
            if (CommonUtil.CheckAdMessage(this.txtMsg.Text, this.txtSendNum.Text, ref text4) != 0)
            {
                MessageBox.Show(text4);
                return;
            }
            SmsMsgBiz messageSend = new SmsMsgBiz();
            // A non-empty reply from GetSpamDid for the sender number, with the placeholder
            // removed, is shown and stops the send.
            string spamDid = messageSend.GetSpamDid(this.txtSendNum.Text.Replace("직접입력", ""), "INT_MAIN");
            if (spamDid != "")
            {
                MessageBox.Show(spamDid);
                return;
            }
            this.PopMsgNoti();
        }

        /// <summary>
        /// Copies the chosen sender number into the box for any row after the first; choosing the
        /// first row leaves the box unchanged.
        /// </summary>
        private void ddlSendNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool flag = this.ddlSendNum.SelectedIndex > 0;
            if (flag)
            {
                this.txtSendNum.ForeColor = Color.Black;
                this.txtSendNum.Text = this.ddlSendNum.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Empties the list and the duplicate set while keeping the columns and the grid binding,
        /// then refreshes the count.
        /// </summary>
        public void dataClear()
        {
            this.mSetPhone.Clear();
            this.mDataTable.Clear();
            this.dataRcvNum.ClearSelection();
            this.UpdateSendCnt();
        }

        /// <summary>
        /// Keeps the count label in step with every selection change, including changes made in
        /// code.
        /// </summary>
        private void dataRcvNum_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateSendCnt();
        }

        /// <summary>
        /// Delete removes the selected rows when there are any.
        /// </summary>
        private void dataRcvNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Delete" && this.dataRcvNum.SelectedRows.Count > 0)
            {
                this.DeleteCust();
            }
        }

        /// <summary>
        /// A right-click on a data row opens a new menu at the cursor for deleting the selection or
        /// the whole list. The click does not change the selection, so deletion acts on the rows
        /// already selected.
        /// </summary>
        private void dataRcvNum_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem();
                toolStripMenuItem.Text = "선택삭제";
                toolStripMenuItem.Click += new EventHandler(delegate (object menuSender, EventArgs menuArgs)
                {
                    this.DeleteCust();
                });
                toolStripMenuItem2.Text = "전체삭제";
                toolStripMenuItem2.Click += new EventHandler(delegate (object menuSender, EventArgs menuArgs)
                {
                    this.DeleteCustAll();
                });
                contextMenuStrip.Items.Add(toolStripMenuItem);
                contextMenuStrip.Items.Add(toolStripMenuItem2);
                contextMenuStrip.Show(Control.MousePosition);
            }
        }

        private void dataRcvNum_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the list without the selected rows. It walks mDataTable rows and grid rows by
        /// the same index, so it relies on the grid showing rows in table order. Kept rows are
        /// copied cell by cell into a clone of the table, and removed numbers leave mSetPhone. With
        /// five rows and the second and fourth selected, the new table holds the first, third and
        /// fifth.
        /// </summary>
        private void DeleteCust()
        {
            this.Cursor = Cursors.WaitCursor;
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable = this.mDataTable.Clone();
            int num = 0;
            foreach (System.Data.DataRow dataRow in this.mDataTable.Rows)
            {
                if (!this.dataRcvNum.Rows[num].Selected)
                {
                    System.Data.DataRow dataRow2 = dataTable.NewRow();
                    for (int i = 0; i < this.dataRcvNum.Rows[num].Cells.Count; i++)
                    {
                        dataRow2[i] = this.dataRcvNum.Rows[num].Cells[i].Value;
                    }
                    dataTable.Rows.Add(dataRow2);
                }
                else
                {
                    this.mSetPhone.Remove(dataRow[1].ToString().Replace("-", ""));
                }
                num++;
            }
            this.mDataTable = dataTable;
            this.dataRcvNum.DataSource = dataTable;
            this.dataRcvNum.ClearSelection();
            this.UpdateSendCnt();
            this.txtSendNum.Focus();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears every row but keeps the table and binding, so the grid empties at once and later
        /// loads can add the same numbers again.
        /// </summary>
        private void DeleteCustAll()
        {
            this.Cursor = Cursors.WaitCursor;
            this.mSetPhone.Clear();
            this.mDataTable.Clear();
            this.dataRcvNum.ClearSelection();
            this.UpdateSendCnt();
            this.txtSendNum.Focus();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Draws the 1-based row number in the row header, right-aligned and vertically centered.
        /// The rectangle is 4 pixels narrower than the header so the text clears its right edge.
        /// These are the numbers btnPart_Click expects.
        /// </summary>
        private void dataRcvNum_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle bounds = e.RowBounds;
            Point location = bounds.Location;
            Rectangle r = new Rectangle(location.X, e.RowBounds.Location.Y, this.dataRcvNum.RowHeadersWidth - 4, e.RowBounds.Height);
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.dataRcvNum.RowHeadersDefaultCellStyle.Font, r, this.dataRcvNum.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            this.OpenAttach();
        }

        /// <summary>
        /// Lets the user attach a jpg picture. Each picked file is checked in turn, and mSendAttach
        /// ends as the last accepted path, whose name is shown. A file over 307200 bytes, which is
        /// 300 KB, cancels the attachment with a message, so a 310,000-byte picture is refused.
        /// </summary>
        private void OpenAttach()
        {
            string text = "";
            this.openFileDialog_attach.InitialDirectory = @"C:\";
            this.openFileDialog_attach.FileName = "";
            this.openFileDialog_attach.Filter = "SMS Files|*.jpg;";
            this.openFileDialog_attach.FilterIndex = 0;
            this.openFileDialog_attach.Multiselect = true;
            DialogResult dialogResult = this.openFileDialog_attach.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.mListFile_attach.Clear();
                int num = 0;
                while (num < this.openFileDialog_attach.FileNames.Length)
                {
                    this.mSendAttach = this.openFileDialog_attach.FileNames[num];
                    FileInfo fileInfo = new FileInfo(this.mSendAttach);
                    // Only jpg files are taken; a file of another type refuses the pick below.
                    if (fileInfo.Extension.ToLower() != ".jpg")
                    {
                        // The loop stops at that file, and jpg files accepted earlier in the same
                        // pick are discarded with it.
                        this.mListFile_attach.Clear();
                        break;
                    }
                    text = fileInfo.Name;
                    if (fileInfo.Length > 307200L)
                    {
                        MessageBox.Show("첨부파일은 300K를 넘지 못합니다", "사진첨부");
                        this.mSendAttach = "";
                        this.lblAttach.Text = "";
                        this.SetSmsInfo();
                        return;
                    }
                    this.mListFile_attach.Add(this.mSendAttach);
                    num++;
                }
                // An empty list clears the attachment, so SetSmsInfo drops back to SMS or LMS.
                if (this.mListFile_attach.Count == 0)
                {
                    MessageBox.Show("등록가능한 파일형식이 아닙니다.\njpg을 등록해주십시오", "사진첨부");
                    this.mSendAttach = "";
                    this.lblAttach.Text = "";
                    this.SetSmsInfo();
                    return;
                }
                // SetSmsInfo now sees a non-empty mSendAttach and shows MMS with its fee.
                this.lblAttach.Text = text;
                this.SetSmsInfo();
            }
        }

        private void btnImgSend_Load(object sender, EventArgs e)
        {
        }
    }
}
