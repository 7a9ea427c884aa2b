using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 특수문자 판: 누른 문자를 문자내용에 붙인다.
    /// </summary>
    public class MessageIcon : UserControl
    {
        /// <summary>
        /// Each symbol must be a single UTF-16 char, because the loop makes one button per char.
        /// </summary>
        private const string ICONS = "★☆♥♡◆◇■□●○▲△▼▽◀▶♣♧♠♤☎☏✉♪♬※☞☜▣◎◈▒♨℡㈜→←↑↓↔";
        private SmsSend mSmsSend;

        public MessageIcon()
        {
            this.Size = new Size(178, 133);
            for (int i = 0; i < ICONS.Length; i++)
            {
                Button btn = new Button();
                btn.Text = ICONS[i].ToString();
                btn.FlatStyle = FlatStyle.Flat;
                btn.Size = new Size(22, 22);
                // There are eight 22-pixel buttons per row, so i = 9 lands at (22, 22). The 40
                // symbols fill 5 rows.
                btn.Location = new Point(i % 8 * 22, i / 8 * 22);
                btn.Click += new EventHandler(this.btnIcon_Click);
                this.Controls.Add(btn);
            }
        }

        public void SaveSmsSend(SmsSend pSmsSend)
        {
            this.mSmsSend = pSmsSend;
        }

        private void btnIcon_Click(object sender, EventArgs e)
        {
            if (this.mSmsSend != null)
            {
                // The button's own text is what gets inserted.
                this.mSmsSend.SetMsgIcon(((Button)sender).Text);
            }
        }
    }
}
