/*
 * Shows an SMS verification dialog that checks a typed code and then starts one download on a
 * target the caller stored. Before showing the form, callers set mValidMobileNum and mValidNum and
 * hand over a target through one of the Save methods. On load the dialog shows the mobile number.
 * On confirm it compares the typed text with mValidNum, runs the download of the first stored
 * target in a fixed order, and disposes itself.
 */
namespace CustEx
{
    using static CustEx.Common.Commons;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Auth : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label info;
        private Label label2;
        private PulseButton.PulseButton btnConfirm;
        private TextBox authNum;
        public CustData1 mCustData1;
        public CustData2 mCustData2;
        public CustData3 mCustData3;
        public CustData4 mCustData4;
        public CustData5 mCustData5;
        public CustData6 mCustData6;
        public CustData7 mCustData7;
        public CustData8 mCustData8;
        public CustData9 mCustData9;
        public CustDataMileage mCustDataMileage;
        public CorpData1 mCorpData1;
        public Place mPlaceSearch;
        public string mValidMobileNum;
        public string mValidNum;
        public string mWorkSeq;

        /// <summary>
        /// Setting these three paint styles together with DoubleBuffered draws the form through an
        /// off-screen buffer, which cuts flicker on repaint.
        /// </summary>
        public Auth()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.InitializeComponent();
        }

        private void Auth_Load(object sender, EventArgs e)
        {
            // This runs on Load, so mValidMobileNum must be assigned before the form is shown. A
            // null number just concatenates as empty brackets.
            this.info.Text = "[" + this.mValidMobileNum + "]연락처로 인증번호가 발송되었습니다";
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The blank input is checked first so it gets its own prompt instead of a mismatch
            // message.
            if (this.authNum.Text == "")
            {
                MessageBox.Show("인증번호를 입력하십시오", "인증");
            }
            else if (this.mValidNum != this.authNum.Text)
            {
                MessageBox.Show("인증번호가 일치하지않습니다", "인증");
            }
            else
            {
                // Only the first non-null target in this order is downloaded. For example, if both
                // mCustData2 and mCorpData1 were saved, only mCustData2.DownCust runs.
                if (this.mCustData1 != null)
                {
                    this.mCustData1.DownCust();
                }
                else if (this.mCustData2 != null)
                {
                    this.mCustData2.DownCust();
                }
                else if (this.mCustData3 != null)
                {
                    this.mCustData3.DownCust();
                }
                else if (this.mCustData4 != null)
                {
                    this.mCustData4.DownCust();
                }
                else if (this.mCustData5 != null)
                {
                    this.mCustData5.DownCust();
                }
                else if (this.mCustData6 != null)
                {
                    this.mCustData6.DownCust();
                }
                else if (this.mCustData7 != null)
                {
                    this.mCustData7.DownCust();
                }
                else if (this.mCustData8 != null)
                {
                    this.mCustData8.DownCust();
                }
                else if (this.mCustData9 != null)
                {
                    this.mCustData9.DownCust();
                }
                else if (this.mCustDataMileage != null)
                {
                    this.mCustDataMileage.DownCust();
                }
                else if (this.mCorpData1 != null)
                {
                    this.mCorpData1.DownCorp();
                }
                else if (this.mPlaceSearch != null)
                {
                    this.mPlaceSearch.DownPlace();
                }
                else
                {
                    // This is reached only when no target was saved. The base version does
                    // nothing, so a subclass must override it to act.
                    this.DownOther();
                }
                // The dialog is disposed only after a matching code, so a wrong or empty entry
                // leaves it open for another try.
                base.Dispose();
            }
        }

        /// <summary>
        /// The download of a target that another program's screen saved into this dialog.
        /// </summary>
        protected virtual void DownOther()
        {
        }

        /// <summary>
        /// This method is called from base.Dispose() with disposing true. components is never
        /// created in InitializeComponent, so it stays null and only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the two handlers. Click goes to btnConfirm_Click and Load
        /// goes to Auth_Load, which replaces the placeholder text of info.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.authNum = new TextBox();
            this.btnConfirm = new PulseButton.PulseButton();
            this.info = new Label();
            this.label2 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.authNum);
            this.groupBox1.Controls.Add(this.btnConfirm);
            this.groupBox1.ForeColor = SystemColors.GradientActiveCaption;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x135, 0x2e);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SMS인증-인증번호입력 후 확인버튼을 누르십시오";
            this.authNum.ForeColor = SystemColors.ControlText;
            this.authNum.ImeMode = ImeMode.Hangul;
            this.authNum.Location = new Point(6, 0x12);
            this.authNum.Multiline = true;
            this.authNum.Name = "authNum";
            this.authNum.Size = new Size(0x7e, 20);
            this.authNum.TabIndex = 9;
            this.btnConfirm.ButtonColorBottom = Color.LightSkyBlue;
            this.btnConfirm.ButtonColorTop = Color.DodgerBlue;
            this.btnConfirm.CornerRadius = 3;
            this.btnConfirm.Cursor = Cursors.Hand;
            this.btnConfirm.ForeColor = SystemColors.ControlLightLight;
            this.btnConfirm.Location = new Point(0x8a, 0x11);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PulseSpeed = 1000f;
            this.btnConfirm.PulseWidth = 1;
            this.btnConfirm.ShapeType = PulseButton.PulseButton.Shape.RoundedRect;
            this.btnConfirm.Size = new Size(0x56, 0x16);
            this.btnConfirm.TabIndex = 8;
            this.btnConfirm.Text = "인증번호확인";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.info.AutoSize = true;
            this.info.ForeColor = Color.Crimson;
            this.info.Location = new Point(8, 0x45);
            this.info.Name = "info";
            this.info.Size = new Size(0x11c, 12);
            this.info.TabIndex = 1;
            this.info.Text = "본인 SMS인증연락처로 인증번호가 발송되었습니다";
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlDarkDark;
            this.label2.Location = new Point(8, 0x54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x139, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "메시지가 도착하지 않으면 휴대폰 번호를 확인해주십시오";
            this.AutoScaleDimensions = new SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(0x14d, 110);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.info);
            base.Controls.Add(this.groupBox1);
            base.DoubleBuffered = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Auth";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "인증";
            base.Load += new EventHandler(this.Auth_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Each Save method only stores a reference and does not clear the others. If several are
        /// called, all stay set and the order in btnConfirm_Click decides which one is used.
        /// </summary>
        public void SaveCorpData1(CorpData1 pCorpData1)
        {
            this.mCorpData1 = pCorpData1;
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

        public void SaveCustData7(CustData7 pCustData7)
        {
            this.mCustData7 = pCustData7;
        }

        public void SaveCustData8(CustData8 pCustData8)
        {
            this.mCustData8 = pCustData8;
        }

        public void SaveCustData9(CustData9 pCustData9)
        {
            this.mCustData9 = pCustData9;
        }

        public void SaveCustDataMileage(CustDataMileage pCustDataMileage)
        {
            this.mCustDataMileage = pCustDataMileage;
        }

        public void SavePlaceSearch(Place pPlaceSearch)
        {
            this.mPlaceSearch = pPlaceSearch;
        }

        public void SaveUserInfo(UserInfo pUserInfo)
        {
            this.mUserInfo = pUserInfo;
        }

        public UserInfo mUserInfo;
    }
}
