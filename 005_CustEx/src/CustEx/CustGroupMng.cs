/*
 * Small dialog for creating or renaming a customer group. Before it is shown, the caller sets
 * mGroupId, mGroupNM, mBranchId and mDbName, and passes in the user and parent screen through
 * SaveUserInfo and SaveCustData6. On load, the form picks insert or update mode from mGroupId. The
 * register button sends the entered name to CustMngBiz.SaveBranchGroup, then either refreshes the
 * parent and closes or shows the returned message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static CustEx.Common.Commons;

namespace CustEx
{
	public class CustGroupMng : System.Windows.Forms.Form
	{
		#region ● MEMBER(들)
        /// <summary>
        /// Must be set before the register button is clicked, because its user and branch IDs are
        /// read there.
        /// </summary>
        public UserInfo mUserInfo;
        /// <summary>
        /// Must be set before a successful save, because SelectGroupReload is called on it.
        /// </summary>
        public CustData6 mCustData6 = null;
		public string mDbName = "";
		public string mBranchId = "";
		/// <summary>
		/// "0" means a new group, and any other value puts the form in update mode on load.
		/// </summary>
		public string mGroupId = "0";
		public string mGroupNM = "";
		/// <summary>
		/// Passed as the mode argument to SaveBranchGroup and set again on every load.
		/// </summary>
		string mMode = "Insert";

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label3;
		private PulseButton.PulseButton pulseButton2;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBox3;
		private PulseButton.PulseButton pulseButton3;
		private System.Windows.Forms.TextBox groupName;
		private PulseButton.PulseButton btnReg;
		private System.Windows.Forms.Label info;
		#endregion

		#region public  SaveUserInfo
        public void SaveUserInfo(UserInfo pUserInfo)
        {
            this.mUserInfo = pUserInfo;
        }
        #endregion

		#region public  SaveCustData6
        public void SaveCustData6(CustData6 pCustData6)
        {
            this.mCustData6 = pCustData6;
        }
        #endregion

		#region ● LOAD/INITILIZER 관련
        public CustGroupMng()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //

            //기본 스타일 지정
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }
		#endregion

		#region ● LOAD EVENT
		private void CustGroupMng_Load(object sender, System.EventArgs e)
		{
			//처리구분에 따른 화면명 처리
			if(mGroupId != "0")
			{
				btnReg.Text=    "그룹수정";
    			info.Text =   "수정할 그룹명을 입력하십시오.";
				mMode = "Update";
			}
			else
			{
				btnReg.Text=    "그룹생성";
				info.Text =    "생성할 그룹명을 입력하십시오.";
				mMode = "Insert";
			}
			this.groupName.Text = mGroupNM;
		}
		#endregion

		#region ● BUTTON CLICK EVENT
		//그룹 정보 저장
		private void btnReg_Click(object sender, System.EventArgs e)
		{
			// Only completely empty text is rejected, so a name made only of spaces still reaches
			// the save call.
			if(groupName.Text == "")
			{
				MessageBox.Show("그룹명을 입력하십시오","그룹관리");
				groupName.Focus();
				return;
			}

			CustMngBiz custBiz= new CustMngBiz();
         string result = custBiz.SaveBranchGroup(mBranchId    ,mGroupId     ,groupName.Text ,mMode,
                                                 mUserInfo.mUserID, mUserInfo.mBranchID, 21,   mDbName);
   		// An empty string means success, and any other text is shown to the user as the error.
   		if( result == "") 
   		{
				// Refreshes the parent's group list before this dialog is disposed.
				mCustData6.SelectGroupReload();
				this.Dispose();
   		}
			else
				MessageBox.Show(result,"그룹관리");

		}
		#endregion

		#region ○ M E T H O D 명
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form 디자이너에서 생성한 코드
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.groupName = new System.Windows.Forms.TextBox();
			this.info = new System.Windows.Forms.Label();
			this.btnReg = new PulseButton.PulseButton();
			this.pulseButton2 = new PulseButton.PulseButton();
			this.pulseButton3 = new PulseButton.PulseButton();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(169, 12);
			this.label3.TabIndex = 20;
			this.label3.Text = "삭제할 그룹명을 선택하십시오";
			// 
			// comboBox2
			// 
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(6, 8);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(153, 20);
			this.comboBox2.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(169, 12);
			this.label4.TabIndex = 20;
			this.label4.Text = "삭제할 그룹명을 선택하십시오";
			// 
			// comboBox3
			// 
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new System.Drawing.Point(6, 8);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(153, 20);
			this.comboBox3.TabIndex = 0;
			// 
			// groupName
			// 
			this.groupName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.groupName.Location = new System.Drawing.Point(11, 36);
			this.groupName.Name = "groupName";
			this.groupName.Size = new System.Drawing.Size(153, 21);
			this.groupName.TabIndex = 22;
			// 
			// info
			// 
			this.info.AutoSize = true;
			this.info.Location = new System.Drawing.Point(10, 13);
			this.info.Name = "info";
			this.info.Size = new System.Drawing.Size(169, 12);
			this.info.TabIndex = 23;
			this.info.Text = "생성할 그룹명을 입력하십시오";
			// 
			// btnReg
			// 
			this.btnReg.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.btnReg.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.btnReg.CornerRadius = 3;
			this.btnReg.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnReg.Location = new System.Drawing.Point(170, 35);
			this.btnReg.Name = "btnReg";
			this.btnReg.PulseSpeed = 1000F;
			this.btnReg.PulseWidth = 1;
			this.btnReg.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
			this.btnReg.Size = new System.Drawing.Size(75, 22);
			this.btnReg.TabIndex = 21;
			this.btnReg.Text = "그룹생성";
			this.btnReg.UseVisualStyleBackColor = true;
			this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
			// 
			// pulseButton2
			// 
			this.pulseButton2.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.pulseButton2.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.pulseButton2.CornerRadius = 3;
			this.pulseButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pulseButton2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.pulseButton2.Location = new System.Drawing.Point(165, 7);
			this.pulseButton2.Name = "pulseButton2";
			this.pulseButton2.PulseSpeed = 1000F;
			this.pulseButton2.PulseWidth = 1;
			this.pulseButton2.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
			this.pulseButton2.Size = new System.Drawing.Size(75, 22);
			this.pulseButton2.TabIndex = 19;
			this.pulseButton2.Text = "그룹생성";
			this.pulseButton2.UseVisualStyleBackColor = true;
			// 
			// pulseButton3
			// 
			this.pulseButton3.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
			this.pulseButton3.ButtonColorTop = System.Drawing.Color.DodgerBlue;
			this.pulseButton3.CornerRadius = 3;
			this.pulseButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pulseButton3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.pulseButton3.Location = new System.Drawing.Point(165, 7);
			this.pulseButton3.Name = "pulseButton3";
			this.pulseButton3.PulseSpeed = 1000F;
			this.pulseButton3.PulseWidth = 1;
			this.pulseButton3.ShapeType = PulseButton.PulseButton.Shape.Rectangle;
			this.pulseButton3.Size = new System.Drawing.Size(75, 22);
			this.pulseButton3.TabIndex = 19;
			this.pulseButton3.Text = "그룹생성";
			this.pulseButton3.UseVisualStyleBackColor = true;
			// 
			// CustGroupMng
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(268, 72);
			this.Controls.Add(this.info);
			this.Controls.Add(this.groupName);
			this.Controls.Add(this.btnReg);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustGroupMng";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "그룹관리";
			this.Load += new System.EventHandler(this.CustGroupMng_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
