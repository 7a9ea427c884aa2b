#region Imports

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using CustEx;
using CustEx.Common;

#endregion

namespace CustEx
{
    /// <summary>
    /// 고객 일괄 변경
    /// </summary>
    public partial class CustName : Form
    {
        #region 고객명변경

        #region 전역변수 선언

        BackgroundWorker bw_cust;
        int thread_mode;
        public DataTable sDataTable;
        public int mSendCnt;
        /// <summary>
        /// Read by the worker for the user and branch IDs, so SaveCustData must be called before a
        /// change is started.
        /// </summary>
        public Common.Commons.UserInfo mUserInfo;
        public CustData1 mCustData1;
        public CustData2 mCustData2;
        public CustData3 mCustData3;
        public CustData4 mCustData4;
        public CustData5 mCustData5;
        public CustData6 mCustData6;

        /// <summary>
        /// 고객 데이터 저장
        /// </summary>
        public void SaveCustData(Common.Commons.UserInfo pUserInfo, CustData1 pData1, CustData2 pData2, CustData3 pData3, CustData4 pData4, CustData5 pData5, CustData6 pData6)
        {
            mUserInfo = pUserInfo;
            mCustData1 = pData1;
            mCustData2 = pData2;
            mCustData3 = pData3;
            mCustData4 = pData4;
            mCustData5 = pData5;
            mCustData6 = pData6;
        }

        Common.Commons.FnInfo mFnInfo = new Common.Commons.FnInfo();
        Dictionary<string, int> mSetCust = new Dictionary<string, int>();
        string mResult = "";

        private string mCustName = "";
        public string mBranchId = "";
        public string mDbName = "";
        #endregion

        #region 폼 Load, Unload 이벤트
        public CustName()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); 
            InitializeComponent();
        }

        /// <summary>
        /// 폼 Load
        /// </summary>
        private void CustName_Load(object sender, EventArgs e)
        {
            // 쓰레드 생성
            bw_cust = new BackgroundWorker();
            bw_cust.WorkerSupportsCancellation = true;
            bw_cust.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_cust.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
            bw_cust.WorkerReportsProgress = true;
        }
        
        /// <summary>
        /// 고객명변경 쓰레드 DoWork
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        { 
            #region 일괄변경
            // The button handler sets thread_mode before RunWorkerAsync. Any other value leaves
            // the worker with nothing to do.
            if (thread_mode == mFnInfo.mFnBulk)
            {
                CustMngBiz biz = new CustMngBiz();
                mSendCnt = 0;
                StringBuilder oSendCnt = null;
                oSendCnt = new StringBuilder("");
                // sDataTable must be set before the button is clicked. Each row's 고객번호 is appended
                // with a trailing '|', so two rows give "A|B|".
                foreach (DataRow dr in sDataTable.Rows)
                {
                    oSendCnt.AppendFormat("{0}|", dr["고객번호"].ToString());
                    mSendCnt++;  

                    // Sends a batch every 9999 rows and starts a fresh buffer. For example, 20000
                    // rows go out as 9999, 9999 and 2.
                    if (mSendCnt.ToString() == "9999")
                    {
                        string reply = biz.SaveCustNameBulk(mBranchId, mCustName, oSendCnt.ToString(), mUserInfo.mUserID, mUserInfo.mBranchID, 21, mDbName);
                        // A refusal from an earlier batch is kept, so a later successful batch cannot hide it.
                        if (mResult == "") { mResult = reply; }

                        mSendCnt = 0;
                        oSendCnt = null;
                        oSendCnt = new StringBuilder("");
                    }
                }

                // Sends the remainder. An empty table, or an exact multiple of 9999 rows, makes no
                // call here.
                if (oSendCnt.ToString() != "")
                {
                    string reply = biz.SaveCustNameBulk(mBranchId, mCustName, oSendCnt.ToString(), mUserInfo.mUserID, mUserInfo.mBranchID, 21, mDbName);
                    // A refusal from an earlier batch is kept, so a later successful batch cannot hide it.
                    if (mResult == "") { mResult = reply; }
                }      
            } 
            #endregion
        }

        /// <summary>
        /// 고객명변경 쓰레드 완료 이벤트
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            #region 일괄변경
            // The worker was started from the button handler, so this runs on the UI thread.
            // Message boxes and disposing the form are allowed here.
            // Success is reported only when the worker finished and every batch was accepted.
            bool succeeded = e.Error == null && mResult == "";
            if (thread_mode == mFnInfo.mFnBulk)
            {
                if (e.Error != null) { MessageBox.Show(e.Error.Message, "고객명변경"); }
                else if (mResult != "") { MessageBox.Show(mResult, "고객명변경"); }
                mResult = ""; 

                // 데이터 테이블 초기화
                sDataTable.Clear();

                // 변경을 원했던 고객 초기화
                mSetCust.Clear(); 
            } 
            #endregion

            btnMode(true, Cursors.Default, Cursors.Hand);

            if (succeeded) { MessageBox.Show("고객명변경 성공", "고객명변경"); }

            // The calling screen reloads its list, so it shows the changed customers.
            if (mCustData1 != null) { mCustData1.SelectCustReload(); }
            else if (mCustData2 != null) { mCustData2.SelectCustReload(); }
            else if (mCustData3 != null) { mCustData3.SelectCustReload(); }
            else if (mCustData4 != null) { mCustData4.SelectCustReload(); }
            else if (mCustData5 != null) { mCustData5.SelectCustReload(); }
            else if (mCustData6 != null) { mCustData6.SelectCustReload(); }
            // Closes the dialog. The form cannot be shown again after this.
            this.Dispose();
        }

        #endregion

        /// <summary>
        /// 고객명변경 버튼 클릭
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Protection Logic
            DialogResult result = MessageBox.Show("선택된 고객을 고객명변경하시겠습니까?", "고객명변경", MessageBoxButtons.YesNo);
            if (result == DialogResult.No) { return; }

            // Copied on the UI thread so the worker reads a string and never touches the text box.
            // The text is taken as typed, line breaks included.
            mCustName = name.Text;

            // 선택한 고객 초기화
            mSetCust.Clear();

            // 일괄변경
            thread_mode = mFnInfo.mFnBulk;
            // Disabling the button blocks a second click while the worker runs. It is enabled
            // again on completion.
            btnMode(false, Cursors.WaitCursor, Cursors.WaitCursor);
            if (bw_cust.IsBusy != true) { bw_cust.RunWorkerAsync(); }
        }
        #endregion

        #region 공통함수

        /// <summary>
        /// 버튼 컨트롤 비/활성화
        /// </summary>
        private void btnMode(Boolean pMode, System.Windows.Forms.Cursor pCursor, System.Windows.Forms.Cursor bCursor)
        {
            btnChange.Enabled = pMode;
        }
        #endregion 
    }
}
