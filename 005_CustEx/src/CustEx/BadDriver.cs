/*
 * Shows a fixed-size dialog for managing a customer's list of barred drivers. On load it fetches
 * the drivers already registered for mCustSeq and mBranchId; the search box replaces that list
 * with matching drivers from the branch in mUserInfo. The register button acts on the selected
 * driver, and the right-click delete is offered only on the registered list; both go through
 * SaveCustBadDriver. That method writes to the database named for mArea, then to the allocation
 * database, and reloads the registered list. The caller must set the public fields and call
 * SaveUserInfo before any search or save.
 */
namespace CustEx
{
    using CustEx.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class BadDriver : Form
    {
        private Button btnConfirm_Can;
        private Button btnConfirm_Com;
        private PulseButton.PulseButton btnReg;
        private PulseButton.PulseButton btnSearch;
        private IContainer components;
        /// <summary>
        /// Column header fields keep their display titles as names; the first, 기사ID, is given width
        /// 0 so the driver ID stays hidden but still travels in sub-item 0.
        /// </summary>
        private ColumnHeader 기사ID;
        private ColumnHeader 기사명;
        private ColumnHeader 기사사번;
        private ColumnHeader 단말번호;
        private ColumnHeader 지사명;
        private ColumnHeader 제한해제일;
        private ColumnHeader 핸드폰번호;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private ImageList imgHeight;
        private GroupBox info;
        private ColumnHeader 사유;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label lblCar_Reg;
        private ListView listDriver;
        private TextBox memo;
        private CheckBox chkWarning;
        private DateTimePicker searchEndDay1;
        private TextBox searchValue;
        private Timer timer;
        private CommonProg.PainterPathGradient painterPathGradient1;
        /// <summary>
        /// Area key handed to Commons.GetDbName and Commons.GetDbAllocName to pick the two
        /// databases used by loading, searching and saving.
        /// </summary>
        public string mArea = "";
        public string mBranchId = "";
        public int mCustSeq;
        /// <summary>
        /// The corporate and customer data objects are set through the matching Save methods below
        /// and are not read anywhere in this form.
        /// </summary>
        public CorpData1 mCorpData1;
        public CustData1 mCustData1;
        public CustData2 mCustData2;
        public CustData3 mCustData3;
        public CustData4 mCustData4;
        public CustData5 mCustData5;
        public CustData6 mCustData6;
        public string mCid1 = "";
        /// <summary>
        /// True while listDriver shows the registered list and false after a search; the
        /// right-click delete menu is offered only when it is true.
        /// </summary>
        private bool mRight;
        /// <summary>
        /// Backing list rebuilt on every load or search and then copied into listDriver in one
        /// AddRange.
        /// </summary>
        private List<ListViewItem> mListDriver = new List<ListViewItem>();
        /// <summary>
        /// SearchDriver reads mBranchID and SaveCustBadDriver reads mUserID and mBranchID from it,
        /// so SaveUserInfo must run before either, or they throw on null.
        /// </summary>
        public CustEx.Common.Commons.UserInfo mUserInfo;

        public BadDriver()
        {
            // Double-buffered user painting is switched on before the controls are built, to
            // reduce flicker while the list redraws.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.InitializeComponent();
        }

        private void btnConfirm_Can_Click(object sender, EventArgs e)
        {
            // Closing is done by disposing the form directly.
            base.Dispose();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            this.SaveCustBadDriver("I");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchDriver();
        }

        private void chkWarning_Click(object sender, EventArgs e)
        {
            // When checked, no release date is sent on save (an empty string is passed), so the
            // picker is disabled to show that its value is ignored.
            if (chkWarning.Checked == true)
            {
                searchEndDay1.Enabled = false;
            }
            else
            {
                searchEndDay1.Enabled = true;
            }
        }

        private void BadDriver_Load(object sender, EventArgs e)
        {
            // With a non-empty mCid1, the title is prefixed by Commons.ConvertToCid of it in
            // brackets.
            if (mCid1 != "")
            {
                Text = "[" + Commons.ConvertToCid(mCid1) + "] 불량기사관리";
            }
            this.GetCustBadDriver();

            // Defaults the release date to tomorrow at midnight, the earliest value the picker
            // handlers accept.
            this.searchEndDay1.Value = System.DateTime.Now.AddDays(1).Date;
            // Syncs the picker with the checkbox, which the designer sets checked, so the picker
            // normally starts disabled.
            if (this.chkWarning.Checked == true)
            {
                this.searchEndDay1.Enabled = false;                
            }
            else
            {
                this.searchEndDay1.Enabled = true;                
            }

        }

        /// <summary>
        /// Loads the drivers registered for this customer and branch. Each row becomes an item
        /// whose sub-items follow the column order: ID, branch, name, driver number, terminal
        /// number, phone, reason, release date. An empty result leaves the list empty.
        /// </summary>
        private void GetCustBadDriver()
        {
            mListDriver.Clear();

            CustMngBiz biz = new CustMngBiz();
            string pDbName = Commons.GetDbName(mArea);

            //기사관리를 통하여 데이터 가져오기
            DataSet mCorpDomReqDs = biz.GetCustBad(mCustSeq, mBranchId, pDbName);

            if (mCorpDomReqDs.Tables[0] != null && mCorpDomReqDs.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in mCorpDomReqDs.Tables[0].Rows)
                {
                    ListViewItem item = new ListViewItem(dr["driverId"].ToString(), 0);
                    item.SubItems.Add(dr["branchName"].ToString());
                    item.SubItems.Add(dr["driverName"].ToString());
                    item.SubItems.Add(dr["driverNum"].ToString());
                    item.SubItems.Add(dr["pcsNum"].ToString());
                    item.SubItems.Add(dr["handPhone"].ToString());
                    item.SubItems.Add(dr["memo"].ToString());
                    item.SubItems.Add(dr["warningDate"].ToString());

                    mListDriver.Add(item);
                }
            }
            
            listDriver.BeginUpdate();
            listDriver.Items.Clear();
            listDriver.Items.AddRange(mListDriver.ToArray());
            listDriver.EndUpdate();

            // Marks the registered list as shown, which enables the right-click delete.
            mRight = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the load, click, key, close-up and validating
        /// handlers this form relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BadDriver));
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.listDriver = new ListView();
            this.기사ID = new ColumnHeader();
            this.지사명 = new ColumnHeader();
            this.기사명 = new ColumnHeader();
            this.기사사번 = new ColumnHeader();
            this.단말번호 = new ColumnHeader();
            this.핸드폰번호 = new ColumnHeader();
            this.사유 = new ColumnHeader();
            this.제한해제일 = new ColumnHeader();
            this.imgHeight = new ImageList(this.components);
            this.info = new GroupBox();
            this.searchValue = new TextBox();
            this.timer = new Timer(this.components);
            this.groupBox1 = new GroupBox();
            this.memo = new TextBox();
            this.groupBox3 = new GroupBox();
            this.searchEndDay1 = new DateTimePicker();
            this.chkWarning = new CheckBox();
            this.painterPathGradient1 = new CommonProg.PainterPathGradient();
            this.btnReg = new PulseButton.PulseButton();
            this.btnSearch = new PulseButton.PulseButton();
            this.groupBox2.SuspendLayout();
            this.info.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.FlatStyle = FlatStyle.System;
            this.groupBox2.ForeColor = SystemColors.ControlText;
            this.groupBox2.Location = new Point(0x10, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(500, 80);
            this.groupBox2.TabIndex = 0xda;
            this.groupBox2.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlDarkDark;
            this.label1.Location = new Point(3, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1e7, 12);
            this.label1.TabIndex = 0x60;
            this.label1.Text = "1. 불량기사 검색 후, 선택대상을 등록하시면, 고객 배차 시 등록된 기사는 배차제한됩니다";
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Crimson;
            this.label5.Location = new Point(3, 0x3a);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x1df, 12);
            this.label5.TabIndex = 0x5c;
            this.label5.Text = "3. 기 등록된 기사를 선택 후 오른쪽 마우스에서 삭제하시면, 배차대상기사로 변경됩니다";
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Crimson;
            this.label3.Location = new Point(3, 0x2e);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 12);
            this.label3.TabIndex = 0x5b;
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlDarkDark;
            this.label2.Location = new Point(3, 0x25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1a2, 12);
            this.label2.TabIndex = 0x58;
            this.label2.Text = "2. 검색은 기사명,기사사번,기사ID,핸드폰번호,단말기번호 로 검색가능합니다";
            this.listDriver.Columns.AddRange(new ColumnHeader[] { this.기사ID, this.지사명, this.기사명, this.기사사번, this.단말번호, this.핸드폰번호, this.사유, this.제한해제일 });
            this.listDriver.FullRowSelect = true;
            this.listDriver.GridLines = true;
            this.listDriver.HideSelection = false;
            this.listDriver.Location = new Point(0x10, 0xa7);
            this.listDriver.MultiSelect = false;
            this.listDriver.Name = "listDriver";
            this.listDriver.Size = new Size(500, 0xc3);
            this.listDriver.SmallImageList = this.imgHeight;
            this.listDriver.TabIndex = 0xd9;
            this.listDriver.UseCompatibleStateImageBehavior = false;
            this.listDriver.View = View.Details;
            this.listDriver.MouseClick += new MouseEventHandler(this.listDriver_MouseClick);
            this.기사ID.Text = "기사ID";
            this.기사ID.Width = 0;
            this.지사명.Text = "지사명";
            this.지사명.Width = 80;
            this.기사명.Text = "기사명";
            this.기사명.Width = 90;
            this.기사사번.Text = "기사사번";
            this.기사사번.Width = 80;
            this.단말번호.Text = "단말번호";
            this.단말번호.Width = 80;
            this.핸드폰번호.Text = "핸드폰번호";
            this.핸드폰번호.Width = 80;
            this.사유.Text = "사유";
            this.사유.Width = 160;
            this.제한해제일.Text = "제한해제일";
            this.제한해제일.Width = 80;
            this.imgHeight.ImageStream = (ImageListStreamer)resources.GetObject("imgHeight.ImageStream");
            this.imgHeight.TransparentColor = Color.Transparent;
            this.imgHeight.Images.SetKeyName(0, "imgHeight.JPG");
            this.info.Controls.Add(this.searchValue);
            this.info.Controls.Add(this.btnSearch);
            this.info.ForeColor = SystemColors.GradientActiveCaption;
            this.info.Location = new Point(0x10, 0x54);
            this.info.Name = "info";
            this.info.Size = new Size(0x100, 40);
            this.info.TabIndex = 0xd8;
            this.info.TabStop = false;
            this.info.Text = "기사를 검색하세요";
            this.searchValue.ForeColor = SystemColors.ControlText;
            this.searchValue.ImeMode = ImeMode.Hangul;
            this.searchValue.Location = new Point(8, 14);
            this.searchValue.Multiline = true;
            this.searchValue.Name = "searchValue";
            this.searchValue.Size = new Size(0xb1, 20);
            this.searchValue.TabIndex = 1;
            this.searchValue.KeyPress += new KeyPressEventHandler(this.searchValue_KeyPress);
            this.timer.Interval = 50;
            this.groupBox1.Controls.Add(this.memo);
            this.groupBox1.Controls.Add(this.btnReg);
            this.groupBox1.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new Point(0x10, 0x7d);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x144, 40);
            this.groupBox1.TabIndex = 0xd9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사유입력 후 불량기사등록";
            this.memo.ImeMode = ImeMode.Hangul;
            this.memo.Location = new Point(6, 14);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.Size = new Size(210, 20);
            this.memo.TabIndex = 1;
            this.groupBox3.Controls.Add(this.searchEndDay1);
            this.groupBox3.Controls.Add(this.chkWarning);
            this.groupBox3.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox3.Location = new Point(0x130, 0x54);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0xd4, 40);
            this.groupBox3.TabIndex = 0xda;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "제한해제일 설정";
            this.searchEndDay1.CustomFormat = "";
            this.searchEndDay1.Format = DateTimePickerFormat.Short;
            this.searchEndDay1.Location = new Point(10, 13);
            this.searchEndDay1.Name = "searchEndDay1";
            this.searchEndDay1.Size = new Size(0x6a, 0x15);
            this.searchEndDay1.TabIndex = 0x1aa;
            this.searchEndDay1.Value = new DateTime(0x7dc, 9, 4, 0, 0, 0, 0);
            this.searchEndDay1.Validating += new CancelEventHandler(this.searchEndDay1_Validating);
            this.searchEndDay1.CloseUp += new EventHandler(this.searchEndDay1_CloseUp);
            this.chkWarning.AutoSize = true;
            this.chkWarning.Checked = true;
            this.chkWarning.CheckState = CheckState.Checked;
            this.chkWarning.Font = new Font("굴림", 9f);
            this.chkWarning.Location = new Point(0x7f, 0x10);
            this.chkWarning.Name = "chkWarning";
            this.chkWarning.Size = new Size(60, 0x10);
            this.chkWarning.TabIndex = 0x1ab;
            this.chkWarning.Text = "미사용";
            this.chkWarning.UseVisualStyleBackColor = true;
            this.chkWarning.Click += new EventHandler(this.chkWarning_Click);
            this.painterPathGradient1.BlockLineColor = Color.CornflowerBlue;
            this.painterPathGradient1.BlockPercent = 100f;
            this.painterPathGradient1.BlockScroll = false;
            this.painterPathGradient1.BlockSmooth = true;
            this.painterPathGradient1.ColorCentre = SystemColors.HighlightText;
            this.painterPathGradient1.ColorCorner = Color.CornflowerBlue;
            this.painterPathGradient1.ColorHorizontal = Color.CornflowerBlue;
            this.painterPathGradient1.ColorVertical = Color.CornflowerBlue;
            this.painterPathGradient1.Shape = CommonProg.PainterPathGradient.Shapes.Diamond;
            this.btnReg.ButtonColorBottom = Color.LightSkyBlue;
            this.btnReg.ButtonColorTop = Color.DodgerBlue;
            this.btnReg.CornerRadius = 3;
            this.btnReg.Cursor = Cursors.Hand;
            this.btnReg.ForeColor = SystemColors.ControlLightLight;
            this.btnReg.Location = new Point(0xe0, 13);
            this.btnReg.Name = "btnReg";
            this.btnReg.PulseSpeed = 1000f;
            this.btnReg.PulseWidth = 1;
            this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Squares;
            this.btnReg.Size = new Size(0x5e, 0x16);
            this.btnReg.TabIndex = 7;
            this.btnReg.Text = "불량기사등록";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            this.btnSearch.ButtonColorBottom = Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = Cursors.Hand;
            this.btnSearch.ForeColor = SystemColors.ControlLightLight;
            this.btnSearch.Location = new Point(0xc0, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 1000f;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Squares;
            this.btnSearch.Size = new Size(0x39, 0x16);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            base.ClientSize = new Size(0x210, 0x170);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.listDriver);
            base.Controls.Add(this.info);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BadDriver";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "불량기사관리";
            base.Load += new EventHandler(this.BadDriver_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.info.ResumeLayout(false);
            this.info.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            base.ResumeLayout(false);
        }

        private void listDriver_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens only for a single selected row on the registered list (mRight) with the right
            // button; search results get no menu.
            if (this.mRight && (listDriver.SelectedItems.Count == 1) && (e.Button == MouseButtons.Right))
            {
                // A new menu is built on each right-click, and its item deletes the bar on the
                // selected driver. Once it has closed and its click has run, it is disposed.
                ContextMenuStrip strip = new ContextMenuStrip();
                // BeginInvoke delays the dispose until after the current message, so the menu
                // item's Click handler still runs.
                strip.Closed += delegate { this.BeginInvoke(new MethodInvoker(strip.Dispose)); };
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = "불량기사삭제";
                item.Click += delegate(object o, EventArgs ev)
                {
                    this.SaveCustBadDriver("D");
                };
                strip.Items.Add(item);
                strip.Show(Form.MousePosition);
            }
        }

        public void SaveCorpData1(CorpData1 pCorpData1)
        {
            this.mCorpData1 = pCorpData1;
        }

        /// <summary>
        /// pMode "I" registers the selected driver and any other value removes it; the mode picks
        /// the wording of the confirmation and which allocation call runs.
        /// </summary>
        private void SaveCustBadDriver(string pMode)
        {
            string str = "";
            string pDriverId = "";
            string pMsg = "";
            if (listDriver.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so the first selected index is the only one.
                int index = this.listDriver.SelectedIndices[0];
                if (pMode == "I")
                {
                    pMsg = "배차제한";
                }
                else
                {
                    pMsg = "배차제한해제";
                }

                // The prompt names the customer (mCid1) and the driver name from sub-item 2.
                if (MessageBox.Show(this.mCid1 + "에 " + this.listDriver.Items[index].SubItems[2].Text + "기사님은 " + pMsg + "됩니다.\n" + pMsg + "을(를) 진행하시겠습니까?",
                                            "불량기사관리", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // The driver ID comes from the hidden first column.
                        pDriverId = this.listDriver.Items[index].SubItems[0].Text;

                        CustMngBiz biz = new CustMngBiz();
                        string pDbName = Commons.GetDbName(mArea);
                        string pAllocDbName = Commons.GetDbAllocName(mArea);

                        // The release date argument is empty when the checkbox is checked.
                        // Otherwise it is the picker text with dashes removed and its first two
                        // characters dropped, so a yyyy-MM-dd short date yields a six-digit yyMMdd
                        // string.
                        str = biz.SaveCustBadDriver(10001, this.mCustSeq, this.mBranchId, pDriverId, this.memo.Text, pMode,
                                                    this.chkWarning.Checked == true ? "" : this.searchEndDay1.Text.Replace("-", "").Substring(2),
                                                    this.mUserInfo.mUserID, this.mUserInfo.mBranchID, 21, pDbName);

                        // A non-empty result is shown as a message and ends the step, so the
                        // allocation database is left unchanged.
                        if (str != "")
                        {
                            MessageBox.Show(str, "불량기사등록");
                        }
                        else
                        {
                            if (pMode == "I")
                                str = biz.InsertCustBadDriver(10001, this.mCustSeq, this.mBranchId, pDriverId,
                                                                this.chkWarning.Checked == true ? "" : this.searchEndDay1.Text.Replace("-", "").Substring(2),
                                                                pAllocDbName);
                            else
                                str = biz.DeleteCustBadDriver(10001, this.mCustSeq, this.mBranchId, pDriverId, pAllocDbName);
                            // A refusal from the allocation database is shown too.
                            if (str != "")
                            {
                                MessageBox.Show(str, "불량기사등록");
                            }

                            // Reloading always shows the registered list afterwards, even when the
                            // save began from search results, and sets mRight again.
                            this.GetCustBadDriver();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any failure is shown with its full exception text, and the list is not
                        // reloaded.
                        MessageBox.Show(exception.ToString(), "불량기사등록");
                    }
                }
                else //아니요
                {
                    // Only this step is cancelled; the dialog stays open.
                    return;
                }
            }
            else
            {
                MessageBox.Show("등록 할 대상이 없습니다", "불량기사등록");
            }
            
        }

        public void SaveCustData1(CustData1 pCustData1)
        {
            this.mCustData1 = pCustData1;
        }

        public void SaveCustData2(CustData2 pCustData2)
        {
            this.mCustData2 = pCustData2;
        }

        public void SaveCustData3(CustData3 pCustData3)
        {
            this.mCustData3 = pCustData3;
        }

        public void SaveCustData4(CustData4 pCustData4)
        {
            this.mCustData4 = pCustData4;
        }

        public void SaveCustData5(CustData5 pCustData5)
        {
            this.mCustData5 = pCustData5;
        }

        public void SaveCustData6(CustData6 pCustData6)
        {
            this.mCustData6 = pCustData6;
        }

        public void SaveUserInfo(CustEx.Common.Commons.UserInfo pUserInfo)
        {
            this.mUserInfo = pUserInfo;
        }

        private void searchEndDay1_CloseUp(object sender, EventArgs e)
        {
            DateTime day = this.searchEndDay1.Value;
            // The date must be later than today; today or earlier is reported and reset to
            // tomorrow.
            if (day.Date <= System.DateTime.Today)
            {
                System.Windows.Forms.MessageBox.Show("제한해제일은 오늘 이후 일자로 지정하셔야합니다.", "등록");
                this.searchEndDay1.Value = System.DateTime.Now.AddDays(1).Date;
                return;
            }
        }

        /// <summary>
        /// Applies the same check as CloseUp when focus leaves the picker, catching dates typed
        /// rather than picked, and never cancels the focus change.
        /// </summary>
        private void searchEndDay1_Validating(object sender, CancelEventArgs e)
        {
            DateTime day = this.searchEndDay1.Value;
            if (day.Date <= System.DateTime.Today)
            {
                System.Windows.Forms.MessageBox.Show("제한해제일은 오늘 이후 일자로 지정하셔야합니다.", "등록");
                this.searchEndDay1.Value = System.DateTime.Now.AddDays(1).Date;
                return;
            }
        }

        private void searchValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // searchValue is multiline, so marking Enter as handled keeps it from inserting a line
            // break after the search starts.
            if (e.KeyChar == '\r')
            {
                SearchDriver();
                e.Handled = true;
            }
        }

        private void SearchDriver()
        {
            // Fewer than two characters only shows a message, and the list is left unchanged.
            if (this.searchValue.Text.Length < 2)
            {
                MessageBox.Show("검색어는 2글자 이상부터 가능합니다", "불량기사관리");
            }
            else
            {
                mListDriver.Clear();

                CustMngBiz biz = new CustMngBiz();
                string pDbName = Commons.GetDbName(mArea);
                //기사관리를 통하여 데이터 가져오기
                DataSet mCorpDomReqDs = biz.SearchDriver(this.searchValue.Text, mUserInfo.mBranchID, pDbName);

                if (mCorpDomReqDs.Tables[0] != null && mCorpDomReqDs.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in mCorpDomReqDs.Tables[0].Rows)
                    {
                        ListViewItem item = new ListViewItem(dr["driverId"].ToString(), 0);
                        item.SubItems.Add(dr["branchName"].ToString());
                        item.SubItems.Add(dr["driverName"].ToString());
                        item.SubItems.Add(dr["driverNum"].ToString());
                        item.SubItems.Add(dr["pcsNum"].ToString());
                        item.SubItems.Add(dr["handPhone"].ToString());
                        item.SubItems.Add(dr["memo"].ToString());
                        // Search results carry no release date, so the last column is left blank.
                        item.SubItems.Add("");

                        mListDriver.Add(item);
                    }
                }

                listDriver.BeginUpdate();
                listDriver.Items.Clear();
                listDriver.Items.AddRange(mListDriver.ToArray());
                listDriver.EndUpdate();

                // Search results cannot be deleted through the right-click menu.
                mRight = false;
            }
        }
    }
}
