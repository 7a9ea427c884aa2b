namespace Client.Driver.Ap
{
    partial class DriverInit
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.ingBar = new Client.Driver.Common.IngBar();
            this.SuspendLayout();
            // 
            // ingBar
            // 
            this.ingBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ingBar.Location = new System.Drawing.Point(0, 0);
            this.ingBar.Name = "ingBar";
            this.ingBar.Size = new System.Drawing.Size(326, 91);
            this.ingBar.TabIndex = 0;
            // 
            // DriverInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(326, 91);
            this.Controls.Add(this.ingBar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverInit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "대리기사";
            this.ResumeLayout(false);

        }

        #endregion

        private Client.Driver.Common.IngBar ingBar;
    }
}
