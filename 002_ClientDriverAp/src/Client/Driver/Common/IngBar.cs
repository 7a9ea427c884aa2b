/*
 * Shows a fixed 326x91 busy panel with a message and a row of ten blocks, in which one dark block
 * steps left to right while the timer runs. TimerStart resets the step and starts the timer, each
 * tick advances the step and repaints, and TimerStop halts the timer so OnPaint draws every block
 * light.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Client.Driver.Common
{
    /// <summary>
    /// 처리중 표시 (326x91) : TimerStart 부터 TimerStop 까지 막대가 움직인다
    /// </summary>
    public class IngBar : UserControl
    {
        private Timer mTimer = new Timer();
        private int mStep = 0;

        public IngBar()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.Size = new Size(326, 91);
            // The WinForms timer ticks on the UI thread, so a full sweep of the ten blocks takes
            // ten ticks, about one second.
            mTimer.Interval = 100;
            mTimer.Tick += new EventHandler(mTimer_Tick);
        }

        public void TimerStart()
        {
            mStep = 0;
            mTimer.Start();
            Invalidate();
        }

        public void TimerStop()
        {
            mTimer.Stop();
            Invalidate();
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            // 9 wraps back to 0, so after the last block the highlight restarts at the leftmost
            // one.
            mStep = (mStep + 1) % 10;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString("처리중입니다. 잠시만 기다려 주십시오.", Font, Brushes.Black, 20, 20);
            for (int i = 0; i < 10; i++)
            {
                // Blocks are 24 wide at a 29-pixel pitch, so block 9 spans x 281 to 305, inside
                // the 326 width.
                e.Graphics.FillRectangle(mTimer.Enabled && i == mStep ? Brushes.SteelBlue : Brushes.LightSteelBlue, 20 + i * 29, 50, 24, 16);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
