/*
 * Runs the main messenger window. On the first Load it creates the XSocket connection and
 * subscribes one handler for each server response. Those handlers run off the UI thread, so each
 * one uses Invoke to reach a UI method that updates the user tree, a chat window, a message window
 * or the unread counter. Chat windows are kept in m_ChatManager, keyed by channel number, and
 * outgoing message windows in m_MessageManager, keyed by recipient id text, so later packets find
 * and reuse them. Window positions and the two options are read from an INI file at Load and
 * written back by ProgramExit. ProgramExit also waits for the socket thread to stop before
 * closing; any other close only hides the window to the tray.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RenroTo
{
	/// <summary>
	/// Summary description for MainFrame.
	/// </summary>
	public class MainFrame : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copy of the node last right-clicked when its Tag contains "C". The rename and delete
		/// menu items act on it and reset it to null afterwards.
		/// </summary>
		public System.Windows.Forms.TreeNode m_SelectedNode;

		/// <summary>
		/// ChatKeyPair entries for open chat windows. CreateChatDlg and FindChatDlg search the list
		/// before adding, so each channel number is added at most once by them.
		/// </summary>
		private ArrayList m_ChatManager = new ArrayList();
		/// <summary>
		/// MessageKeyPair entries for outgoing message windows, keyed by the id text split out of
		/// the checked tree nodes.
		/// </summary>
		private ArrayList m_MessageManager = new ArrayList();
		/// <summary>
		/// Popup shown by FindChatDlg for each received chat line.
		/// </summary>
		private TaskbarNotifier m_taskbarNotifier;
		/// <summary>
		/// Message box window, or null when none is open. While it exists, OnSetMessage also asks
		/// the server for a fresh list.
		/// </summary>
		private InstantMessageBoxDlg m_InstantMessageBox;
        /// <summary>
        /// Dialog most recently created by OnShowError.
        /// </summary>
        private NotiDlg m_NotiDlg = null;

		/// <summary>
		/// Null until the first Load. MainFrame_Load uses this to recognise a repeated Load and
		/// return early.
		/// </summary>
		public XSocket m_XSocket = null;
		public bool isFirstConncet;
		/// <summary>
		/// OnClosing lets the window actually close only when this is true.
		/// </summary>
		public bool isProgramExit;

		/// <summary>
		/// Taken from the command line. The WM_COPYDATA branch of WndProc compares incoming text
		/// against both fields.
		/// </summary>
		public string m_UserId = "";
		public string m_UserPw = "";
		/// <summary>
		/// Filled from fields 0 and 1 of a successful login reply, before HandlingLogin shows them.
		/// </summary>
		public string m_UserName;
		public string m_MessageCount;

		public byte[] m_PrevSendPacket;
		public char m_PrevCmd;
		public int m_PrevSize;
		public int m_nRetryCount;

		/// <summary>
		/// Combo index of the last chosen status. OnGetUserList restores it after refilling the
		/// combo, so a new user list keeps the user's status.
		/// </summary>
		private int m_prevStatus;

		public bool isThreadRun = true;

		/// <summary>
		/// Prefixed directly to the INI and sound resource paths.
		/// </summary>
		public string m_currentDirectory;
		/// <summary>
		/// Positions and options are loaded by GetIniFileString and saved by ProgramExit. A missing
		/// key gives 0, because GetIniValue passes "0" as its default.
		/// </summary>
		public int m_MainPosX;
		public int m_MainPosY;
		public int m_ChatPosX;
		public int m_ChatPosY;
		public int m_ChatPosH;
		public int m_MemoPosX;
		public int m_MemoPosY;
		public int m_MemoBoxPosX;
		public int m_MemoBoxPosY;
		/// <summary>
		/// The menu check mark and the toggle compare this with IMAGE_SOUND_YES using &lt;=, but
		/// sounds play only when it equals IMAGE_SOUND_YES.
		/// </summary>
		public int m_Sound;
		/// <summary>
		/// Values up to IMAGE_SHOW_FLASH mean flash mode. IMAGE_SHOW_INSTANTLY makes FindChatDlg
		/// bring received chat windows forward instead.
		/// </summary>
		public int m_Show;

		#region " Controls "
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menu;
		private System.Windows.Forms.ToolStripMenuItem @file;
		private System.Windows.Forms.ToolStripMenuItem option;
		private System.Windows.Forms.ToolStripMenuItem help;
		private System.Windows.Forms.Panel panel_myStat;
		private System.Windows.Forms.Panel panel_List;
		private System.Windows.Forms.Panel panel_option;
		public TreeViewEx tvUserList;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
		private System.Windows.Forms.Label lblMyInfo;
		private System.Windows.Forms.Label lblMemoCount;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.Button btChat;
		private System.Windows.Forms.Button btMessage;
		private System.Windows.Forms.StatusStrip statusStrip;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ComboBox cbState;
		private System.Windows.Forms.PictureBox picMessageBox;
		/// <summary>
		/// Ticks every 120000 ms, that is every two minutes, and each tick sends a keep-alive
		/// check.
		/// </summary>
		private System.Windows.Forms.Timer timerCheck;
		private System.Windows.Forms.ToolStripMenuItem menuAbout;
		/// <summary>
		/// Visible from start-up. Double-clicking it or choosing its open item restores the hidden
		/// window.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuOpenMain;
		private System.Windows.Forms.ToolStripMenuItem menuHideMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuExitMain;
		private System.Windows.Forms.ToolStripMenuItem menuOption;
		private System.Windows.Forms.ToolStripMenuItem menuSound;
		private System.Windows.Forms.ToolStripMenuItem menuShow;
		private System.Windows.Forms.ContextMenuStrip contextTreeView;
		private System.Windows.Forms.ToolStripMenuItem deleteGroup;
		private System.Windows.Forms.ToolStripMenuItem menuRename;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menuAddGroup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		#endregion

		#region " Delegate "
		/// <summary>
		/// One delegate type per UI method. Control.Invoke needs a delegate to run socket-thread
		/// callbacks on the UI thread.
		/// </summary>
		private delegate void LoginHandling();
		private delegate void GetUserList(string recvString);
		private delegate void GetUserStatus(string recvString);
		private delegate void MakeChannel(string recvString);
		private delegate void SendChat(string chatId, bool isSuccess);
		private delegate void ReceiveChat(string recvString);
		private delegate void InviteUser(string recvString);
		private delegate void GetChannel(string recvString);
		private delegate void ReceiveInvite(string recvString);
		private delegate void CloseChat(string recvString);
		private delegate void SendInstantMessage(string recvString);
		private delegate void ReceiveMessage(string recvString);
		private delegate void GetMessageList(string recvString);
		private delegate void GetMessageContent(string recvString);
		private delegate void SetMessage(string recvString);
		/// <summary>
		/// When isYesNo is true, NotiDlg is built in its yes/no form. OnRecvConnectError is the
		/// only shown caller that passes true.
		/// </summary>
		private delegate void ShowError(string msg, bool isYesNo=false);
		#endregion

		/// <summary>
		/// Pairs a channel number with the chat window showing that channel.
		/// </summary>
		public class ChatKeyPair
		{
			public int nChannel;
			public ChatDlg formChat;
			public ChatKeyPair(int nChannel, ChatDlg formChat)
			{
				this.nChannel = nChannel;
				this.formChat = formChat;
			}
		}
		/// <summary>
		/// Pairs the recipient id text of a message with its open window.
		/// </summary>
		public class MessageKeyPair
		{
			public String strUserIds;
			public InstantMessageDlg formMessage;
			public MessageKeyPair(String strUserIds, InstantMessageDlg formMessage)
			{
				this.strUserIds = strUserIds;
				this.formMessage = formMessage;
			}
		}

		/// <summary>
		/// Managed layout of the Win32 COPYDATASTRUCT read from the lParam of WM_COPYDATA. lpData
		/// is marshalled as an ANSI string.
		/// </summary>
		public struct COPYDATASTRUCT
		{
			public IntPtr dwData;
			public int cbData;
			[MarshalAs(UnmanagedType.LPStr)]
			public string lpData;
		}

		/// <summary>
		/// Builds the controls first, then reads the credentials from the arguments.
		/// </summary>
		public MainFrame(string[] arg)
		{
			InitializeComponent();

			// Expects "-u<id>" as the first argument and "-p<password>" as the second. Replace
			// strips the prefix wherever it appears. Without both arguments both fields stay empty.
			if(arg.Length > 1)
			{
				m_UserId = arg[0].Replace("-u","");
				m_UserPw = arg[1].Replace("-p","");
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout. It also attaches every event handler below, so renaming a handler
		/// method must be mirrored here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
			this.menu = new System.Windows.Forms.MenuStrip();
			this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuAddGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOption = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSound = new System.Windows.Forms.ToolStripMenuItem();
			this.menuShow = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.@file = new System.Windows.Forms.ToolStripMenuItem();
			this.option = new System.Windows.Forms.ToolStripMenuItem();
			this.help = new System.Windows.Forms.ToolStripMenuItem();
			this.panel_List = new System.Windows.Forms.Panel();
			this.contextTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuRename = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.timerCheck = new System.Windows.Forms.Timer(this.components);
			this.panel_option = new System.Windows.Forms.Panel();
			this.btChat = new System.Windows.Forms.Button();
			this.btMessage = new System.Windows.Forms.Button();
			this.panel_myStat = new System.Windows.Forms.Panel();
			this.lblMemoCount = new System.Windows.Forms.Label();
			this.cbState = new System.Windows.Forms.ComboBox();
			this.picMessageBox = new System.Windows.Forms.PictureBox();
			this.lblMyInfo = new System.Windows.Forms.Label();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuOpenMain = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHideMain = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuExitMain = new System.Windows.Forms.ToolStripMenuItem();
			this.tvUserList = new TreeViewEx();
			this.menu.SuspendLayout();
			this.panel_List.SuspendLayout();
			this.contextTreeView.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.panel_option.SuspendLayout();
			this.panel_myStat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMessageBox)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menu
			// 
			this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuFile,
				this.menuOption,
				this.menuHelp});
			this.menu.Location = new System.Drawing.Point(0, 0);
			this.menu.Name = "menu";
			this.menu.Size = new System.Drawing.Size(292, 24);
			this.menu.TabIndex = 0;
			this.menu.Text = "menu";
			// 
			// menuFile
			// 
			this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuAddGroup,
				this.toolStripSeparator3,
				this.menuExit});
			this.menuFile.Name = "menuFile";
			this.menuFile.Size = new System.Drawing.Size(58, 20);
			this.menuFile.Text = "파일(&F)";
			// 
			// menuAddGroup
			// 
			this.menuAddGroup.Image = RenroTo.Properties.Resources.addGroup;
			this.menuAddGroup.Name = "menuAddGroup";
			this.menuAddGroup.Size = new System.Drawing.Size(124, 22);
			this.menuAddGroup.Text = "그룹추가";
			this.menuAddGroup.Click += new System.EventHandler(this.menuAddGroup_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
			// 
			// menuExit
			// 
			this.menuExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.menuExit.Image = RenroTo.Properties.Resources.quit;
			this.menuExit.Name = "menuExit";
			this.menuExit.Size = new System.Drawing.Size(124, 22);
			this.menuExit.Text = "종료(&X)";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuOption
			// 
			this.menuOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuSound,
				this.menuShow});
			this.menuOption.Name = "menuOption";
			this.menuOption.Size = new System.Drawing.Size(60, 20);
			this.menuOption.Text = "옵션(&O)";
			// 
			// menuSound
			// 
			this.menuSound.Name = "menuSound";
			this.menuSound.Size = new System.Drawing.Size(200, 22);
			this.menuSound.Text = "메시지 알림음";
			this.menuSound.Click += new System.EventHandler(this.menuSound_Click);
			// 
			// menuShow
			// 
			this.menuShow.Name = "menuShow";
			this.menuShow.Size = new System.Drawing.Size(200, 22);
			this.menuShow.Text = "받은대화창 바로보이기";
			this.menuShow.Click += new System.EventHandler(this.menuShow_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuAbout});
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Size = new System.Drawing.Size(71, 20);
			this.menuHelp.Text = "도움말(&H)";
			// 
			// menuAbout
			// 
			this.menuAbout.Image = RenroTo.Properties.Resources.info;
			this.menuAbout.Name = "menuAbout";
			this.menuAbout.Size = new System.Drawing.Size(152, 22);
			this.menuAbout.Text = "메신저";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// file
			// 
			this.@file.Name = "file";
			this.@file.Size = new System.Drawing.Size(58, 20);
			this.@file.Text = "파일(&F)";
			// 
			// option
			// 
			this.option.Name = "option";
			this.option.Size = new System.Drawing.Size(60, 20);
			this.option.Text = "옵션(&O)";
			// 
			// help
			// 
			this.help.Name = "help";
			this.help.Size = new System.Drawing.Size(71, 20);
			this.help.Text = "도움말(&H)";
			// 
			// panel_List
			// 
			this.panel_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel_List.BackColor = System.Drawing.Color.AliceBlue;
			this.panel_List.Controls.Add(this.tvUserList);
			this.panel_List.Location = new System.Drawing.Point(0, 77);
			this.panel_List.Name = "panel_List";
			this.panel_List.Size = new System.Drawing.Size(292, 363);
			this.panel_List.TabIndex = 2;
			// 
			// contextTreeView
			// 
			this.contextTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuRename,
				this.toolStripSeparator2,
				this.deleteGroup});
			this.contextTreeView.Name = "contextTreeView";
			this.contextTreeView.Size = new System.Drawing.Size(141, 54);
			// 
			// menuRename
			// 
			this.menuRename.Image = RenroTo.Properties.Resources.modify;
			this.menuRename.Name = "menuRename";
			this.menuRename.Size = new System.Drawing.Size(140, 22);
			this.menuRename.Text = "그룹명 변경";
			this.menuRename.Visible = false;
			this.menuRename.Click += new System.EventHandler(this.menuRename_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(137, 6);
			// 
			// deleteGroup
			// 
			this.deleteGroup.Image = RenroTo.Properties.Resources.deleteGroup;
			this.deleteGroup.Name = "deleteGroup";
			this.deleteGroup.Size = new System.Drawing.Size(140, 22);
			this.deleteGroup.Text = "그룹삭제";
			this.deleteGroup.Visible = false;
			this.deleteGroup.Click += new System.EventHandler(this.deleteGroup_Click);
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1});
			this.statusStrip.Location = new System.Drawing.Point(0, 485);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(292, 22);
			this.statusStrip.TabIndex = 4;
			this.statusStrip.Text = "statusStrip";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(53, 17);
			this.toolStripStatusLabel1.Text = "접속끊김";
			// 
			// timerCheck
			// 
			this.timerCheck.Interval = 120000;
			this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
			// 
			// panel_option
			// 
			this.panel_option.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel_option.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.panel_option.BackgroundImage = RenroTo.Properties.Resources.back2;
			this.panel_option.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_option.Controls.Add(this.btChat);
			this.panel_option.Controls.Add(this.btMessage);
			this.panel_option.Location = new System.Drawing.Point(-1, 439);
			this.panel_option.Name = "panel_option";
			this.panel_option.Size = new System.Drawing.Size(294, 47);
			this.panel_option.TabIndex = 3;
			// 
			// btChat
			// 
			this.btChat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btChat.BackgroundImage = RenroTo.Properties.Resources.openMessage;
			this.btChat.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btChat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.btChat.Location = new System.Drawing.Point(32, 3);
			this.btChat.Name = "btChat";
			this.btChat.Size = new System.Drawing.Size(99, 39);
			this.btChat.TabIndex = 0;
			this.btChat.Text = "대화하기";
			this.btChat.UseVisualStyleBackColor = true;
			this.btChat.Click += new System.EventHandler(this.btChat_Click);
			// 
			// btMessage
			// 
			this.btMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btMessage.BackgroundImage = RenroTo.Properties.Resources.openMessage;
			this.btMessage.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.btMessage.Location = new System.Drawing.Point(165, 3);
			this.btMessage.Name = "btMessage";
			this.btMessage.Size = new System.Drawing.Size(99, 39);
			this.btMessage.TabIndex = 0;
			this.btMessage.Text = "쪽지보내기";
			this.btMessage.UseVisualStyleBackColor = true;
			this.btMessage.Click += new System.EventHandler(this.btMessage_Click);
			// 
			// panel_myStat
			// 
			this.panel_myStat.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel_myStat.BackgroundImage = RenroTo.Properties.Resources.back;
			this.panel_myStat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_myStat.Controls.Add(this.lblMemoCount);
			this.panel_myStat.Controls.Add(this.cbState);
			this.panel_myStat.Controls.Add(this.picMessageBox);
			this.panel_myStat.Controls.Add(this.lblMyInfo);
			this.panel_myStat.Location = new System.Drawing.Point(-1, 24);
			this.panel_myStat.Name = "panel_myStat";
			this.panel_myStat.Size = new System.Drawing.Size(294, 53);
			this.panel_myStat.TabIndex = 1;
			// 
			// lblMemoCount
			// 
			this.lblMemoCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMemoCount.BackColor = System.Drawing.Color.Transparent;
			this.lblMemoCount.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMemoCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblMemoCount.ForeColor = System.Drawing.Color.White;
			this.lblMemoCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMemoCount.Location = new System.Drawing.Point(170, 9);
			this.lblMemoCount.Name = "lblMemoCount";
			this.lblMemoCount.Size = new System.Drawing.Size(97, 18);
			this.lblMemoCount.TabIndex = 2;
			this.lblMemoCount.Text = "신규메시지 000";
			this.lblMemoCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMemoCount.Click += new System.EventHandler(this.picMessageBox_Click);
			// 
			// cbState
			// 
			this.cbState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbState.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbState.FormattingEnabled = true;
			this.cbState.Location = new System.Drawing.Point(190, 28);
			this.cbState.Name = "cbState";
			this.cbState.Size = new System.Drawing.Size(99, 20);
			this.cbState.TabIndex = 5;
			this.cbState.TabStop = false;
			this.cbState.SelectedIndexChanged += new System.EventHandler(this.cbState_SelectedIndexChanged);
			// 
			// picMessageBox
			// 
			this.picMessageBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picMessageBox.BackColor = System.Drawing.Color.Transparent;
			this.picMessageBox.BackgroundImage = RenroTo.Properties.Resources.message;
			this.picMessageBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.picMessageBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picMessageBox.Location = new System.Drawing.Point(262, -3);
			this.picMessageBox.Name = "picMessageBox";
			this.picMessageBox.Size = new System.Drawing.Size(32, 35);
			this.picMessageBox.TabIndex = 4;
			this.picMessageBox.TabStop = false;
			this.picMessageBox.Click += new System.EventHandler(this.picMessageBox_Click);
			// 
			// lblMyInfo
			// 
			this.lblMyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblMyInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblMyInfo.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblMyInfo.ForeColor = System.Drawing.Color.White;
			this.lblMyInfo.Location = new System.Drawing.Point(7, 7);
			this.lblMyInfo.Name = "lblMyInfo";
			this.lblMyInfo.Size = new System.Drawing.Size(177, 41);
			this.lblMyInfo.TabIndex = 0;
			this.lblMyInfo.Text = "연결 중..";
			this.lblMyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "메신저";
			this.notifyIcon.Visible = true;
			this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuOpenMain,
				this.menuHideMain,
				this.toolStripSeparator1,
				this.menuExitMain});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(113, 76);
			// 
			// menuOpenMain
			// 
			this.menuOpenMain.Image = RenroTo.Properties.Resources.open;
			this.menuOpenMain.Name = "menuOpenMain";
			this.menuOpenMain.Size = new System.Drawing.Size(112, 22);
			this.menuOpenMain.Text = "열기";
			this.menuOpenMain.Click += new System.EventHandler(this.memuOpenMain_Click);
			// 
			// menuHideMain
			// 
			this.menuHideMain.Image = RenroTo.Properties.Resources.return1;
			this.menuHideMain.Name = "menuHideMain";
			this.menuHideMain.Size = new System.Drawing.Size(112, 22);
			this.menuHideMain.Text = "숨기기";
			this.menuHideMain.Click += new System.EventHandler(this.menuHideMain_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(109, 6);
			// 
			// menuExitMain
			// 
			this.menuExitMain.Image = RenroTo.Properties.Resources.quit;
			this.menuExitMain.Name = "menuExitMain";
			this.menuExitMain.Size = new System.Drawing.Size(112, 22);
			this.menuExitMain.Text = "종료";
			this.menuExitMain.Click += new System.EventHandler(this.menuExitMain_Click);
			// 
			// tvUserList
			// 
			this.tvUserList.AllowDrop = true;
			this.tvUserList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tvUserList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvUserList.CheckBoxes = true;
			this.tvUserList.ContextMenuStrip = this.contextTreeView;
			this.tvUserList.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tvUserList.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.tvUserList.Font = new System.Drawing.Font("새굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tvUserList.ImageIndex = 0;
			this.tvUserList.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.tvUserList.ItemHeight = 18;
			this.tvUserList.Location = new System.Drawing.Point(0, 0);
			this.tvUserList.Margin = new System.Windows.Forms.Padding(6);
			this.tvUserList.Name = "tvUserList";
			this.tvUserList.SelectedImageIndex = 0;
			this.tvUserList.Size = new System.Drawing.Size(292, 363);
			this.tvUserList.TabIndex = 0;
			this.tvUserList.TabStop = false;
			this.tvUserList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvUserList_NodeMouseClick);
			this.tvUserList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvUserList_NodeMouseDoubleClick);
			// 
			// MainFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 507);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.panel_option);
			this.Controls.Add(this.panel_List);
			this.Controls.Add(this.panel_myStat);
			this.Controls.Add(this.menu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menu;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(300, 840);
			this.MinimumSize = new System.Drawing.Size(300, 521);
			this.Name = "MainFrame";
			this.Text = "메신저";
			this.Load += new System.EventHandler(this.MainFrame_Load);
			this.Move += new System.EventHandler(this.MainFrame_Move);
			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			this.panel_List.ResumeLayout(false);
			this.contextTreeView.ResumeLayout(false);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.panel_option.ResumeLayout(false);
			this.panel_myStat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picMessageBox)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Sets up everything, in order: socket and handlers, tree, settings, option images, popup
		/// and window position, then the connection and the keep-alive timer.
		/// </summary>
		private void MainFrame_Load(object sender, System.EventArgs e)
		{
			// Load comes again when the window is made anew (as Mono does when ShowInTaskbar
			// changes); the program is set up once.
			if(m_XSocket != null) { return; }

			// conntection retry check
			m_nRetryCount = 0;

			// Index 0 is the status selected when the first user list arrives.
			m_prevStatus = 0;

			m_XSocket = new XSocket();

			// Every response handler is attached here, before Initialized opens the connection
			// further down.
			m_XSocket.RES_Login							+= new WorkerEventHandler(OnRecvLogin);
			m_XSocket.RES_GetUserList					+= new WorkerEventHandler(OnRecvGetUserList);
			m_XSocket.RES_SetStatus						+= new WorkerEventHandler(OnRecvSetStatus);
			m_XSocket.RES_GetStatus						+= new WorkerEventHandler(OnRecvGetStatus);
			m_XSocket.RES_MakeChannel					+= new WorkerEventHandler(OnRecvMakeChannel);
			m_XSocket.RES_SendChat						+= new WorkerEventHandler(OnRecvSendChat);
			m_XSocket.RES_ReceiveChat					+= new WorkerEventHandler(OnRecvReceiveChat);
			m_XSocket.RES_InviteUser					+= new WorkerEventHandler(OnRecvInviteUser);
			m_XSocket.RES_ReceiveInvite					+= new WorkerEventHandler(OnRecvReceiveInvite);
			m_XSocket.RES_GetChannel					+= new WorkerEventHandler(OnRecvGetChannel);
			m_XSocket.RES_CloseChat						+= new WorkerEventHandler(OnRecvCloseChat);
			m_XSocket.RES_SendInstantMessage			+= new WorkerEventHandler(OnRecvSendInstantMessage);
			m_XSocket.RES_ReceiveMessage				+= new WorkerEventHandler(OnRecvReceiveMessage);
			m_XSocket.RES_GetMessageList				+= new WorkerEventHandler(OnRecvGetMessageList);
			m_XSocket.RES_GetMessageContent				+= new WorkerEventHandler(OnRecvGetMessageContent);
			m_XSocket.RES_SetMessage					+= new WorkerEventHandler(OnRecvSetMessage);
			m_XSocket.RES_ConnectError					+= new WorkerEventHandler(OnRecvConnectError);
	
			// Hands this form to the tree before any user list can reach it.
			tvUserList.SetInit(this);

			m_currentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

			// Must run before SetImage and before the position check below, since both read the
			// loaded values.
			GetIniFileString();
			
			// Sets the check marks of the two option menu items from the loaded values.
			SetImage(Define.IMAGETYPE_SOUND);
			SetImage(Define.IMAGETYPE_SHOW);
			
			m_taskbarNotifier = new TaskbarNotifier();
			m_taskbarNotifier.SetBackgroundBitmap(new Bitmap(RenroTo.Properties.Resources.skin), Color.FromArgb(255, 0, 255));
			// The close button is placed at (127, 8) on the skin. The title and content rectangles
			// below mark where text is drawn.
			m_taskbarNotifier.SetCloseBitmap(new Bitmap(RenroTo.Properties.Resources.close), Color.FromArgb(255, 0, 255), new Point(127, 8));
			m_taskbarNotifier.TitleRectangle = new Rectangle(40, 9, 70, 25);
			m_taskbarNotifier.ContentRectangle = new Rectangle(8, 41, 133, 68);
			// Only the close button reacts to clicks. The popup neither stays visible nor
			// reappears when the mouse moves over it.
			m_taskbarNotifier.CloseClickable = true;
			m_taskbarNotifier.TitleClickable = false;
			m_taskbarNotifier.ContentClickable = false;
			m_taskbarNotifier.EnableSelectionRectangle = false;
			m_taskbarNotifier.KeepVisibleOnMousOver = false;
			m_taskbarNotifier.ReShowOnMouseOver = false;

			// When both saved coordinates are zero or negative, as with a missing INI file, the
			// window goes to the bottom-right of the primary screen, 40 pixels above the bottom.
			// For a 1920x1080 screen and a 300x521 window this gives (1620, 519).
			if(m_MainPosX <= 0 && m_MainPosY <= 0)
			{
				Location = new Point(SystemInformation.PrimaryMonitorSize.Width - Width, SystemInformation.PrimaryMonitorSize.Height - Height - 40);		// right-bottom
			}
			else
			{
				Location = new Point(m_MainPosX, m_MainPosY);
			}

			// Connects last, so that the settings are loaded and the popup exists before the first
			// packet or the reconnect question.
			toolStripStatusLabel1.Text = "연결중";
			m_XSocket.Initialized(this);

			// Keep-alive checks begin only after the connection attempt has been started.
			timerCheck.Start();
		}

		/// <summary>
		/// Runs on the UI thread after a successful login. It shows the name and the unread count,
		/// then requests the user list, whose reply reaches OnGetUserList.
		/// </summary>
		private void HandlingLogin()
		{
			lblMyInfo.Text = m_UserName;

			SetMemoCount(m_MessageCount);

			m_XSocket.REQ_GetUserList();
		}

		/// <summary>
		/// The tree is filled first, then the status combo is refilled. Items.Clear leaves
		/// SelectedIndex at -1, so setting it to m_prevStatus always raises
		/// cbState_SelectedIndexChanged, which sends the status to the server.
		/// </summary>
		private void OnGetUserList(string recvString)
		{
			tvUserList.SetUsersList(recvString);

			cbState.Items.Clear();
			cbState.Items.AddRange(new object[] { "온라인", "자리비움", "다른용무중" });
			cbState.SelectedIndex = m_prevStatus;
		}

		/// <summary>
		/// Handles both the reply to our own status change and status packets about other users.
		/// </summary>
		private void OnGetUserStatus(string recvString)
		{
			tvUserList.SetUsersStatus(recvString);
		}
		private void OnMakeChannel(string recvString)
		{
			CreateChatDlg(recvString);
		}
		/// <summary>
		/// The reply text is read as a channel number. The chat window for that channel then learns
		/// whether its line was delivered.
		/// </summary>
		private void OnSendChat(string chatId, bool isSuccess)
		{
			FindChatDlg(Convert.ToInt32(chatId), isSuccess);
		}
		/// <summary>
		/// Split on DELIM_L, field 0 holds ids, field 1 names, field 2 the channel and field 3 the
		/// line. A packet with fewer than four fields is dropped, and the raw text is passed along
		/// for the unknown-channel case.
		/// </summary>
		private void OnReceiveChat(string recvString)
		{
			string[] strArr = recvString.Split(Convert.ToChar(Define.DELIM_L));
			if(strArr.Length > 3)
			{
				FindChatDlg(strArr[1].ToString(), strArr[0].ToString(), Convert.ToInt32(strArr[2].ToString()), strArr[3].ToString(), recvString);
			}
		}
		private void OnInviteUser(string recvString)
		{
			SetUsers(recvString);
		}
		/// <summary>
		/// Field 0 is the channel. Each field that contains DELIM_M is split into an id and a name,
		/// and these are joined into two comma lists whose trailing comma is removed. For example,
		/// fields "7", "x" M "X", "y" M "Y" give channel 7, ids "x,y" and names "X,Y". If no field
		/// contains DELIM_M, nothing is done. FindChatDlg receives no content, so it takes its
		/// first-show path.
		/// </summary>
		private void OnGetChannel(string recvString)
		{
			string[] strArr1 = recvString.Split(Convert.ToChar(Define.DELIM_L));

			string[] strArr2;
			string strUserNames = null;
			string strUserIds = null;
			int nChannel = 0;
			foreach (string param in strArr1)
			{
				if (param.IndexOf(Convert.ToChar(Define.DELIM_M)) >= 0)
				{
					strArr2 = param.Split(Convert.ToChar(Define.DELIM_M));
					strUserIds = strUserIds + strArr2[0] + ",";
					strUserNames = strUserNames + strArr2[1] + ",";
				}
			}

			if (strUserIds != null)
			{
				nChannel = Convert.ToInt32(strArr1[0]);
				strUserIds = strUserIds.Remove(strUserIds.Length - 1);
				strUserNames = strUserNames.Remove(strUserNames.Length - 1);

				FindChatDlg(strUserNames, strUserIds, nChannel);
			}
		}
		/// <summary>
		/// Needs at least five fields. Field 2 is the channel, field 3 goes to SetUsers as its type
		/// argument (A or D), and field 4 is the user text.
		/// </summary>
		private void OnReceiveInvite(string recvString)
		{
			string[] strArr = recvString.Split(Convert.ToChar(Define.DELIM_L));

			string strMsg;
			int nChannel = 0;
			string strUserNames = null;
			if(strArr.Length > 4)
			{
				nChannel = Convert.ToInt32(strArr[2]);
				strUserNames = strArr[3];
				strMsg = strArr[4];

				SetUsers(nChannel, strUserNames, strMsg);
			}
		}
		private void OnCloseChat(string recvString)
		{
			CloseChatDlg(recvString);
		}
		/// <summary>
		/// Field 0 is the message id and field 1 the recipient id. Once the server accepts the
		/// message, the window for that recipient is closed.
		/// </summary>
		private void OnSendInstantMessage(string recvString)
		{
			string[] strArr = recvString.Split(Convert.ToChar(Define.DELIM_L));

			CloseMessageDlg(strArr[0], strArr[1]);
		}
		private void OnReceiveMessage(string recvString)
		{
			OpenMessageDlg(recvString);
		}
		/// <summary>
		/// The list is shown only if the message box is still open; OpenMessageBoxDlg drops it
		/// otherwise.
		/// </summary>
		private void OnGetMessageList(string recvString)
		{
			OpenMessageBoxDlg(recvString);
		}
		/// <summary>
		/// Needs at least six fields, passed in order to OpenMessageDlg as content, user name, send
		/// time, read time, message id and user id.
		/// </summary>
		private void OnGetMessageContent(string recvString)
		{
			string[] strArr = recvString.Split(Convert.ToChar(Define.DELIM_L));
			if(strArr.Length > 5)
			{
				OpenMessageDlg(strArr[0], strArr[1], strArr[2], strArr[3], strArr[4], strArr[5]);
			}
		}
		/// <summary>
		/// The reply text is the new unread count. If the message box is open, its list is
		/// requested again so it shows the change.
		/// </summary>
		private void OnSetMessage(string recvString)
		{
			SetMemoCount(recvString);

			if(m_InstantMessageBox != null)
			{
				m_XSocket.REQ_GetMessageList();
			}
		}
		/// <summary>
		/// The dialog is modal. Callers on the socket thread come through the synchronous Invoke,
		/// so that thread also waits until the dialog closes.
		/// </summary>
		private void OnShowError(string msg, bool isYesNo=false)
		{
            m_NotiDlg = new NotiDlg(this, isYesNo);
            m_NotiDlg.SetMessageBox(msg);
            m_NotiDlg.ShowDialog();
		}
		
		/////////////////////
		// Receive Packet
		/////////////////////
		public void OnRecvLogin(WorkerEventHandlerArgs e)
		{
			// Runs on the socket thread. A success reply carries the name and unread count, stored
			// before Invoke so HandlingLogin can read them. RES_MESSAGE carries error text, and
			// any other result code is ignored.
			if(e.charRes == Define.RES_SUCCESS)
			{
				string[] strArr = e.recvString.Split(Convert.ToChar(Define.DELIM_L));
				m_UserName = strArr[0];
				m_MessageCount = strArr[1];
				this.Invoke(new LoginHandling(HandlingLogin));
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
		}

		public void OnRecvGetUserList(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_SUCCESS)
			{
				this.Invoke(new GetUserList(OnGetUserList), new object[] { e.recvString});
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
		}

		public void OnRecvSetStatus(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_SUCCESS)
			{
				this.Invoke(new GetUserStatus(OnGetUserStatus), new object[] { e.recvString } );
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
		}
		
		/// <summary>
		/// Unlike the success-only handlers, this one treats every result except RES_MESSAGE as
		/// status data. The same pattern is used for received chat, invites, closes and message
		/// packets.
		/// </summary>
		public void OnRecvGetStatus(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new GetUserStatus(OnGetUserStatus), new object[] { e.recvString } );
			}
		}

		public void OnRecvMakeChannel(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_SUCCESS)
			{
				this.Invoke(new MakeChannel(OnMakeChannel), new object[] { e.recvString } );
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
		}

		/// <summary>
		/// Here RES_MESSAGE means a failed send. The chat window is told false instead of an error
		/// dialog being shown.
		/// </summary>
		public void OnRecvSendChat(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_SUCCESS)
			{
				this.Invoke(new SendChat(OnSendChat), new object[] { e.recvString, true } );
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new SendChat(OnSendChat), new object[] { e.recvString, false } );
			}
		}

		public void OnRecvReceiveChat(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new ReceiveChat(OnReceiveChat), new object[] { e.recvString } );
			}
		}

		public void OnRecvInviteUser(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_SUCCESS)
			{
				this.Invoke(new InviteUser(OnInviteUser), new object[] { e.recvString } );
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
		}

		public void OnRecvGetChannel(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_SUCCESS)
			{
				this.Invoke(new GetChannel(OnGetChannel), new object[] { e.recvString } );
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
		}

		public void OnRecvReceiveInvite(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new ReceiveInvite(OnReceiveInvite), new object[] { e.recvString } );
			}
		}

		public void OnRecvCloseChat(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new CloseChat(OnCloseChat), new object[] { e.recvString } );
			}
		}

		public void OnRecvSendInstantMessage(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_SUCCESS)
			{
				this.Invoke(new SendInstantMessage(OnSendInstantMessage), new object[] { e.recvString } );
			}
			else if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
		}

		public void OnRecvReceiveMessage(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new ReceiveMessage(OnReceiveMessage), new object[] { e.recvString } );
			}
		}

		public void OnRecvGetMessageList(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new GetMessageList(OnGetMessageList), new object[] { e.recvString});
			}
		}
		
		public void OnRecvGetMessageContent(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new GetMessageContent(OnGetMessageContent), new object[] { e.recvString });
			}
		}

		public void OnRecvSetMessage(WorkerEventHandlerArgs e)
		{
			if(e.charRes == Define.RES_MESSAGE)
			{
				this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, false } );
			}
			else
			{
				this.Invoke(new SetMessage(OnSetMessage), new object[] { e.recvString});
			}
		}

		// The status bar belongs to the UI thread; the socket thread sets it through Invoke.
		public void SetStatusText(string text)
		{
			this.Invoke(new MethodInvoker(delegate { toolStripStatusLabel1.Text = text; }));
		}

		/// <summary>
		/// Sets the status text first, then asks a yes/no question with the server's text.
		/// </summary>
		public void OnRecvConnectError(WorkerEventHandlerArgs e)
		{
			SetStatusText("서버와 접속이 끊겼습니다.");
			this.Invoke(new ShowError(OnShowError), new object[] { e.recvString, true } );
		}

		protected override void WndProc(ref Message m)
		{
			const int WM_COPYDATA = 0x4A;
			// 0x8001 is WM_APP + 1, a private message; on receipt the socket is asked to
			// reconnect. (WM_USER + 1 is taken by Mono for its mouse-enter message.)
			const int WM_CONNECT_ERROR = 0x8001;
			switch (m.Msg)
			{
				case WM_COPYDATA:
					COPYDATASTRUCT cdsRecvData = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
					// IndexOf > 0 requires the delimiter to come after at least one character.
					// Field 0 is compared with the id and field 1 with the password; an exit
					// happens only when both match.
					if(cdsRecvData.lpData.IndexOf(Convert.ToChar(Define.DELIM_L)) > 0)
					{
						string[] dataInfo = cdsRecvData.lpData.Split(Convert.ToChar(Define.DELIM_L));
						if( dataInfo.Length > 1 && m_UserId.Equals(dataInfo[0]) && m_UserPw.Equals(dataInfo[1]) )
						{
							// 세션ID가 같은 경우 기존 접속 종료
							ProgramExit();
						}
					}
					break;
				case WM_CONNECT_ERROR:
					m_XSocket.SocketReconnect();
					break;
			}
			// Every message, handled or not, is still passed on to the base form.
			base.WndProc(ref m);
		}

		// click
		private void tvUserList_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			// Right-clicking a node whose Tag contains "C" shows the three context menu items.
			// Right-clicking anywhere else hides them, so the menu offers nothing there.
			if(e.Button == MouseButtons.Right)
			{
				Point point = new Point(e.X, e.Y);
				TreeNode node = tvUserList.GetSelectedNode(point);

				if(node != null && node.Tag.ToString().IndexOf("C") >= 0)
				{
					// A copy is kept rather than the node itself, and the rename and delete
					// handlers work on this copy.
					m_SelectedNode = (TreeNode)node.Clone();
					contextTreeView.Items[0].Visible = true;
					contextTreeView.Items[1].Visible = true;
					contextTreeView.Items[2].Visible = true;
				}
				else
				{
					contextTreeView.Items[0].Visible = false;
					contextTreeView.Items[1].Visible = false;
					contextTreeView.Items[2].Visible = false;
				}
			}
		}

		// double click
		private void tvUserList_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			// 사용자 Node 가 아니거나 OffLine
			if((e.Node.Tag.ToString().IndexOf("U") >= 0) && (e.Node.ImageIndex >= 2))
			{
				// Builds the "names|ids" shape that GetCheckedIds produces. Element 0 is the node
				// text plus "+" plus the tag; element 1 is the tag and our own id joined by a
				// comma. For example, text "X", tag "U1" and id "me" give "X+U1" and "U1,me".
				string req = null;
				req = e.Node.Text + "+" + e.Node.Tag.ToString() + "|" + e.Node.Tag.ToString() + "," + m_UserId;
				string[] reqArr = req.Split('|');

				m_XSocket.REQ_MakeChannel(reqArr);
			}
		}

		private void btChat_Click(object sender, System.EventArgs e)
		{
			// GetCheckedIds returns the checked users as one "|"-joined text, or null when nothing
			// is checked. The split parts go to REQ_MakeChannel, and its reply opens the window
			// through CreateChatDlg.
			string userInfo = null;

			// Check된 TreeNode Get
			userInfo = tvUserList.GetCheckedIds(m_UserId, 2);
			if( userInfo == null )
			{
				OnShowError("대화할 사용자를 선택하세요.");
				return;
			}

			char[] seperator = {'|'};
			string[] userNameIds = userInfo.Split(seperator);
			m_XSocket.REQ_MakeChannel(userNameIds);
		}

		private void btMessage_Click(object sender, System.EventArgs e)
		{
			// Split element 1 is the lookup key. If a window for the same id text is open, it is
			// brought forward instead of a second one being made; element 0 goes to a new window's
			// AddUser.
			bool isExist = false;

			// Check된 TreeNode Get
			string userInfo = null;
			userInfo = tvUserList.GetCheckedIds(m_UserId, 1);
			if(userInfo == null)
			{
				OnShowError("쪽지를 보낼 사용자를 선택하세요.");
				return;
			}

			char[] seperator = {'|'};
			string[] userNameIds = userInfo.Split(seperator);

			// MessageManager 검색
			foreach(MessageKeyPair messageKeyPair in m_MessageManager)
			{
				if(userNameIds[1].Equals(messageKeyPair.strUserIds))
				{
					isExist = true;
					messageKeyPair.formMessage.Show();
					messageKeyPair.formMessage.Focus();
					break;
				}
			}
			// 기존에 쪽지가 없다면 새롭게 만들어 Add
			if (!isExist)
			{
				InstantMessageDlg formMessage = new InstantMessageDlg(this, 0, null, false);
				formMessage.AddUser(userNameIds[0]);
				formMessage.Show();
				m_MessageManager.Add(new MessageKeyPair(userNameIds[1], formMessage));
			}
		}

		#region MessageBox Di
		private void picMessageBox_Click(object sender, System.EventArgs e)
		{
			// Creates the box on first use and reuses it until CloseMessageDlgBox clears the
			// field. The unread label click also lands here.
			if(m_InstantMessageBox == null)
			{
				m_InstantMessageBox = new InstantMessageBoxDlg(this);
			}
			
			m_InstantMessageBox.Show();
			m_InstantMessageBox.Focus();
		}
		#endregion
		
		#region MenuFile Event

		private void menuExit_Click(object sender, System.EventArgs e)
		{
			ProgramExit();
		}
		#endregion

		#region My State
		private void cbState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox oCombo = (ComboBox) sender;
			// Maps combo indexes 0, 1 and 2 to server statuses 2, 3 and 4; any other index falls
			// back to 2. The index is remembered for the next user list before the request is
			// sent.
			int status = 2;
			switch(cbState.SelectedIndex)
			{
				case 0: status = 2; break; //온라인
				case 1: status = 3;	break; //자리비움
				case 2: status = 4; break; //다른용무중
			}
			m_prevStatus = cbState.SelectedIndex;
			m_XSocket.REQ_StatusChange(status);
		}
		#endregion

		#region MenuAbout Event
		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			AboutDlg about = new AboutDlg(this);
			about.ShowDialog();
		}
		#endregion

		#region " Option Menu "

		private void menuSound_Click(object sender, System.EventArgs e)
		{
			// YES 설정
			if(m_Sound <= Define.IMAGE_SOUND_YES)
			{
				m_Sound = Define.IMAGE_SOUND_NO;
			}
			else
			{
				m_Sound = Define.IMAGE_SOUND_YES;
			}

			SetImage(Define.IMAGETYPE_SOUND);
		}

		private void menuShow_Click(object sender, System.EventArgs e)
		{
			// 플래쉬 설정
			if(m_Show <= Define.IMAGE_SHOW_FLASH)
			{
				m_Show = Define.IMAGE_SHOW_INSTANTLY;
			}
			else
			{
				m_Show = Define.IMAGE_SHOW_FLASH;
			}

			SetImage(Define.IMAGETYPE_SHOW);
		}

		private void menuAddGroup_Click(object sender, System.EventArgs e)
		{
			// Modal. What the group dialog adds to the tree is handled inside GroupDlg.
			GroupDlg formGroup = new GroupDlg(this, 0);
			formGroup.ShowDialog();
		}

		private void menuRename_Click(object sender, System.EventArgs e)
		{
			// Renames the group only when the dialog returns OK. The saved node is cleared either
			// way.
			if(m_SelectedNode == null) { return; }

			GroupDlg formGroup = new GroupDlg(this, 1);
			formGroup.ShowDialog();
			if(formGroup.DialogResult == DialogResult.OK)
			{
				tvUserList.SetRenameRoot(m_SelectedNode, formGroup.m_strTitle);
			}

			m_SelectedNode = null;
		}

		private void deleteGroup_Click(object sender, System.EventArgs e)
		{
			if(m_SelectedNode == null) { return; }
			
			// A group that still has child nodes is refused with a message. Only an empty group is
			// removed.
			if(m_SelectedNode.Nodes.Count > 0)
			{
				OnShowError("삭제할 그룹내에 사용자가 있으면\r\n삭제할 수 없습니다.");
			}
			else
			{
				tvUserList.RemoveNode(m_SelectedNode);
			}
			
			m_SelectedNode = null;
		}

		#endregion

		#region NotifyIcon
		private void memuOpenMain_Click(object sender, System.EventArgs e)
		{
			// Undoes the hiding done in OnClosing: visible again, back in the taskbar, normal
			// size. All tree nodes are then expanded.
			this.Visible = true;
			this.ShowInTaskbar = true;
			this.WindowState = FormWindowState.Normal;
			// tree node all expanded
			tvUserList.ExpandAll();
		}
		private void menuExitMain_Click(object sender, System.EventArgs e)
		{
			ProgramExit();
		}

		private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Visible = true;
			this.ShowInTaskbar = true;
			this.WindowState = FormWindowState.Normal;

			tvUserList.ExpandAll();		// tree node all expanded
		}
		private void menuHideMain_Click(object sender, System.EventArgs e)
		{
			// Close goes through OnClosing, which only hides the window unless the program is
			// exiting.
			this.Close();
		}
		#endregion
		
		
		protected override void OnClosing(CancelEventArgs e)
		{
			// Closing the window only hides it to the tray; the program ends only through
			// ProgramExit.
			// ShowInTaskbar comes before Visible, because changing it makes a new window, which
			// would be shown again.
			if (!this.isProgramExit)
			{
				e.Cancel = true;
				this.WindowState = FormWindowState.Minimized;
				this.ShowInTaskbar = false;
				this.Visible = false;
			}
			
			// base.OnClosing still runs when Cancel is set, so Closing subscribers see the
			// cancellation.
			base.OnClosing (e);
		}
		
		//////////////////////////////
		// Program Exit Hanlding
		//////////////////////////////
		public void ProgramExit()
		{
			// Each value is written under the same section and key that GetIniFileString reads
			// back. Settings are saved before the socket is stopped and the window closed.
			SetIniValue("MAIN", "X", Convert.ToString(m_MainPosX));
			SetIniValue("MAIN", "Y", Convert.ToString(m_MainPosY));
			SetIniValue("CHAT", "X", Convert.ToString(m_ChatPosX));
			SetIniValue("CHAT", "Y", Convert.ToString(m_ChatPosY));
			SetIniValue("CHAT", "H", Convert.ToString(m_ChatPosH));
			SetIniValue("MEMOBOX", "X", Convert.ToString(m_MemoBoxPosX));
			SetIniValue("MEMOBOX", "Y", Convert.ToString(m_MemoBoxPosY));
			SetIniValue("MEMO", "X", Convert.ToString(m_MemoPosX));
			SetIniValue("MEMO", "Y", Convert.ToString(m_MemoPosY));
			SetIniValue("SOUND", "Init", Convert.ToString(m_Sound));
			SetIniValue("VISIBLE", "Vis", Convert.ToString(m_Show));

			if (m_XSocket != null)
			{
				m_XSocket.SocketDisconnect();
			}
			
			if(m_XSocket.m_Thread != null)
			{
				// Waits in 300 ms steps until the socket thread reports Stopped.
				while(m_XSocket.m_Thread.ThreadState != System.Threading.ThreadState.Stopped)
				{
					// Lets a pending Invoke from the socket thread finish.
					Application.DoEvents();
					Thread.Sleep(300);
				}
			}

			
			// The tray icon goes first, so that none is left behind.
			notifyIcon.Dispose();

			// SocketDisconnect set isProgramExit, so OnClosing lets this Close through.
			this.Close();
			System.Windows.Forms.Application.Exit();
		}

		//////////////////////////////
		// ChatDlg create
		//////////////////////////////
		private void CreateChatDlg(string strChatInfo)
		{
			// Field 1 is the channel and field 0 the user text for a new window. An existing
			// window for the channel is shown again. Otherwise a new window gets the channel in
			// its Tag, is registered, and then shown.
			string[] strInfo = strChatInfo.Split(Convert.ToChar(Define.DELIM_L));
			int nChannel = Convert.ToInt32(strInfo[1].ToString());
			
			// 기존에 채팅창이 있는지 체크
			bool isExist = false;
			foreach (ChatKeyPair chatKeyPair in m_ChatManager)
			{
				if(chatKeyPair.nChannel == nChannel)
				{
					chatKeyPair.formChat.Show();
					isExist = true;
					break;
				}
			}

			// 기존에 채팅창이 없다면 새롭게 만들어 Add
			if(!isExist)
			{
				ChatDlg formChat = new ChatDlg(this);
				formChat.AddUser(strInfo[0].ToString(), true);
				formChat.Tag = nChannel;
				m_ChatManager.Add(new ChatKeyPair(nChannel, formChat));
				formChat.Show();
			}
		}
		//////////////////////////////
		// ChatDlg find
		//////////////////////////////
		private void FindChatDlg(int chatId, bool isSuccess)
		{
			// Only the first window with the matching channel is told the result. A channel with
			// no window is ignored.
			foreach (ChatKeyPair chatKeyPair in m_ChatManager)
			{	
				if(chatKeyPair.nChannel == chatId)
				{
					chatKeyPair.formChat.SetMessage(isSuccess);
					break;
				}
			}
		}
		/// <summary>
		/// Routes a chat event by channel in one of three ways. A registered window not yet created
		/// that receives no content gets its users and is shown. A window that receives content
		/// shows the line and is raised or flashed according to m_Show. An unknown channel gets a
		/// hidden placeholder window and a channel-details request; the reply comes back here
		/// through OnGetChannel with no content.
		/// </summary>
		private void FindChatDlg(String userNames, String userIds, int chatId, string content=null, string recvString=null)
		{
			bool isExist = false;
			foreach(ChatKeyPair chatKeyPair in m_ChatManager)
			{
				if(chatKeyPair.nChannel == chatId)
				{
					// 채팅 한적없는 채널
					if(!chatKeyPair.formChat.Created && content == null)
					{
						// Created is false for a dialog registered by the unknown-channel branch
						// below before its channel details arrived. The channel details (no content)
						// give it its users, and it is shown. A line that arrives before them is
						// added by the branch below.
						chatKeyPair.formChat.AddUser(userNames + "+" + userIds, false);

						// In flash mode the window is minimised before its first Show, so it
						// appears only in the taskbar and then flashes.
						if(m_Show <= Define.IMAGE_SHOW_FLASH)
						{
							chatKeyPair.formChat.WindowState = System.Windows.Forms.FormWindowState.Minimized;
						}
						chatKeyPair.formChat.Show();
						
						// The sound plays only when m_Sound equals IMAGE_SOUND_YES exactly.
						if(m_Sound == Define.IMAGE_SOUND_YES)
						{
							PlaySound.playSound(m_currentDirectory + RenroTo.Properties.Resources.soundChatPath);
						}

						if(m_Show <= Define.IMAGE_SHOW_FLASH)
						{
							chatKeyPair.formChat.SetFlash();
						}
					}
					else
					{
						chatKeyPair.formChat.SetMessage(userNames, content);

						// 받은대화창 바로보이기
						if(m_Show == Define.IMAGE_SHOW_INSTANTLY)
						{
							if(chatKeyPair.formChat.WindowState != FormWindowState.Minimized)
							{
								// Setting TopMost to true and then false raises the window above
								// others without leaving it always on top.
								chatKeyPair.formChat.SetFlash();
								chatKeyPair.formChat.TopMost = true;
								chatKeyPair.formChat.TopMost = false;
							}
							else if(chatKeyPair.formChat.WindowState == FormWindowState.Minimized)
							{
								// A minimised window is restored instead of flashed.
								chatKeyPair.formChat.WindowState = FormWindowState.Normal;
								chatKeyPair.formChat.Show();
							}
						}
						// 깜박임
						else if(m_Show <= Define.IMAGE_SHOW_FLASH)
						{
							chatKeyPair.formChat.SetFlash();
						}
					}
					isExist = true;
					break;
				}
			}

			// 다른 네임스페이스에서 세션이 없던 채널로 요청한경우
			if(!isExist)
			{
				// The placeholder keeps the whole packet through SetRemainText. It is registered
				// before the request goes out, so the channel-details reply finds it.
				ChatDlg chatDlg = new ChatDlg(this);
				chatDlg.Tag = chatId;
				chatDlg.SetRemainText(recvString);
				m_ChatManager.Add(new ChatKeyPair(chatId, chatDlg));
				m_XSocket.REQ_GetChannel(Convert.ToString(chatId));
			}
			
			// TaskbarNotifier Show, for a received line only
			if(content != null)
			{
				// The sender names become the popup title and the line its content; the numbers
				// 500, 3000 and 500 set its timing.
				m_taskbarNotifier.Show(userNames, content, 500, 3000, 500);
			}
		}
		//////////////////////////////
		// 사용자 초대
		//////////////////////////////
		// from Server
		private void SetUsers(string recvString)
		{
			// Field 1 is the channel and field 0 the user text added to that window. An unknown
			// channel is ignored.
			string[] strArr = recvString.Split(Convert.ToChar(Define.DELIM_L));
			int nChannel = Convert.ToInt32(strArr[1].ToString());

			foreach (ChatKeyPair chatKeyPair in m_ChatManager)
			{	
				if(chatKeyPair.nChannel == nChannel)
				{
					chatKeyPair.formChat.AddUser(strArr[0], true);
					break;
				}
			}
		}
		// from Chat Invite
		private void SetUsers(int chatId, string type , string userInfo)
		{
			// Type "A" adds the user and "D" removes the user. Any other type, or an unknown
			// channel, changes nothing.
			foreach(ChatKeyPair chatKeyPair in m_ChatManager)
			{
				if(chatKeyPair.nChannel == chatId)
				{
					// 사용자 초대
					if(type.Equals("A"))
					{
						chatKeyPair.formChat.AddUser(userInfo, true);
					}
					// 사용자 내보내기
					else if(type.Equals("D"))
					{
						chatKeyPair.formChat.SubUser(userInfo);
					}
					break;
				}
			}
		}

		private void CloseChatDlg(string recvData)
		{
			int rChannel = Convert.ToInt32(recvData);
			// count follows the index of the current entry, so the match can be removed by
			// position. Removing during the foreach works only because the loop breaks right
			// after.
			int count = 0;
			try
			{
				foreach(ChatKeyPair chatKeyPair in m_ChatManager)
				{
					if(chatKeyPair.nChannel == rChannel)
					{
						chatKeyPair.formChat.isClose = true;
						chatKeyPair.formChat.Close();
						m_ChatManager.RemoveAt(count);
						break;
					}
					count++;
				}
			}
			catch(Exception ex)
			{
				ex.ToString();
			}
		}

		public void CloseMessageDlg(string msgId, string userId)
		{
			// Matches the recipient id with string ==, removes that entry by its index and stops
			// at the first match.
			int count = 0;
			foreach (MessageKeyPair memoKeyPair in m_MessageManager)
			{
				if (memoKeyPair.strUserIds == userId)
				{
					memoKeyPair.formMessage.isClose = true;
					memoKeyPair.formMessage.Close();
					m_MessageManager.RemoveAt(count);
					break;
				}
				count++;
			}
		}
		private void OpenMessageDlg(string recvData)
		{
			// Needs at least four fields. Field 0 is the sender name, field 2 the content and
			// field 3 the user id; field 1 is the message id, marked "R" after the window is
			// shown.
			string[] strArr = recvData.Split(Convert.ToChar(Define.DELIM_L));
			if(strArr.Length > 3)
			{
				InstantMessageDlg formMessage = new InstantMessageDlg(this, 1, null, false);
				formMessage.SetText(strArr[0], strArr[2], strArr[3]);
				formMessage.Show();

				if(m_Sound == Define.IMAGE_SOUND_YES)
				{
					PlaySound.playSound(m_currentDirectory + RenroTo.Properties.Resources.soundMemoPath);
				}
								
				// 메모상태변경
				m_XSocket.REQ_UpdateMessageStatus(strArr[1], "R");
			}
		}
		private void OpenMessageDlg(string content, string userName, string sendTime, string readTime, string memoId, string userId)
		{
			// 읽은시간 체크
			if(readTime.Equals(String.Empty))
			{
				m_XSocket.REQ_UpdateMessageStatus(memoId, "R");
			}

			InstantMessageDlg formMessage = new InstantMessageDlg(this, 1, m_InstantMessageBox, true);
			formMessage.SetText(userName, content, userId);
			formMessage.ShowDialog();
		}
		private void OpenMessageBoxDlg(string recvData)
		{
			if(m_InstantMessageBox!=null)
			{
				m_InstantMessageBox.SetData(recvData);
			}
		}
		public void CloseMessageDlgBox()
		{
			// Clearing the field makes the next click build a new box and stops OnSetMessage from
			// requesting lists.
			m_InstantMessageBox.Close();
			m_InstantMessageBox = null;
		}

		////////////////////////////
		// New Message Set
		////////////////////////////
		public void SetMemoCount(string memoCount)
		{
			// Stores the count text exactly as received; the label shows it after a fixed prefix.
			m_MessageCount = memoCount;
			string displayMessageCount = String.Format("신규메시지 {0:%s}", m_MessageCount);
			lblMemoCount.Text = displayMessageCount;
		}

		public void GetIniFileString()
		{
			// Each value goes through Convert.ToInt32. A missing key becomes 0 through the "0"
			// default, but a non-numeric entry throws FormatException.
			m_MainPosX = Convert.ToInt32(GetIniValue("MAIN", "X"));
			m_MainPosY = Convert.ToInt32(GetIniValue("MAIN", "Y"));
			m_ChatPosX = Convert.ToInt32(GetIniValue("CHAT", "X"));
			m_ChatPosY = Convert.ToInt32(GetIniValue("CHAT", "Y"));
			m_ChatPosH = Convert.ToInt32(GetIniValue("CHAT", "H"));
			m_MemoPosX = Convert.ToInt32(GetIniValue("MEMO", "X"));
			m_MemoPosY = Convert.ToInt32(GetIniValue("MEMO", "Y"));
			m_MemoBoxPosX = Convert.ToInt32(GetIniValue("MEMOBOX", "X"));
			m_MemoBoxPosY = Convert.ToInt32(GetIniValue("MEMOBOX", "Y"));
			m_Sound = Convert.ToInt32(GetIniValue("SOUND", "Init"));
			m_Show = Convert.ToInt32(GetIniValue("VISIBLE", "Vis"));
		}
		private string GetIniValue(string Section, string Key)
		{
			// Reads up to 255 characters for the key from the INI file under the program
			// directory, with "0" as the default.
			StringBuilder sb = new StringBuilder(255);
			Define.GetPrivateProfileString(Section ,Key, "0", sb, 255, m_currentDirectory + RenroTo.Properties.Resources.IniPath);

			return sb.ToString();
		}
		private void SetIniValue(string Section, string Key, string Value)
		{
			Define.WritePrivateProfileString(Section, Key, Value, m_currentDirectory + RenroTo.Properties.Resources.IniPath);
		}

		#region GetCount Method
		public int GetChatCount()
		{
			// Counts every registered window, including placeholders still waiting for channel
			// details.
			return m_ChatManager.Count;
		}
		public int GetMemoCount()
		{
			return m_MessageManager.Count;
		}
		#endregion

		private void SetImage(int nType)
		{
			// Sound shows a check mark when the value is at or below YES. Show shows a check mark
			// only above FLASH, which means instant mode.
			if(nType == Define.IMAGETYPE_SOUND)
			{
				if(m_Sound <= Define.IMAGE_SOUND_YES)
				{
					this.menuSound.Image = RenroTo.Properties.Resources.check;
				}
				else
				{
					this.menuSound.Image = RenroTo.Properties.Resources.nocheck;
				}
			}
			else if(nType == Define.IMAGETYPE_SHOW)
			{
				if(m_Show <= Define.IMAGE_SHOW_FLASH)
				{
					this.menuShow.Image = RenroTo.Properties.Resources.nocheck;
				}
				else
				{
					this.menuShow.Image = RenroTo.Properties.Resources.check;
				}
			}
		}

		// Keep-Alive
		private void timerCheck_Tick(object sender, System.EventArgs e)
		{
			// Keeps the server session alive every two minutes.
			m_XSocket.REQ_Check();
		}

		private void MainFrame_Move(object sender, System.EventArgs e)
		{
			// Only positive coordinates are stored. A minimised window, which Windows places at
			// large negative coordinates, or a drag past the top-left edge therefore keeps the
			// last positive position for saving.
			if(Location.X > 0)
			{
				m_MainPosX = Location.X;
			}
			if(Location.Y > 0)
			{
				m_MainPosY = Location.Y;
			}
		}
	}
}
