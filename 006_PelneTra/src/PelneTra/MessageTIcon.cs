using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 템플릿 판: 받는 고객마다 바뀌는 자리표시 (%마일리지%, %이용횟수%)를 문자내용에 붙인다.
    /// </summary>
    public class MessageTIcon : UserControl
    {
        private SmsSend mSmsSend;

        public MessageTIcon()
        {
            string[] items = new string[] { "%마일리지%", "%이용횟수%" };
            this.Size = new Size(153, 24);
            for (int i = 0; i < items.Length; i++)
            {
                Button btn = new Button();
                btn.Text = items[i];
                btn.FlatStyle = FlatStyle.Flat;
                btn.Size = new Size(76, 24);
                // A 77-pixel step leaves a 1-pixel gap, so two 76-wide buttons fit the 153 width
                // exactly.
                btn.Location = new Point(i * 77, 0);
                btn.Click += new EventHandler(this.btnTemplate_Click);
                this.Controls.Add(btn);
            }
        }

        public void SaveSmsSend(SmsSend pSmsSend)
        {
            this.mSmsSend = pSmsSend;
        }

        private void btnTemplate_Click(object sender, EventArgs e)
        {
            if (this.mSmsSend != null)
            {
                // This uses the same insert call as the symbol board. The placeholder goes into
                // the message as literal text.
                this.mSmsSend.SetMsgIcon(((Button)sender).Text);
            }
        }
    }
}
