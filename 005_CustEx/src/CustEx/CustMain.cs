/*
 * Builds a tabbed main window. InitializeComponent creates twelve list screens and wraps each one
 * in a tab page through AddPage, so the tabs appear in call order. SaveCustInit runs afterwards:
 * it sets the title and passes the login info to the screen that is the first control of every tab
 * page. Closing the window disposes the stored CustInit object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CustEx.Common;

namespace CustEx
{
    /// <summary>
    /// 고객관리 메인화면 : 목록 화면들을 탭으로 띄운다
    /// </summary>
    public partial class CustMain : Form
    {
        /// <summary>
        /// Null until SaveCustInit stores it; CustMain_FormClosed disposes it.
        /// </summary>
        private CustInit mInit;

        public CustData1 custData1;
        public CustData2 custData2;
        public CustData3 custData3;
        public CustData4 custData4;
        public CustData5 custData5;
        public CustData6 custData6;
        public CustData7 custData7;
        public CustData8 custData8;
        public CustData9 custData9;
        public CustDataMileage custDataMileage;
        public CorpData1 corpData1;
        public Place place;
        private TabControl tabMain;

        public CustMain()
        {
            // $> 부드러운 에니메이션
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        /// <summary>
        /// CustInit 에서 로그인 직후 한 번 부른다. 화면마다 로그인 정보를 넘기고 목록을 조회한다.
        /// </summary>
        public void SaveCustInit(Commons.UserInfo pUserInfo, CustInit pData)
        {
            this.Text = "고객관리프로그램 (" + pUserInfo.mBranchName + " - " + pUserInfo.mUserName + ")";
            this.mInit = pData;
            // The cast relies on AddPage making each screen its page's only control, and it throws
            // InvalidCastException for a page whose first control is not a CustList.
            foreach (TabPage page in tabMain.TabPages)
                ((CustList)page.Controls[0]).SaveUserInfo(pUserInfo);
        }

        private void CustMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // mInit 는 Application.Run 의 폼이라 Dispose 하면 프로그램이 끝난다
            mInit.Dispose();
        }

        private void AddPage(CustList pScreen, string pText)
        {
            TabPage page = new TabPage(pText);
            // Fill docking makes the screen resize along with its tab page and the window.
            pScreen.Dock = DockStyle.Fill;
            page.Controls.Add(pScreen);
            tabMain.TabPages.Add(page);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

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
            this.tabMain = new TabControl();
            this.custData1 = new CustData1();
            this.custData2 = new CustData2();
            this.custData3 = new CustData3();
            this.custData4 = new CustData4();
            this.custData5 = new CustData5();
            this.custData6 = new CustData6();
            this.custData7 = new CustData7();
            this.custData8 = new CustData8();
            this.custData9 = new CustData9();
            this.custDataMileage = new CustDataMileage();
            this.corpData1 = new CorpData1();
            this.place = new Place();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            AddPage(this.custData1, "고객조회1");
            AddPage(this.custData2, "고객조회2");
            AddPage(this.custData3, "고객조회3");
            AddPage(this.custData4, "고객조회4");
            AddPage(this.custData5, "고객조회5");
            AddPage(this.custData6, "그룹별고객");
            AddPage(this.custData7, "고객조회7");
            AddPage(this.custData8, "고객조회8");
            AddPage(this.custData9, "고객조회9");
            AddPage(this.custDataMileage, "마일리지고객");
            AddPage(this.corpData1, "법인관리");
            AddPage(this.place, "업소관리");
            // 
            // CustMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "CustMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "고객관리프로그램";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustMain_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
