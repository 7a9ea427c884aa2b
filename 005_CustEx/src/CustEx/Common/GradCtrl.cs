/*
 * A panel whose background is a top-to-bottom gradient from the light control colour to light
 * steel blue. ResizeRedraw repaints it on every resize, so the gradient always spans the full
 * height.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustEx.Common
{
    /// <summary>
    /// 세로 그라데이션 배경 패널 (처리중 막대 뒤)
    /// </summary>
    public class GradCtrl : Panel
    {
        public GradCtrl()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // An empty rectangle would make the LinearGradientBrush constructor throw.
            if (Width <= 0 || Height <= 0) return;
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, SystemColors.ControlLightLight, Color.LightSteelBlue, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }
}
