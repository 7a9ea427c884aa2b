using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 문자거부 일괄등록
    /// </summary>
    public partial class MsgDeny : Form
    {
        /// <summary>
        /// Runs the uploads off the UI thread. The completed handler runs on the UI thread and
        /// re-enables the button there.
        /// </summary>
        BackgroundWorker bw_deny;
        public DataTable sDataTable;
        public int mSendCnt;
        public CommonUtil.UserInfo mUserInfo;
        public SmsResultTarget mSmsResultTarget;
        string mResult = "";
        bool mSysYN;
        bool mAdverYN;

        public string mBranchId = "";

        /// <summary>
        /// 고객 데이터 저장
        /// </summary>
        public void SaveCustData(CommonUtil.UserInfo pUserInfo, SmsResultTarget pSmsResultTarget)
        {
            mUserInfo = pUserInfo;
            mSmsResultTarget = pSmsResultTarget;
        }

        public MsgDeny()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();

            bw_deny = new BackgroundWorker();
            bw_deny.DoWork += new DoWorkEventHandler(bw_SA_DoWork);
            bw_deny.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_SA_RunWorkerCompleted);
        }

        /// <summary>
        /// 거부등록 쓰레드 DoWork
        /// </summary>
        public void bw_SA_DoWork(object sender, DoWorkEventArgs e)
        {
            SmsMsgBiz msgBiz = new SmsMsgBiz();
            // mSendCnt counts rows in the current batch, not the total. It returns to 0 after each
            // send.
            mSendCnt = 0;
            StringBuilder oSendCnt = new StringBuilder("");
            // Numbers go as "number|" in batches of 9999, as the other bulk dialogs send them.
            foreach (DataRow dr in sDataTable.Rows)
            {
                oSendCnt.AppendFormat("{0}|", dr["고객번호"].ToString());
                mSendCnt++;

                // For 20000 rows this makes three calls: 9999, 9999, then 2 rows in the final call
                // below.
                if (mSendCnt == 9999)
                {
                    string reply = msgBiz.BulkSmsDeny(mBranchId, oSendCnt.ToString(), mSysYN, mAdverYN, "I", mUserInfo.mUnionID, mUserInfo.mUserID, mUserInfo.mBranchID, 21);
                    // A refusal from an earlier batch is kept, so a later successful batch cannot hide it.
                    if (mResult == "") { mResult = reply; }
                    mSendCnt = 0;
                    oSendCnt = new StringBuilder("");
                }
            }

            // An empty table makes no call. mResult stays "", so the dialog reports success.
            if (oSendCnt.ToString() != "")
            {
                string reply = msgBiz.BulkSmsDeny(mBranchId, oSendCnt.ToString(), mSysYN, mAdverYN, "I", mUserInfo.mUnionID, mUserInfo.mUserID, mUserInfo.mBranchID, 21);
                if (mResult == "") { mResult = reply; }
            }
        }

        /// <summary>
        /// 거부등록 쓰레드 완료 이벤트
        /// </summary>
        public void bw_SA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnDeny.Enabled = true;
            // On an exception the form stays open with its rows, so the user can retry.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "문자거부");
                return;
            }
            // Any non-empty reply counts as a failure. It is cleared so the next run starts clean.
            if (mResult != "")
            {
                MessageBox.Show(mResult, "문자거부");
                mResult = "";
                return;
            }
            sDataTable.Clear();
            MessageBox.Show("문자거부 등록 성공", "문자거부");
            this.Dispose();
        }

        /// <summary>
        /// 거부등록 버튼 클릭
        /// </summary>
        private void btnDeny_Click(object sender, EventArgs e)
        {
            if (!chkSys.Checked && !chkAdver.Checked)
            {
                MessageBox.Show("거부 할 문자를 선택하십시오", "문자거부");
                return;
            }

            DialogResult result = MessageBox.Show("선택된 고객을 문자거부하시겠습니까?", "문자거부", MessageBoxButtons.YesNo);
            if (result == DialogResult.No) { return; }

            // The check states are copied on the UI thread before the worker starts, so DoWork
            // never reads the controls.
            mSysYN = chkSys.Checked;
            mAdverYN = chkAdver.Checked;
            btnDeny.Enabled = false;
            if (bw_deny.IsBusy != true) { bw_deny.RunWorkerAsync(); }
        }
    }
}
