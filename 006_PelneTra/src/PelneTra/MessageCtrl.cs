using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 문자양식 하나. 더블클릭하면 문구가 문자전송 화면으로 복사된다.
    /// </summary>
    public class MessageCtrl : UserControl
    {
        /// <summary>
        /// These members are protected because MessageCtrl2 resizes txtMsg and reuses the handler
        /// and fields.
        /// </summary>
        protected TextBox txtMsg;
        protected MessageCtrlList mCtrlList;
        protected string mMsgSeq = "";
        protected string mMsgGroup = "";

        public MessageCtrl()
        {
            this.txtMsg = new TextBox();
            this.txtMsg.Multiline = true;
            this.txtMsg.ScrollBars = ScrollBars.Vertical;
            this.txtMsg.BackColor = Color.LightYellow;
            this.txtMsg.Location = new Point(2, 2);
            this.txtMsg.Size = new Size(106, 116);
            this.txtMsg.DoubleClick += new EventHandler(this.txtMsg_DoubleClick);
            this.Controls.Add(this.txtMsg);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Size = new Size(112, 122);
        }

        public void SaveCtrlList(MessageCtrlList pCtrlList)
        {
            this.mCtrlList = pCtrlList;
        }

        public void BindMsgForm(string pMsgSeq, string pMsgGroup, string pMsg)
        {
            this.mMsgSeq = pMsgSeq;
            this.mMsgGroup = pMsgGroup;
            this.txtMsg.Text = pMsg;
        }

        /// <summary>
        /// 일괄저장용 "순번^분류^문구". 구분자 "~", "^" 는 문구에서 뺀다.
        /// </summary>
        public virtual string GetMsgForm()
        {
            // Only the message text is cleaned, for example "a^b~c" becomes "abc". Sequence and
            // group go out unchanged.
            return this.mMsgSeq + "^" + this.mMsgGroup + "^" + Clean(this.txtMsg.Text);
        }

        protected static string Clean(string pMsg)
        {
            return pMsg.Replace("~", "").Replace("^", "");
        }

        protected virtual void txtMsg_DoubleClick(object sender, EventArgs e)
        {
            // Until SaveCtrlList is called, double-click does nothing.
            if (this.mCtrlList != null)
            {
                // A single-message form passes "" as the second message.
                this.mCtrlList.GetMsgCopy(this.txtMsg.Text, "");
            }
        }
    }
}
