// Stand-in for the outside TaskbarNotifier control (a popup above the taskbar), written from the
// messenger's calls: skin and close bitmaps, title and content rectangles, the clickable flags, and
// Show(title, content, msShow, msStay, msHide).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenroTo
{
    public class TaskbarNotifier : Form
    {
        public Rectangle TitleRectangle;
        public Rectangle ContentRectangle;
        public bool CloseClickable = true;
        public bool TitleClickable;
        public bool ContentClickable;
        public bool EnableSelectionRectangle;
        public bool KeepVisibleOnMousOver = true;
        public bool ReShowOnMouseOver;

        private Bitmap background;
        private Bitmap closeBitmap;
        private Point closeLocation;
        private string titleText;
        private string contentText;
        private readonly Timer timer = new Timer();

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromArgb(0xd8, 0xe4, 0xf8);
            Size = new Size(150, 120);
            timer.Tick += delegate { timer.Stop(); Hide(); };
        }

        public void SetBackgroundBitmap(Image image, Color transparencyColor)
        {
            background = new Bitmap(image);
            background.MakeTransparent(transparencyColor);
            Size = new Size(Math.Max(background.Width, 150), Math.Max(background.Height, 120));
        }

        public void SetCloseBitmap(Image image, Color transparencyColor, Point position)
        {
            closeBitmap = new Bitmap(image);
            closeBitmap.MakeTransparent(transparencyColor);
            closeLocation = position;
        }

        /// <summary>
        /// Shows the popup at the bottom right of the screen for msShow + msStay + msHide ms.
        /// </summary>
        public void Show(string title, string content, int msShow, int msStay, int msHide)
        {
            titleText = title;
            contentText = content;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            timer.Stop();
            timer.Interval = Math.Max(1, msShow + msStay + msHide);
            Show();
            Invalidate();
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.SteelBlue, 0, 0, Width - 1, Height - 1);
            if (background != null) g.DrawImage(background, 0, 0);
            if (closeBitmap != null) g.DrawImage(closeBitmap, closeLocation);
            g.DrawString("×", Font, Brushes.Black, Width - 16, 2);
            using (Font bold = new Font(Font, FontStyle.Bold))
                g.DrawString(titleText ?? "", bold, Brushes.Black, TitleRectangle);
            g.DrawString(contentText ?? "", Font, Brushes.Black, ContentRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Mouse over the popup keeps it up until the mouse leaves.
            if (KeepVisibleOnMousOver) timer.Stop();
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (KeepVisibleOnMousOver || ReShowOnMouseOver) timer.Start();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (CloseClickable && e.X >= Width - 20 && e.Y <= 20)
            {
                timer.Stop();
                Hide();
            }
            base.OnMouseUp(e);
        }
    }
}
