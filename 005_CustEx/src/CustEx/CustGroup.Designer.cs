namespace CustEx
{
    partial class CustGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupType = new System.Windows.Forms.ComboBox();
            this.btnChange = new PulseButton.PulseButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "선택 한 고객님을 일괄변경합니다";
            // 
            // groupType
            // 
            this.groupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupType.FormattingEnabled = true;
            this.groupType.Location = new System.Drawing.Point(11, 36);
            this.groupType.Name = "groupType";
            this.groupType.Size = new System.Drawing.Size(153, 20);
            this.groupType.TabIndex = 20;
            // 
            // btnChange
            // 
            this.btnChange.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnChange.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnChange.CornerRadius = 3;
            this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChange.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnChange.Location = new System.Drawing.Point(170, 35);
            this.btnChange.Name = "btnChange";
            this.btnChange.PulseSpeed = 1000F;
            this.btnChange.PulseWidth = 1;
            this.btnChange.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnChange.Size = new System.Drawing.Size(75, 22);
            this.btnChange.TabIndex = 21;
            this.btnChange.Text = "그룹변경";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // CustGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(268, 72);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupType);
            this.Controls.Add(this.btnChange);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustGroup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "고객그룹변경";
            this.Load += new System.EventHandler(this.CustGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox groupType;
        private PulseButton.PulseButton btnChange;
    }
}
