/*
 * Shows a busy indicator: a bordered 326 x 91 panel with a centred message above an outlined
 * track, in which a filled block slides back and forth. TimerStart resets the position and starts
 * 50 ms ticks. Each tick moves mPos by mStep and invalidates, and OnPaint draws the block at mPos.
 * TimerStop halts the timer and repaints, and OnPaint draws the block only while the timer is
 * enabled, so the block disappears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustEx
{
    /// <summary>
    /// 처리중 표시 (326 x 91) : TimerStart 로 막대가 좌우로 움직이고 TimerStop 으로 멈춘다
    /// </summary>
    public class IngBar : UserControl
    {
        private Timer timer = new Timer();
        private Label info = new Label();
        private int mPos = 0;
        private int mStep = 8;

        public IngBar()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.BackColor = SystemColors.ControlLightLight;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Size = new Size(326, 91);
            this.info.Text = "처리중입니다. 잠시만 기다려주십시오";
            this.info.TextAlign = ContentAlignment.MiddleCenter;
            this.info.Location = new Point(0, 18);
            this.info.Size = new Size(326, 20);
            this.Controls.Add(this.info);

            this.timer.Interval = 50;
            this.timer.Tick += new EventHandler(timer_Tick);
        }

        public void TimerStart()
        {
            mPos = 0;
            timer.Start();
        }

        public void TimerStop()
        {
            timer.Stop();
            Invalidate();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            mPos += mStep;
            // At the default width of 326 the turning point is 226: mPos climbs 8, 16 … 224, then
            // 232 flips the step to -8, and reaching 0 flips it back. TimerStart keeps the old
            // sign of mStep, so a restart that follows a stop while moving left first goes to -8
            // and flips.
            if (mPos <= 0 || mPos >= Width - 100) mStep = -mStep;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(20, 50, Width - 40, 16);
            e.Graphics.DrawRectangle(Pens.CornflowerBlue, bar);
            // The track is 286 wide, so the offset is clamped to 0..222, which also absorbs the -8
            // and 232 overshoots; at 222 the 60-wide block spans x 244 to 304, inside the track's
            // right edge at 306.
            if (timer.Enabled)
                e.Graphics.FillRectangle(Brushes.CornflowerBlue, bar.X + 2 + Math.Max(0, Math.Min(mPos, bar.Width - 64)), bar.Y + 2, 60, bar.Height - 3);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
