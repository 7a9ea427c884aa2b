namespace PelneTra
{
    partial class MsgDeny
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
            this.chkSys = new System.Windows.Forms.CheckBox();
            this.chkAdver = new System.Windows.Forms.CheckBox();
            this.btnDeny = new PulseButton.PulseButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "선택 한 고객님을 문자거부 등록합니다";
            // 
            // chkSys
            // 
            this.chkSys.AutoSize = true;
            this.chkSys.Location = new System.Drawing.Point(11, 38);
            this.chkSys.Name = "chkSys";
            this.chkSys.Size = new System.Drawing.Size(72, 16);
            this.chkSys.TabIndex = 19;
            this.chkSys.Text = "시스템문자";
            this.chkSys.UseVisualStyleBackColor = true;
            // 
            // chkAdver
            // 
            this.chkAdver.AutoSize = true;
            this.chkAdver.Checked = true;
            this.chkAdver.Location = new System.Drawing.Point(95, 38);
            this.chkAdver.Name = "chkAdver";
            this.chkAdver.Size = new System.Drawing.Size(72, 16);
            this.chkAdver.TabIndex = 20;
            this.chkAdver.Text = "광고문자";
            this.chkAdver.UseVisualStyleBackColor = true;
            // 
            // btnDeny
            // 
            this.btnDeny.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.btnDeny.ButtonColorTop = System.Drawing.Color.DodgerBlue;
            this.btnDeny.CornerRadius = 3;
            this.btnDeny.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeny.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDeny.Location = new System.Drawing.Point(170, 35);
            this.btnDeny.Name = "btnDeny";
            this.btnDeny.PulseSpeed = 1000F;
            this.btnDeny.PulseWidth = 1;
            this.btnDeny.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
            this.btnDeny.Size = new System.Drawing.Size(75, 22);
            this.btnDeny.TabIndex = 21;
            this.btnDeny.Text = "거부등록";
            this.btnDeny.UseVisualStyleBackColor = true;
            this.btnDeny.Click += new System.EventHandler(this.btnDeny_Click);
            // 
            // MsgDeny
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(268, 72);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkSys);
            this.Controls.Add(this.chkAdver);
            this.Controls.Add(this.btnDeny);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgDeny";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "문자거부";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSys;
        private System.Windows.Forms.CheckBox chkAdver;
        private PulseButton.PulseButton btnDeny;
    }
}
