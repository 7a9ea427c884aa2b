using System;
using System.Windows.Forms;

namespace Client.Driver.Ap
{
    partial class DriverMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverMain));
            this.driverInit = new Client.Driver.DriverInit();
            this.SuspendLayout();
            // 
            // driverInit
            // 
            this.driverInit.Location = new System.Drawing.Point(0, 0);
            this.driverInit.Name = "driverInit";
            this.driverInit.Size = new System.Drawing.Size(1016, 735);
            this.driverInit.TabIndex = 0;
            // 
            // DriverMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.driverInit);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "DriverMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사관리프로그램";
            this.SizeChanged += new System.EventHandler(this.DriverMain_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverMain_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion

        private Client.Driver.DriverInit driverInit;
    }
}
