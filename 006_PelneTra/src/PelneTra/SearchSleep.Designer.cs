using System.ComponentModel;
using System.Windows.Forms;

namespace PelneTra
{
    public partial class SearchSleep : UserControl
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.ddlSearchCorp = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSearchCorp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearchBranch = new System.Windows.Forms.TextBox();
            this.ddlPeriodDate = new System.Windows.Forms.ComboBox();
            this.ddlSearchBranch = new System.Windows.Forms.ComboBox();
            this.dateStartDay = new System.Windows.Forms.DateTimePicker();
            this.dateEndDay = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearch = new PulseButton.PulseButton();
            this.chkFilterYN = new System.Windows.Forms.CheckBox();
            this.ddlSearchHead = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 12);
            this.label7.TabIndex = 121;
            this.label7.Text = "법인:";
            // 
            // ddlSearchCorp
            // 
            this.ddlSearchCorp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchCorp.FormattingEnabled = true;
            this.ddlSearchCorp.Location = new System.Drawing.Point(344, 6);
            this.ddlSearchCorp.Name = "ddlSearchCorp";
            this.ddlSearchCorp.Size = new System.Drawing.Size(148, 20);
            this.ddlSearchCorp.TabIndex = 111;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 12);
            this.label3.TabIndex = 120;
            this.label3.Text = "기간:";
            // 
            // txtSearchCorp
            // 
            this.txtSearchCorp.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearchCorp.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSearchCorp.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearchCorp.Location = new System.Drawing.Point(495, 6);
            this.txtSearchCorp.Multiline = true;
            this.txtSearchCorp.Name = "txtSearchCorp";
            this.txtSearchCorp.Size = new System.Drawing.Size(74, 20);
            this.txtSearchCorp.TabIndex = 110;
            this.txtSearchCorp.Text = "검색";
            this.txtSearchCorp.Click += new System.EventHandler(this.txtSearchCorp_Click);
            this.txtSearchCorp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchCorp_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 12);
            this.label2.TabIndex = 119;
            this.label2.Text = "지사:";
            // 
            // txtSearchBranch
            // 
            this.txtSearchBranch.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSearchBranch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearchBranch.Location = new System.Drawing.Point(223, 6);
            this.txtSearchBranch.Multiline = true;
            this.txtSearchBranch.Name = "txtSearchBranch";
            this.txtSearchBranch.Size = new System.Drawing.Size(85, 20);
            this.txtSearchBranch.TabIndex = 112;
            this.txtSearchBranch.Text = "검색";
            this.txtSearchBranch.Click += new System.EventHandler(this.txtSearchBranch_Click);
            this.txtSearchBranch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchBranch_KeyPress);
            // 
            // ddlPeriodDate
            // 
            this.ddlPeriodDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPeriodDate.FormattingEnabled = true;
            this.ddlPeriodDate.Location = new System.Drawing.Point(41, 29);
            this.ddlPeriodDate.Name = "ddlPeriodDate";
            this.ddlPeriodDate.Size = new System.Drawing.Size(80, 20);
            this.ddlPeriodDate.TabIndex = 114;
            this.ddlPeriodDate.SelectedIndexChanged += new System.EventHandler(this.ddlPeriodDate_SelectedIndexChanged);
            // 
            // ddlSearchBranch
            // 
            this.ddlSearchBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchBranch.DropDownWidth = 150;
            this.ddlSearchBranch.FormattingEnabled = true;
            this.ddlSearchBranch.Location = new System.Drawing.Point(124, 6);
            this.ddlSearchBranch.Name = "ddlSearchBranch";
            this.ddlSearchBranch.Size = new System.Drawing.Size(97, 20);
            this.ddlSearchBranch.TabIndex = 118;
            this.ddlSearchBranch.SelectionChangeCommitted += new System.EventHandler(this.ddlSearchBranch_SelectionChangeCommitted);
            // 
            // dateStartDay
            // 
            this.dateStartDay.Enabled = false;
            this.dateStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateStartDay.Location = new System.Drawing.Point(124, 29);
            this.dateStartDay.Name = "dateStartDay";
            this.dateStartDay.Size = new System.Drawing.Size(85, 21);
            this.dateStartDay.TabIndex = 115;
            // 
            // dateEndDay
            // 
            this.dateEndDay.Enabled = false;
            this.dateEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEndDay.Location = new System.Drawing.Point(223, 29);
            this.dateEndDay.Name = "dateEndDay";
            this.dateEndDay.Size = new System.Drawing.Size(85, 21);
            this.dateEndDay.TabIndex = 116;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 12);
            this.label1.TabIndex = 117;
            this.label1.Text = "~";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label4.Location = new System.Drawing.Point(310, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 12);
            this.label4.TabIndex = 122;
            this.label4.Text = "까지 이용이력이 없는 고객";
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnSearch.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnSearch.CornerRadius = 3;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FocusColor = System.Drawing.Color.AntiqueWhite;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSearch.Location = new System.Drawing.Point(572, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PulseSpeed = 0F;
            this.btnSearch.PulseWidth = 1;
            this.btnSearch.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnSearch.Size = new System.Drawing.Size(77, 44);
            this.btnSearch.TabIndex = 113;
            this.btnSearch.Text = "고객검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkFilterYN
            // 
            this.chkFilterYN.AutoSize = true;
            this.chkFilterYN.Location = new System.Drawing.Point(465, 34);
            this.chkFilterYN.Name = "chkFilterYN";
            this.chkFilterYN.Size = new System.Drawing.Size(96, 16);
            this.chkFilterYN.TabIndex = 123;
            this.chkFilterYN.Text = "일반번호제외";
            this.chkFilterYN.UseVisualStyleBackColor = true;
            // 
            // ddlSearchHead
            // 
            this.ddlSearchHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchHead.DropDownWidth = 150;
            this.ddlSearchHead.FormattingEnabled = true;
            this.ddlSearchHead.Location = new System.Drawing.Point(41, 6);
            this.ddlSearchHead.Name = "ddlSearchHead";
            this.ddlSearchHead.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchHead.TabIndex = 124;
            this.ddlSearchHead.SelectionChangeCommitted += new System.EventHandler(this.ddlSearchHead_SelectionChangeCommitted);
            // 
            // SearchSleep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.ddlSearchHead);
            this.Controls.Add(this.chkFilterYN);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ddlSearchCorp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSearchCorp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSearchBranch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.ddlPeriodDate);
            this.Controls.Add(this.ddlSearchBranch);
            this.Controls.Add(this.dateStartDay);
            this.Controls.Add(this.dateEndDay);
            this.Controls.Add(this.label1);
            this.Name = "SearchSleep";
            this.Size = new System.Drawing.Size(663, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private Label label7;
        private ComboBox ddlSearchCorp;
        private Label label3;
        private TextBox txtSearchCorp;
        private Label label2;
        private TextBox txtSearchBranch;
        private PulseButton.PulseButton btnSearch;
        private ComboBox ddlPeriodDate;
        private ComboBox ddlSearchBranch;
        private DateTimePicker dateStartDay;
        private DateTimePicker dateEndDay;
        private Label label1;
        private Label label4;
        private CheckBox chkFilterYN;
        private ComboBox ddlSearchHead;
    }
}
