using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 2건 연달아 보내는 문자양식: 문구 두 개.
    /// </summary>
    public class MessageCtrl2 : MessageCtrl
    {
        private TextBox txtMsg2;

        public MessageCtrl2()
        {
            // The first box is shrunk to the top half: 2 + 57 + 2 gap + 57 fills the 122-high
            // control.
            this.txtMsg.Size = new Size(106, 57);
            this.txtMsg2 = new TextBox();
            this.txtMsg2.Multiline = true;
            this.txtMsg2.ScrollBars = ScrollBars.Vertical;
            this.txtMsg2.BackColor = Color.LightYellow;
            this.txtMsg2.Location = new Point(2, 61);
            this.txtMsg2.Size = new Size(106, 57);
            // Both boxes share the overridden handler, so double-clicking either one copies both
            // messages.
            this.txtMsg2.DoubleClick += new EventHandler(this.txtMsg_DoubleClick);
            this.Controls.Add(this.txtMsg2);
        }

        public void BindMsgForm(string pMsgSeq, string pMsgGroup, string pMsg, string pMsg2)
        {
            // This calls the three-argument overload, which sets sequence, group and first
            // message.
            BindMsgForm(pMsgSeq, pMsgGroup, pMsg);
            this.txtMsg2.Text = pMsg2;
        }

        /// <summary>
        /// "순번^분류^문구^문구2".
        /// </summary>
        public override string GetMsgForm()
        {
            return base.GetMsgForm() + "^" + Clean(this.txtMsg2.Text);
        }

        protected override void txtMsg_DoubleClick(object sender, EventArgs e)
        {
            if (this.mCtrlList != null)
            {
                // The pair is always copied together, in display order.
                this.mCtrlList.GetMsgCopy(this.txtMsg.Text, this.txtMsg2.Text);
            }
        }
    }
}
