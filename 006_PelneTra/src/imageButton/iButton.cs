/*
 * A user control that acts as an image button by stacking three picture boxes that fill the
 * control and showing one at a time: a normal picture, a pressed picture and an unavailable
 * picture. Pressing the mouse on the normal picture swaps in the pressed picture and raises
 * OnMouseDown, and MouseLeave on the normal picture brings it back. EnableControl switches between
 * the normal and unavailable pictures. Setting ImageCommon, and Load, resize the control to the
 * normal image.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace imageButton
{
	public class iButton : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Backing delegate for OnMouseDown; it is null until a handler is added and is invoked
		/// only from pictureBoxCommon_MouseDown.
		/// </summary>
		private System.Windows.Forms.MouseEventHandler OnMouseDownEvent;
		private System.Windows.Forms.PictureBox pictureBoxCommon;
		private System.Windows.Forms.PictureBox pictureBoxDown;
		private System.Windows.Forms.PictureBox pictureBoxNA;
		/// <summary>
		/// Starts true, so the normal picture shows until EnableControl is set to false.
		/// </summary>
		private bool m_bEnableControl = true;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public iButton()
		{
			// 이 호출은 UserControl.[C# UserControl]디자이너에 필요합니다.
			InitializeComponent();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 구성 요소 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용은 
		/// 코드 편집기를 사용하여 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBoxCommon = new System.Windows.Forms.PictureBox();
			this.pictureBoxDown = new System.Windows.Forms.PictureBox();
			this.pictureBoxNA = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pictureBoxCommon
			// 
			this.pictureBoxCommon.BackColor = System.Drawing.Color.Gray;
			this.pictureBoxCommon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxCommon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxCommon.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxCommon.Name = "pictureBoxCommon";
			this.pictureBoxCommon.TabIndex = 0;
			this.pictureBoxCommon.TabStop = false;
			this.pictureBoxCommon.MouseLeave += new System.EventHandler(this.pictureBoxCommon_MouseLeave);
			this.pictureBoxCommon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCommon_MouseDown);
			// 
			// pictureBoxDown
			// 
			this.pictureBoxDown.BackColor = System.Drawing.Color.Gold;
			this.pictureBoxDown.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxDown.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxDown.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxDown.Name = "pictureBoxDown";
			this.pictureBoxDown.TabIndex = 2;
			this.pictureBoxDown.TabStop = false;
			this.pictureBoxDown.Visible = false;
			// 
			// pictureBoxNA
			// 
			this.pictureBoxNA.BackColor = System.Drawing.Color.Black;
			this.pictureBoxNA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxNA.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxNA.Name = "pictureBoxNA";
			this.pictureBoxNA.TabIndex = 3;
			this.pictureBoxNA.TabStop = false;
			this.pictureBoxNA.Visible = false;
			// 
			// iButton
			// 
			this.Controls.Add(this.pictureBoxNA);
			this.Controls.Add(this.pictureBoxDown);
			this.Controls.Add(this.pictureBoxCommon);
			this.Name = "iButton";
			this.Size = new System.Drawing.Size(100, 50);
			this.Load += new System.EventHandler(this.iButton_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region Public Event
		
		/// <summary>
		/// <b>사용자가 마우스 버튼을 누를 때</b> 발생합니다.<br>
		/// <b>Event when the user presses the mouse button</b>occurs.<br><br>
		/// </summary>
		public event MouseEventHandler OnMouseDown
		{
			add
			{
				// The lock serializes concurrent add and remove so that no combined delegate is
				// lost; Delegate.Combine appends the handler to the invocation list.
				lock(this)  
				{ 
					OnMouseDownEvent = (MouseEventHandler)Delegate.Combine(OnMouseDownEvent, value);
				}
			}
			remove
			{
				lock(this)  
				{ 
					OnMouseDownEvent = (MouseEventHandler)Delegate.Remove(OnMouseDownEvent, value);
				}
			}
		}
		#endregion
		
		private void pictureBoxCommon_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The pictures are swapped before handlers run, so the pressed image is already
			// showing while they execute.
			pictureBoxCommon.Visible =false;
			pictureBoxDown.Visible = true;

			if(OnMouseDownEvent != null)
			{					
				// The sender passed on is pictureBoxCommon, not the iButton, and the coordinates
				// in e are relative to that picture box.
				OnMouseDownEvent(sender,e);
			}
		}

		private void pictureBoxCommon_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBoxCommon.Visible =true;
			pictureBoxDown.Visible = false;
		}

		private void iButton_Load(object sender, System.EventArgs e)
		{			
			if(pictureBoxCommon.Image != null)
			{
				// The size follows the normal image, so a 120x40 image gives a 120x40 control.
				this.Size = new System.Drawing.Size(pictureBoxCommon.Image.Width,pictureBoxCommon.Image.Height);
			}
			UpdateEnableImage();
		}

		/// <summary>
		/// Leaves exactly one picture visible: the unavailable picture when disabled, the normal
		/// one otherwise. The pressed picture is hidden in both cases.
		/// </summary>
		private void UpdateEnableImage()
		{
			if(!this.m_bEnableControl)
			{
				pictureBoxCommon.Visible  = false;
				pictureBoxDown.Visible = false;
				pictureBoxNA.Visible = true;

			}
			else
			{
				pictureBoxCommon.Visible  = true;
				pictureBoxDown.Visible = false;
				pictureBoxNA.Visible = false;
			}
		}

		#region UserDefined Interface

		[Category("사용자 정의 항목"), Description("이벤트가 없을 때 이미지")]
		public System.Drawing.Image ImageCommon
		{
			get
			{
				return pictureBoxCommon.Image;
			}
			set
			{
				// A null value is ignored, which keeps the current image and size.
				if(value != null)
				{
					pictureBoxCommon.Image = value;														  					
					this.Size = new System.Drawing.Size(pictureBoxCommon.Image.Width,pictureBoxCommon.Image.Height);
				}
			}
		}

		[Category("사용자 정의 항목"), Description("마우스가 눌렸을 때 이미지")]
		public System.Drawing.Image ImageDown
		{
			get
			{
				return pictureBoxDown.Image;
			}
			set
			{
				// Unlike ImageCommon, this setter accepts null and does not resize the control.
				pictureBoxDown.Image = value;							
			}
		}

		[Category("사용자 정의 항목"), Description("사용 불가능 할 때 이미지")]
		public System.Drawing.Image ImageNA
		{
			get
			{
				return pictureBoxNA.Image;
			}
			set
			{
				pictureBoxNA.Image = value;						
			}
		}

		[Category("사용자 정의 항목"), Description("활성, 비활성 설정")]
		public bool EnableControl
		{
			get
			{
				return m_bEnableControl;
			}
			set
			{
				this.m_bEnableControl = value;
				// Applies the new state immediately instead of waiting for Load.
				UpdateEnableImage();
			}
		}

		#endregion
	}
}
