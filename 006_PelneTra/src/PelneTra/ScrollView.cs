using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 마우스가 패널 위에 있으면 휠 메시지로 패널을 스크롤한다 (패널 안의 문자양식이 포커스를 가져가도).
    /// </summary>
    public class ScrollView : IMessageFilter
    {
        private const int WM_MOUSEWHEEL = 0x020A;
        private Panel mPanel;

        public ScrollView(Panel pPanel)
        {
            mPanel = pPanel;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_MOUSEWHEEL || !mPanel.Visible)
            {
                return false;
            }
            if (!mPanel.RectangleToScreen(mPanel.ClientRectangle).Contains(Control.MousePosition))
            {
                return false;
            }
            // The high word of WParam is the signed wheel delta. One notch up is +120, so the view
            // moves 120 pixels toward the top.
            int delta = (short)((long)m.WParam >> 16);
            int y = Math.Max(0, -mPanel.AutoScrollPosition.Y - delta);
            mPanel.AutoScrollPosition = new Point(-mPanel.AutoScrollPosition.X, y);
            // Returning true consumes the message, so the focused control does not scroll as well.
            return true;
        }
    }
}
