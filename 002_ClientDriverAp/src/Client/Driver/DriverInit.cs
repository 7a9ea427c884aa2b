/*
 * Shows the logged-in user's branch name, user name and current time in a label docked at the top,
 * redrawn every second by a timer once BindDriver runs. BindDriver fills the label at once and
 * then starts the timer, and initClose stops it. SetSize fits the control inside its host form by
 * subtracting the form's frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Client.Driver.Common;

namespace Client.Driver
{
    /// <summary>
    /// 기사관리 화면 : DriverMain 에 들어가는 컨트롤. 로그인 사용자의 지사와 이름을 보여준다
    /// </summary>
    public class DriverInit : UserControl
    {
        /// <summary>
        /// Must be assigned before BindDriver, because ShowUser reads its fields directly on every
        /// refresh.
        /// </summary>
        public clsInfo.UserInfo mUserInfo;
        public Form mParentForm;

        private Label lblUser;
        private Timer mTimer;

        public DriverInit()
        {
            this.lblUser = new Label();
            this.mTimer = new Timer();
            this.SuspendLayout();
            this.lblUser.Dock = DockStyle.Top;
            this.lblUser.Height = 24;
            this.lblUser.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUser.Name = "lblUser";
            this.mTimer.Interval = 1000;
            this.mTimer.Tick += new EventHandler(mTimer_Tick);
            this.Controls.Add(this.lblUser);
            this.Name = "DriverInit";
            this.Size = new Size(1016, 735);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 로그인 사용자 표시, 시계 시작
        /// </summary>
        public void BindDriver()
        {
            ShowUser();
            mTimer.Start();
        }

        /// <summary>
        /// 창 크기(테두리 포함)에서 테두리를 빼고 창 안에 맞춘다
        /// </summary>
        public void SetSize(int pWidth, int pHeight)
        {
            Form form = this.FindForm();
            // The frame size is the form's outer size minus its client area. For example, Width
            // 1024 and ClientSize.Width 1008 give a frame of 16, so pWidth 1024 becomes 1008.
            int frameW = form == null ? 0 : form.Width - form.ClientSize.Width;
            int frameH = form == null ? 0 : form.Height - form.ClientSize.Height;
            // Math.Max keeps the result from going negative when the given size is smaller than
            // the frame.
            this.Size = new Size(Math.Max(0, pWidth - frameW), Math.Max(0, pHeight - frameH));
        }

        /// <summary>
        /// 종료 전 정리 : 시계 중지
        /// </summary>
        public void initClose()
        {
            // Once stopped, no further Tick events rewrite the label.
            mTimer.Stop();
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            ShowUser();
        }

        private void ShowUser()
        {
            // The timestamp is taken on each call, so the clock advances with every one-second
            // tick.
            lblUser.Text = "  지사 : " + mUserInfo.mBranchName + "    사용자 : " + mUserInfo.mUserName
                + "    " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
