/*
 * Runs the messenger's user tasks in several MainFrame windows built on the shared Ui thread. Each
 * window is logged in as a seeded user against the server fixture, and the tests check what each
 * one shows. Helpers find tree nodes by Tag, read a node's ImageIndex as its status and wait for
 * login. Others find a window's own chat dialog and reach private controls and handlers by
 * reflection. The 'messenger' collection shares one server process and its data file, so changes
 * such as groups carry over between tests. ExitTests has its own collection, which ExitLast runs
 * last.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenroTo;
using Xunit;

namespace Messenger.Tests
{
    // The messenger's jobs, tried with two or three windows against the server stand-in.
    [Collection("messenger")]
    public class JobTests
    {
        /// <summary>
        /// Kept for the reconnect test, which stops and restarts the server process.
        /// </summary>
        readonly ServerFixture server;

        public JobTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Searches two levels only: group nodes at the root and user nodes under them. Groups and
        /// users are matched by tag alike, and null means neither matched.
        /// </summary>
        internal static TreeNode Node(Client c, string tag)
        {
            foreach (TreeNode g in c.Form.tvUserList.Nodes)
            {
                if (g.Tag.ToString() == tag) return g;
                foreach (TreeNode u in g.Nodes)
                    if (u.Tag.ToString() == tag) return u;
            }
            return null;
        }

        /// <summary>
        /// Returns -1 when the node is missing. The tests read 1 as offline, 2 as online and 3 as
        /// away.
        /// </summary>
        internal static int Status(Client c, string tag)
        {
            TreeNode n = Node(c, tag);
            return n == null ? -1 : n.ImageIndex;
        }

        internal static void Login(Client c, string name)
        {
            // Login is complete once lblMyInfo shows the user's name and the tree holds at least
            // one group.
            c.Until(() => c.Find("lblMyInfo").Text == name && c.Form.tvUserList.Nodes.Count > 0, "login of " + name);
        }

        internal static ChatDlg Chat(Client c)
        {
            // Matching on m_Parent gives each window only its own chat dialog when several windows
            // run at once.
            return Client.WaitForm<ChatDlg>(d => d.m_Parent == c.Form);
        }

        static string Log(ChatDlg d)
        {
            // Reads go through the dialog's Invoke, because the test thread is not the Ui thread.
            return (string)d.Invoke((Func<string>)(() => ((TextBox)Client.Field(d, "txtLog")).Text));
        }

        static void Say(ChatDlg d, string text)
        {
            d.Invoke((Action)(() =>
            {
                ((TextBox)Client.Field(d, "txtInput")).Text = text;
                ((Button)Client.Field(d, "btSend")).PerformClick();
            }));
        }

        static string Ids(ChatDlg d)
        {
            // The ids in the second column are sorted and joined, so membership compares
            // regardless of list order.
            return (string)d.Invoke((Func<string>)(() => string.Join(",", d.listNames.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(s => s))));
        }

        // Right-click on a group, as the tree's context menu needs it.
        static void RightClick(Client c, string tag)
        {
            // The handler is called directly on the Ui thread, with a point two pixels inside the
            // node's bounds, so it sees a right-click on that node.
            c.Do(() =>
            {
                TreeNode n = Node(c, tag);
                Client.Call(c.Form, "tvUserList_NodeMouseClick", c.Form.tvUserList,
                    new TreeNodeMouseClickEventArgs(n, MouseButtons.Right, 1, n.Bounds.X + 2, n.Bounds.Y + 2));
            });
        }

        [Fact]
        public void LoginShowsNameMemoCountAndContactsWithTheirStatus()
        {
            // user2 starts with a memo count of 0, and its first group lists four members. user1
            // starts offline (1), goes online (2) once its window logs in, and goes back to 1
            // after that window is disposed.
            using (Client b = new Client("user2", "2222"))
            {
                Login(b, "박상담");
                Assert.Equal("신규메시지 0", b.Get(() => b.Find("lblMemoCount").Text));
                Assert.Equal("동료: 김기사, 박상담, 이배차, 관리자", b.Get(() =>
                    b.Form.tvUserList.Nodes[0].Text + ": " + string.Join(", ", b.Form.tvUserList.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text))));
                b.Until(() => Status(b, "Uuser2") == 2, "own status online");
                Assert.Equal(1, b.Get(() => Status(b, "Uuser1")));

                using (Client a = new Client("user1", "1111"))
                {
                    // Leaving this block disposes a, which disconnects its socket, and the next
                    // wait expects b to see that.
                    b.Until(() => Status(b, "Uuser1") == 2, "contact comes online");
                }
                b.Until(() => Status(b, "Uuser1") == 1, "contact goes offline");
            }
        }

        [Fact]
        public void StatusChangeReachesTheOthers()
        {
            using (Client a = new Client("user1", "1111"))
            using (Client b = new Client("user2", "2222"))
            {
                Login(a, "김기사");
                Login(b, "박상담");
                // Index 1 of cbState is away. It shows as image 3 both on the other client and on
                // the sender's own node.
                a.Do(() => ((ComboBox)a.Find("cbState")).SelectedIndex = 1);
                b.Until(() => Status(b, "Uuser1") == 3, "away seen by the other");
                a.Until(() => Status(a, "Uuser1") == 3, "away on the own node");
            }
        }

        [Fact]
        public void ChatBetweenClientsWithInviteAndLeave()
        {
            using (Client a = new Client("user1", "1111"))
            using (Client b = new Client("user2", "2222"))
            using (Client c = new Client("user3", "3333"))
            {
                Login(a, "김기사");
                Login(b, "박상담");
                Login(c, "이배차");
                a.Until(() => Status(a, "Uuser2") == 2, "contact online");
                a.Do(() =>
                {
                    // Checking the contact and pressing btChat opens a chat with the checked
                    // users.
                    Node(a, "Uuser2").Checked = true;
                    ((Button)a.Find("btChat")).PerformClick();
                });
                ChatDlg chatA = Chat(a);
                Say(chatA, "안녕하세요");
                // b's chat dialog is looked up only after a line has been sent to it.
                ChatDlg chatB = Chat(b);
                b.Until(() => Log(chatB).Contains("김기사 : 안녕하세요"), "line received");
                a.Until(() => Log(chatA).Contains("김기사 : 안녕하세요"), "own line confirmed");
                Say(chatB, "네, 반갑습니다");
                a.Until(() => Log(chatA).Contains("박상담 : 네, 반갑습니다"), "answer received");

                // invite C through the invite window
                a.Do(() =>
                {
                    // The invite dialog is driven through its own methods: Initialized fills
                    // listOnline, the user3 row is selected, and then the add and OK handlers run
                    // as the buttons would run them.
                    InviteDlg invite = new InviteDlg(chatA);
                    invite.Initialized();
                    ListView online = (ListView)Client.Field(invite, "listOnline");
                    online.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "Uuser3").Selected = true;
                    Client.Call(invite, "btAdd_Click", null, EventArgs.Empty);
                    Client.Call(invite, "btOK_Click", null, EventArgs.Empty);
                });
                // a's list holds the other members only. b's list shows all three ids, its own
                // included.
                a.Until(() => Ids(chatA) == "Uuser2,Uuser3", "invitee listed");
                b.Until(() => Ids(chatB) == "Uuser1,Uuser2,Uuser3", "invitee announced");
                Say(chatA, "어서 오세요");
                ChatDlg chatC = Chat(c);
                // The invitee's dialog appears with the next line and lists all three ids.
                c.Until(() => Log(chatC).Contains("김기사 : 어서 오세요") && Ids(chatC) == "Uuser1,Uuser2,Uuser3", "invitee joins");

                // C leaves
                c.Do(() => chatC.Close());
                // Closing may hide the dialog or dispose it; either one counts.
                c.Until(() => chatC.IsDisposed || !chatC.Visible, "chat closed");
                // The leaver's id drops from a's list, which leaves user2 alone, and a leave
                // notice appears in a's log.
                a.Until(() => Ids(chatA) == "Uuser2" && Log(chatA).Contains("이배차님이 대화방을 나갔습니다."), "leave seen");
            }
        }

        [Fact]
        public void MemoSentReceivedOpenedAndDeleted()
        {
            using (Client a = new Client("user1", "1111"))
            using (Client b = new Client("user2", "2222"))
            {
                Login(a, "김기사");
                Login(b, "박상담");
                // send checks only the node with the given tag, in every group, and clears all
                // others. It then presses btMessage, fills the memo it opened and sends it.
                Action<string, string> send = (tag, text) =>
                {
                    a.Do(() =>
                    {
                        foreach (TreeNode g in a.Form.tvUserList.Nodes)
                            foreach (TreeNode u in g.Nodes) u.Checked = u.Tag.ToString() == tag;
                        ((Button)a.Find("btMessage")).PerformClick();
                    });
                    // !d.isClose skips memo windows already closed, so a later send finds the new
                    // window.
                    InstantMessageDlg memo = Client.WaitForm<InstantMessageDlg>(d => (MainFrame)Client.Field(d, "m_Parent") == a.Form && !d.isClose);
                    memo.Invoke((Action)(() =>
                    {
                        ((TextBox)Client.Field(memo, "txtContent")).Text = text;
                        ((Button)Client.Field(memo, "btSend")).PerformClick();
                    }));
                    a.Until(() => memo.IsDisposed || !memo.Visible, "memo window closes once sent");
                };

                send("Uuser2", "회의 10시");
                // b is online, so the memo opens in b's own window straight away.
                InstantMessageDlg got = Client.WaitForm<InstantMessageDlg>(d => (MainFrame)Client.Field(d, "m_Parent") == b.Form);
                Assert.Equal("회의 10시", (string)got.Invoke((Func<string>)(() => ((TextBox)Client.Field(got, "txtContent")).Text)));

                // admin is not logged in yet, so these two memos wait on the server. Its count
                // reads 2 at login.
                send("Uadmin", "첫 쪽지");
                send("Uadmin", "둘째 쪽지");
                using (Client d = new Client("admin", "1234"))
                {
                    Login(d, "관리자");
                    Assert.Equal("신규메시지 2", d.Get(() => d.Find("lblMemoCount").Text));

                    // listReceive rows are found by the memo text in their third column.
                    d.Do(() => Client.Call(d.Form, "picMessageBox_Click", null, EventArgs.Empty));
                    InstantMessageBoxDlg box = Client.WaitForm<InstantMessageBoxDlg>(x => (MainFrame)Client.Field(x, "m_Parent") == d.Form);
                    ListView list = (ListView)Client.Field(box, "listReceive");
                    Func<string, ListViewItem> row = text => list.Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems[2].Text == text);
                    d.Until(() => list.Items.Count == 2, "memo list");

                    // open the first: marked read, and the count follows
                    d.Post(() =>
                    {
                        list.SelectedItems.Clear();
                        row("첫 쪽지").Selected = true;
                        Client.Call(box, "listReceive_DoubleClick", null, EventArgs.Empty);
                    });
                    InstantMessageDlg opened = Client.WaitForm<InstantMessageDlg>(x => (MainFrame)Client.Field(x, "m_Parent") == d.Form);
                    Assert.Equal("첫 쪽지", (string)opened.Invoke((Func<string>)(() => ((TextBox)Client.Field(opened, "txtContent")).Text)));
                    opened.Invoke((Action)(() => opened.Close()));
                    // Opening a memo lowers the count to 1 and fills the fourth column of its row.
                    d.Until(() => d.Find("lblMemoCount").Text == "신규메시지 1" && row("첫 쪽지").SubItems[3].Text != "", "read");

                    // delete the other
                    d.Do(() =>
                    {
                        list.SelectedItems.Clear();
                        row("둘째 쪽지").Selected = true;
                        Client.Call(box, "btDeleteMemo_Click", null, EventArgs.Empty);
                    });
                    // Deleting the unread memo brings the count to 0 and leaves one row in the
                    // list.
                    d.Until(() => d.Find("lblMemoCount").Text == "신규메시지 0" && list.Items.Count == 1, "deleted");
                }
            }
        }

        [Fact]
        public void GroupAddedRenamedAndDeleted()
        {
            using (Client d = new Client("admin", "1234"))
            {
                Login(d, "관리자");
                // Posted, so the test thread does not wait for the handler. The dialog is then
                // found by polling, and the new group's tag is read from the tree.
                d.Post(() => Client.Call(d.Form, "menuAddGroup_Click", null, EventArgs.Empty));
                GroupDlg add = Client.WaitForm<GroupDlg>(x => true);
                add.Invoke((Action)(() => { ((TextBox)Client.Field(add, "txtTitle")).Text = "야간조"; ((Button)Client.Field(add, "btOK")).PerformClick(); }));
                d.Until(() => d.Form.tvUserList.Nodes.Cast<TreeNode>().Any(n => n.Text == "야간조"), "group added");
                string tag = d.Get(() => d.Form.tvUserList.Nodes.Cast<TreeNode>().First(n => n.Text == "야간조").Tag.ToString());

                RightClick(d, tag);
                d.Post(() => Client.Call(d.Form, "menuRename_Click", null, EventArgs.Empty));
                // The rename dialog is told apart from the add dialog by its title.
                GroupDlg rename = Client.WaitForm<GroupDlg>(x => x.Text == "그룹명 변경");
                rename.Invoke((Action)(() => { ((TextBox)Client.Field(rename, "txtTitle")).Text = "주간조"; ((Button)Client.Field(rename, "btOK")).PerformClick(); }));
                d.Until(() => Node(d, tag).Text == "주간조", "renamed");
            }
            using (Client d = new Client("admin", "1234"))
            {
                Login(d, "관리자");
                // A fresh login shows the renamed group as the server stored it, and Single
                // asserts that it appears once.
                string tag = d.Get(() => d.Form.tvUserList.Nodes.Cast<TreeNode>().Single(n => n.Text == "주간조").Tag.ToString());
                RightClick(d, tag);
                // The group is empty, so deleteGroup_Click removes it with no notice and a plain
                // Do suffices.
                d.Do(() => Client.Call(d.Form, "deleteGroup_Click", null, EventArgs.Empty));
                Assert.Null(d.Get(() => Node(d, tag)));
            }
            using (Client d = new Client("admin", "1234"))
            {
                Login(d, "관리자");
                // A third login shows only the two seeded groups, so both the add and the delete
                // reached the server.
                Assert.Equal("상담팀,배차팀", d.Get(() => string.Join(",", d.Form.tvUserList.Nodes.Cast<TreeNode>().Select(n => n.Text))));
            }
        }

        [Fact]
        public void ReconnectsWhenTheServerIsBack()
        {
            // The status bar is set on the UI thread, not on the receive thread that notices the loss.
            Control.CheckForIllegalCrossThreadCalls = true;
            // The setting is turned back off in finally, so later tests run with cross-thread
            // checks off again.
            try
            {
                using (Client a = new Client("user1", "1111"))
                {
                    Login(a, "김기사");
                    // Killing the server process has to bring up the disconnect text in the status
                    // bar.
                    server.Stop();
                    a.Until(() => a.Form.toolStripStatusLabel1.Text == "서버와 접속이 끊겼습니다.", "disconnect noticed");
                    // The server restarts on the same port with the same data file. AnswerNotice
                    // returns the reconnect question and presses btOK.
                    server.Start();
                    Assert.Equal("서버와 연결이 끊겼습니다.\r\n재연결을 하시겠습니까?", a.AnswerNotice());
                    // Reconnected means OnLine in the status bar and the user's own node at status
                    // 2.
                    a.Until(() => a.Form.toolStripStatusLabel1.Text == "OnLine" && Status(a, "Uuser1") == 2, "online again");
                }
            }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }
        }

        [Fact]
        public void HarmlessMistakesAreRefused()
        {
            using (Client c = new Client("user3", "3333"))
            {
                Login(c, "이배차");
                // With nothing checked, btChat and btMessage each show a notice. The clicks are
                // posted and the notices read from the test thread.
                c.Post(() => ((Button)c.Find("btChat")).PerformClick());
                Assert.Equal("대화할 사용자를 선택하세요.", c.AnswerNotice());
                c.Post(() => ((Button)c.Find("btMessage")).PerformClick());
                Assert.Equal("쪽지를 보낼 사용자를 선택하세요.", c.AnswerNotice());

                // C01 still holds users, so its deletion is refused and the node remains in the
                // tree.
                RightClick(c, "C01");
                c.Post(() => Client.Call(c.Form, "deleteGroup_Click", null, EventArgs.Empty));
                Assert.Equal("삭제할 그룹내에 사용자가 있으면\r\n삭제할 수 없습니다.", c.AnswerNotice());
                Assert.NotNull(c.Get(() => Node(c, "C01")));
            }
        }
    }

    /// <summary>
    /// A separate collection, which ExitLast runs last, because the menu exit ends the message loop
    /// that every window relies on.
    /// </summary>
    [Collection("messenger exit")]
    public class ExitTests
    {
        // The options, the tray and the about box; then 종료, with a chat window open and a memo draft hidden,
        // ends the program and leaves the settings in the ini.
        [Fact]
        public void OptionsTrayAboutAndExitSavingTheIni()
        {
            // There is no using block here. The exit disposes the window, and the Dispose call at
            // the end returns early once isProgramExit or IsDisposed holds.
            Client a = new Client("user1", "1111");
            JobTests.Login(a, "김기사");
            a.Do(() =>
            {
                ((ToolStripMenuItem)Client.Field(a.Form, "menuSound")).PerformClick();
                ((ToolStripMenuItem)Client.Field(a.Form, "menuShow")).PerformClick();
            });
            // One click each on menuSound and menuShow sets m_Sound and m_Show to the values
            // asserted.
            Assert.Equal(Define.IMAGE_SOUND_NO, a.Form.m_Sound);
            Assert.Equal(Define.IMAGE_SHOW_INSTANTLY, a.Form.m_Show);

            // Closing the main form only hides it, and menuOpenMain shows it again.
            a.Do(() => a.Form.Close());
            Assert.False(a.Get(() => a.Form.Visible));
            a.Do(() => ((ToolStripMenuItem)Client.Field(a.Form, "menuOpenMain")).PerformClick());
            Assert.True(a.Get(() => a.Form.Visible));

            a.Post(() => ((ToolStripMenuItem)Client.Field(a.Form, "menuAbout")).PerformClick());
            AboutDlg about = Client.WaitForm<AboutDlg>(x => true);
            Assert.Contains("김기사 (user1)", (string)about.Invoke((Func<string>)(() => ((Label)Client.Field(about, "lblInfo")).Text)));
            about.Invoke((Action)(() => about.Close()));

            // A memo draft closed unsent (hidden), and a chat window left open.
            a.Do(() =>
            {
                foreach (TreeNode g in a.Form.tvUserList.Nodes)
                    foreach (TreeNode u in g.Nodes) u.Checked = u.Tag.ToString() == "Uadmin";
                ((Button)a.Find("btMessage")).PerformClick();
            });
            // A memo closed unsent is hidden rather than disposed, as the next assertion checks.
            InstantMessageDlg memo = Client.WaitForm<InstantMessageDlg>(d => (MainFrame)Client.Field(d, "m_Parent") == a.Form);
            memo.Invoke((Action)(() => memo.Close()));
            Assert.False(a.Get(() => memo.IsDisposed || memo.Visible));
            ChatDlg chat;
            using (Client b = new Client("user2", "2222"))
            {
                JobTests.Login(b, "박상담");
                a.Until(() => JobTests.Status(a, "Uuser2") == 2, "contact online");
                a.Do(() =>
                {
                    // Uadmin is unchecked from the memo step, so the chat opens with user2 alone.
                    JobTests.Node(a, "Uadmin").Checked = false;
                    JobTests.Node(a, "Uuser2").Checked = true;
                    ((Button)a.Find("btChat")).PerformClick();
                });
                // b is disposed after this line, but a's chat window stays open into the exit.
                chat = JobTests.Chat(a);
            }

            // The main window's X position is read before the exit, because the ini is expected to
            // hold it under [MAIN].
            int x0 = a.Get(() => a.Form.m_MainPosX);
            // The receive thread is captured before the exit, so the test can wait for it to stop
            // afterwards.
            Thread socket = a.Form.m_XSocket.m_Thread;
            a.Post(() => ((ToolStripMenuItem)Client.Field(a.Form, "menuExit")).PerformClick());
            Assert.True(socket.Join(10000), "receive thread stops");
            // Application.Exit ends the message loop once it has closed every window, the main one too; a window
            // that cancels its close stops it.
            Func<bool> closed = () => a.Form.IsDisposed && chat.IsDisposed && memo.IsDisposed;
            // Polls for up to ten seconds until all three windows are disposed.
            for (int i = 0; i < 100 && !closed(); i++) Thread.Sleep(100);
            Assert.True(closed(), "every window closes");
            string ini = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "RenroTo.ini");
            // The ini keeps both toggles as 1, together with the X position read earlier.
            Assert.Contains("[SOUND]\r\nInit=1", ini);
            Assert.Contains("[VISIBLE]\r\nVis=1", ini);
            Assert.Contains("[MAIN]\r\nX=" + x0, ini);
            a.Dispose();
        }
    }
}
