using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 범위선택: 몇 번째부터 몇 번째 행까지 (1부터).
    /// </summary>
    public class SelectForm : Form
    {
        /// <summary>
        /// mRetCode stays RET_CANCEL unless OK passes the range check.
        /// </summary>
        public const int RET_OK = 1;
        public const int RET_CANCEL = 0;

        public int mRetCode = RET_CANCEL;
        /// <summary>
        /// The numbers are 1-based and inclusive. They stay 0 when the dialog is cancelled.
        /// </summary>
        public int mStartNum = 0;
        public int mEndNum = 0;

        private NumericUpDown numStart;
        private NumericUpDown numEnd;
        private Button btnOk;
        private Button btnCancel;

        public SelectForm()
        {
            Label label1 = new Label();
            label1.Text = "~";
            label1.Location = new Point(98, 17);
            label1.Size = new Size(14, 15);
            this.numStart = new NumericUpDown();
            this.numStart.Name = "numStart";
            this.numStart.Location = new Point(12, 14);
            this.numStart.Size = new Size(80, 21);
            // Both limits fit in int, so the (int) casts on OK keep the exact value.
            this.numStart.Maximum = 9999999;
            this.numStart.Minimum = 1;
            this.numEnd = new NumericUpDown();
            this.numEnd.Name = "numEnd";
            this.numEnd.Location = new Point(116, 14);
            this.numEnd.Size = new Size(80, 21);
            this.numEnd.Maximum = 9999999;
            this.numEnd.Minimum = 1;
            this.btnOk = new Button();
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "선택";
            this.btnOk.Location = new Point(40, 48);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(121, 48);
            // Cancel and Esc close the modal dialog without touching mRetCode or the numbers.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(label1);
            this.Controls.Add(this.numStart);
            this.Controls.Add(this.numEnd);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(210, 84);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "범위선택";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Start equal to end selects one row. Start greater than end keeps the dialog open.
            if (this.numStart.Value > this.numEnd.Value)
            {
                MessageBox.Show("시작번호가 끝번호보다 큽니다", "범위선택");
                return;
            }
            this.mStartNum = (int)this.numStart.Value;
            this.mEndNum = (int)this.numEnd.Value;
            this.mRetCode = RET_OK;
            // Setting DialogResult closes the modal dialog once this handler returns.
            this.DialogResult = DialogResult.OK;
        }
    }
}
