using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace PelneTra
{
	public partial class RejectCust : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing) 
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ddlSearchCorp = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSearchCorp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearchBranch = new System.Windows.Forms.TextBox();
            this.txtEndPart = new System.Windows.Forms.TextBox();
            this.btnSearch = new PulseButton.PulseButton();
            this.ddlSearchPart = new System.Windows.Forms.ComboBox();
            this.ddlSearchDate = new System.Windows.Forms.ComboBox();
            this.ddlSearchBranch = new System.Windows.Forms.ComboBox();
            this.dateStartDay = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateEndDay = new System.Windows.Forms.DateTimePicker();
            this.txtStartPart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearchVal = new System.Windows.Forms.TextBox();
            this.ddlSearchType = new System.Windows.Forms.ComboBox();
            this.ddlSearchHead = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(310, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 12);
            this.label8.TabIndex = 101;
            this.label8.Text = "구간:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 12);
            this.label7.TabIndex = 100;
            this.label7.Text = "법인:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 12);
            this.label4.TabIndex = 99;
            this.label4.Text = "항목:";
            // 
            // ddlSearchCorp
            // 
            this.ddlSearchCorp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchCorp.FormattingEnabled = true;
            this.ddlSearchCorp.Location = new System.Drawing.Point(344, 6);
            this.ddlSearchCorp.Name = "ddlSearchCorp";
            this.ddlSearchCorp.Size = new System.Drawing.Size(148, 20);
            this.ddlSearchCorp.TabIndex = 83;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 12);
            this.label3.TabIndex = 98;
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
            this.txtSearchCorp.TabIndex = 82;
            this.txtSearchCorp.Text = "검색";
            this.txtSearchCorp.Click += new System.EventHandler(this.txtSearchCorp_Click);
            this.txtSearchCorp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchCorp_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 12);
            this.label2.TabIndex = 97;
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
            this.txtSearchBranch.TabIndex = 84;
            this.txtSearchBranch.Text = "검색";
            this.txtSearchBranch.Click += new System.EventHandler(this.txtSearchBranch_Click);
            this.txtSearchBranch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchBranch_KeyPress);
            // 
            // txtEndPart
            // 
            this.txtEndPart.Enabled = false;
            this.txtEndPart.Location = new System.Drawing.Point(504, 29);
            this.txtEndPart.Multiline = true;
            this.txtEndPart.Name = "txtEndPart";
            this.txtEndPart.Size = new System.Drawing.Size(65, 20);
            this.txtEndPart.TabIndex = 96;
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
            this.btnSearch.TabIndex = 85;
            this.btnSearch.Text = "고객검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ddlSearchPart
            // 
            this.ddlSearchPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchPart.FormattingEnabled = true;
            this.ddlSearchPart.Location = new System.Drawing.Point(344, 29);
            this.ddlSearchPart.Name = "ddlSearchPart";
            this.ddlSearchPart.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchPart.TabIndex = 95;
            this.ddlSearchPart.SelectedIndexChanged += new System.EventHandler(this.ddlSearchPart_SelectedIndexChanged);
            // 
            // ddlSearchDate
            // 
            this.ddlSearchDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchDate.FormattingEnabled = true;
            this.ddlSearchDate.Location = new System.Drawing.Point(41, 29);
            this.ddlSearchDate.Name = "ddlSearchDate";
            this.ddlSearchDate.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchDate.TabIndex = 86;
            this.ddlSearchDate.SelectedIndexChanged += new System.EventHandler(this.ddlSearchDate_SelectedIndexChanged);
            // 
            // ddlSearchBranch
            // 
            this.ddlSearchBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchBranch.DropDownWidth = 150;
            this.ddlSearchBranch.FormattingEnabled = true;
            this.ddlSearchBranch.Location = new System.Drawing.Point(124, 6);
            this.ddlSearchBranch.Name = "ddlSearchBranch";
            this.ddlSearchBranch.Size = new System.Drawing.Size(97, 20);
            this.ddlSearchBranch.TabIndex = 94;
            this.ddlSearchBranch.SelectionChangeCommitted += new System.EventHandler(this.ddlSearchBranch_SelectionChangeCommitted);
            // 
            // dateStartDay
            // 
            this.dateStartDay.Enabled = false;
            this.dateStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateStartDay.Location = new System.Drawing.Point(124, 29);
            this.dateStartDay.Name = "dateStartDay";
            this.dateStartDay.Size = new System.Drawing.Size(85, 21);
            this.dateStartDay.TabIndex = 87;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(492, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 12);
            this.label5.TabIndex = 93;
            this.label5.Text = "~";
            // 
            // dateEndDay
            // 
            this.dateEndDay.Enabled = false;
            this.dateEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEndDay.Location = new System.Drawing.Point(223, 29);
            this.dateEndDay.Name = "dateEndDay";
            this.dateEndDay.Size = new System.Drawing.Size(85, 21);
            this.dateEndDay.TabIndex = 88;
            // 
            // txtStartPart
            // 
            this.txtStartPart.Enabled = false;
            this.txtStartPart.Location = new System.Drawing.Point(427, 29);
            this.txtStartPart.Multiline = true;
            this.txtStartPart.Name = "txtStartPart";
            this.txtStartPart.Size = new System.Drawing.Size(65, 20);
            this.txtStartPart.TabIndex = 92;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 12);
            this.label1.TabIndex = 89;
            this.label1.Text = "~";
            // 
            // txtSearchVal
            // 
            this.txtSearchVal.Enabled = false;
            this.txtSearchVal.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearchVal.Location = new System.Drawing.Point(124, 53);
            this.txtSearchVal.Multiline = true;
            this.txtSearchVal.Name = "txtSearchVal";
            this.txtSearchVal.Size = new System.Drawing.Size(184, 20);
            this.txtSearchVal.TabIndex = 91;
            this.txtSearchVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchVal_KeyPress);
            // 
            // ddlSearchType
            // 
            this.ddlSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchType.FormattingEnabled = true;
            this.ddlSearchType.Location = new System.Drawing.Point(41, 53);
            this.ddlSearchType.Name = "ddlSearchType";
            this.ddlSearchType.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchType.TabIndex = 90;
            this.ddlSearchType.SelectedIndexChanged += new System.EventHandler(this.ddlSearchType_SelectedIndexChanged);
            // 
            // ddlSearchHead
            // 
            this.ddlSearchHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSearchHead.DropDownWidth = 150;
            this.ddlSearchHead.FormattingEnabled = true;
            this.ddlSearchHead.Location = new System.Drawing.Point(41, 6);
            this.ddlSearchHead.Name = "ddlSearchHead";
            this.ddlSearchHead.Size = new System.Drawing.Size(80, 20);
            this.ddlSearchHead.TabIndex = 129;
            this.ddlSearchHead.SelectionChangeCommitted += new System.EventHandler(this.ddlSearchHead_SelectionChangeCommitted);
            // 
            // RejectCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.ddlSearchHead);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ddlSearchCorp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSearchCorp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSearchBranch);
            this.Controls.Add(this.txtEndPart);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.ddlSearchPart);
            this.Controls.Add(this.ddlSearchDate);
            this.Controls.Add(this.ddlSearchBranch);
            this.Controls.Add(this.dateStartDay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateEndDay);
            this.Controls.Add(this.txtStartPart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearchVal);
            this.Controls.Add(this.ddlSearchType);
            this.Name = "RejectCust";
            this.Size = new System.Drawing.Size(663, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ddlSearchCorp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSearchCorp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSearchBranch;
        private System.Windows.Forms.TextBox txtEndPart;
        private PulseButton.PulseButton btnSearch;
        private System.Windows.Forms.ComboBox ddlSearchPart;
        private System.Windows.Forms.ComboBox ddlSearchDate;
        private System.Windows.Forms.ComboBox ddlSearchBranch;
        private System.Windows.Forms.DateTimePicker dateStartDay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateEndDay;
        private System.Windows.Forms.TextBox txtStartPart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearchVal;
        private System.Windows.Forms.ComboBox ddlSearchType;
        private System.Windows.Forms.ComboBox ddlSearchHead;
	}
}
