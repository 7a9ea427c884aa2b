using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CustEx.Common;
using CustEx.Properties;
using CustExDialogs.Tests;
using Tests;
using Xunit;

namespace CustEx.Tests
{
    public class CustExTests : IClassFixture<Backend>
    {
        // Runs a scenario on a UI thread of its own (each one may run and end a message loop), answering the
        // message boxes and file dialogs that the program opens meanwhile.
        static void Run(Action<Boxes> scenario)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { using (Boxes boxes = new Boxes()) scenario(boxes); }
                catch (Exception e) { error = e; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(120000)) throw new TimeoutException("scenario did not finish");
            if (error != null) throw new Exception("scenario failed", error);
        }

        // Job 1 and the first half of job 5: the order-taking stand-in hands over "id pw", the busy box
        // gives way to the main window with the user in its title, and closing that window ends the loop.
        [Fact]
        public void LoginOpensMainWindowAndClosingItEndsTheProgram()
        {
            Environment.SetEnvironmentVariable("ORDER_LOGIN", "admin 1234");
            Run(ui =>
            {
                CustInit init = new CustInit();
                string title = null;
                bool initHidden = false;
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
                t.Tick += delegate
                {
                    if (init.mCustMain == null || !init.mCustMain.Visible || title != null) return;
                    title = init.mCustMain.Text;
                    initHidden = !init.Visible;
                    init.mCustMain.Close();
                };
                t.Start();
                Application.Run(init);
                t.Dispose();

                Assert.Equal("고객관리프로그램 (강남지사 - 관리자)", title);
                Assert.True(initHidden);
                Assert.True(init.IsDisposed);
            });
        }

        [Fact]
        public void WrongPasswordShowsTheRefusal()
        {
            Environment.SetEnvironmentVariable("ORDER_LOGIN", "admin 9999");
            Run(ui =>
            {
                CustInit init = new CustInit();
                Application.Run(init);
                Assert.Null(init.mCustMain);
                Assert.True(ui.Has("비밀번호가 일치하지 않습니다"));
            });
        }

        // With nothing handed over, the program's own start shows the one refusal and ends.
        [Fact]
        public void NoHandOverGivesLoadFailure()
        {
            Environment.SetEnvironmentVariable("ORDER_LOGIN", null);
            Run(ui =>
            {
                typeof(CustInit).Assembly.EntryPoint.Invoke(null, null);
                Assert.Equal(new[] { "고객관리: [로드실패]주문접수CS로그인해주십시오" }, ui.Seen);
            });
        }

        // Job 2: every list screen of the main window loads its list for the user's branch.
        [Fact]
        public void EachListScreenLoadsTheUsersBranch()
        {
            Run(ui =>
            {
                CustMain main = Screens.Open();
                CustList[] screens = { main.custData1, main.custData2, main.custData3, main.custData4, main.custData5, main.custData6,
                    main.custData7, main.custData8, main.custData9, main.custDataMileage, main.corpData1, main.place };
                foreach (CustList screen in screens)
                {
                    ListView list = screen.GetListCust();
                    Assert.True(list.Items.Count > 0, screen.GetType().Name);
                    Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.Equal("B001", Screens.Cell(screen, item, "hiddenId")));
                }
                Assert.Contains(main.corpData1.GetListCust().Items.Cast<ListViewItem>(), i => Screens.Cell(main.corpData1, i, "법인명") == "(주)한빛상사");
                main.Dispose();
            });
        }

        // Job 3: column settings from a screen: hide one column and move another up, save; the screen
        // changes, and a new main window (after the settings are read again) shows the same layout.
        [Fact]
        public void ColumnSettingsChangeTheListAndPersist()
        {
            try
            {
                Run(ui =>
                {
                    CustMain main = Screens.Open();
                    Ui.Click(Screens.Button(main.custData1, "컬럼설정"));
                    Config cfg = Ui.Open<Config>();
                    ListBox view = Ui.Field<ListBox>(cfg, "viewList");

                    view.SelectedIndex = view.Items.Cast<ItemSet>().ToList().FindIndex(i => i.Text == "지사명");
                    Ui.Click(Ui.Field<Label>(cfg, "btnRight"));
                    view.ClearSelected();
                    view.SelectedIndex = view.Items.Cast<ItemSet>().ToList().FindIndex(i => i.Text == "고객명");
                    Ui.Click(Ui.Field<Label>(cfg, "btnUp"));
                    Ui.Field<Button>(cfg, "btnReg").PerformClick();

                    foreach (ListView list in new[] { main.custData1.GetListCust(), LaterList() })
                    {
                        Assert.Equal(0, list.Columns["지사명"].Width);
                        Assert.True(list.Columns.IndexOfKey("고객명") < list.Columns.IndexOfKey("고객번호"));
                        Assert.True(list.Items.Count > 0);
                    }
                    main.Dispose();
                });
            }
            finally
            {
                Settings.Default.CustData1 = "";
                Settings.Default.Save();
            }
        }

        static ListView LaterList()
        {
            Settings.Default.Reload();
            return Screens.Open().custData1.GetListCust();
        }

        // Job 4: export from a screen after the SMS check: a wrong code is refused, the right one writes
        // the list to the chosen file.
        [Fact]
        public void ExportAsksForTheSmsCodeAndWritesTheList()
        {
            string file = Path.Combine(Path.GetTempPath(), "custex-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                Run(ui =>
                {
                    CustMain main = Screens.Open("user1", "1111");
                    Ui.Click(Screens.Button(main.custData1, "파일다운"));
                    Auth auth = Ui.Open<Auth>();
                    Assert.Equal("010-3333-4444", auth.mValidMobileNum);
                    TextBox num = Ui.Field<TextBox>(auth, "authNum");
                    Button confirm = Ui.Field<Button>(auth, "btnConfirm");

                    num.Text = auth.mValidNum == "000000" ? "111111" : "000000";
                    confirm.PerformClick();
                    Assert.True(ui.Has("인증번호가 일치하지않습니다"));
                    Assert.False(File.Exists(file));

                    ui.SaveAs(Ui.Field<SaveFileDialog>(main.custData1, "saveFile"), file);
                    num.Text = auth.mValidNum;
                    confirm.PerformClick();
                    Assert.True(ui.Has("파일다운이 완료되었습니다"));
                    Assert.True(auth.IsDisposed);
                    main.Dispose();
                });
                string[] lines = Screens.Sheet(file);
                Assert.Contains("고객번호", lines[0].Split('\t'));
                Assert.Contains(lines, l => l.Contains("010-9012-3456") && l.Contains("강동원"));
                Assert.DoesNotContain(lines, l => l.Contains("김민수"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // An administrator (centre "AAAAAA") whom the back end asks no code of ("^^") saves straight away.
        [Fact]
        public void AdminExportNeedsNoSmsCode()
        {
            string file = Path.Combine(Path.GetTempPath(), "custex-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                Run(ui =>
                {
                    CustMain main = Screens.Open();
                    ui.SaveAs(Ui.Field<SaveFileDialog>(main.custData1, "saveFile"), file);
                    Ui.Click(Screens.Button(main.custData1, "파일다운"));
                    Assert.Null(Ui.Open<Auth>());
                    Assert.True(ui.Has("파일다운이 완료되었습니다"));
                    main.Dispose();
                });
                Assert.Contains(Screens.Sheet(file), l => l.Contains("김민수"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Job 5, second half: a second start while one runs exits (the runtime is started under the name
        // CustEx, as stubs/run/custex does).
        [Fact]
        public void SecondStartExits()
        {
            string dir = Path.GetDirectoryName(typeof(CustInit).Assembly.Location);
            string runtime = Path.Combine(Path.GetTempPath(), "custex-" + Guid.NewGuid().ToString("N"), "CustEx");
            Directory.CreateDirectory(Path.GetDirectoryName(runtime));
            Process.Start("ln", "-fL \"" + Process.GetCurrentProcess().MainModule.FileName + "\" \"" + runtime + "\"").WaitForExit();
            Assert.True(File.Exists(runtime));
            Process first = null, second = null;
            try
            {
                first = Start(runtime, dir);
                for (int i = 0; i < 100 && Process.GetProcessesByName("CustEx").Length == 0; i++) System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(3000);
                second = Start(runtime, dir);
                Assert.True(second.WaitForExit(30000));
                Assert.False(first.HasExited);
            }
            finally
            {
                foreach (Process p in new[] { first, second })
                    if (p != null && !p.HasExited) p.Kill();
                Directory.Delete(Path.GetDirectoryName(runtime), true);
            }
        }

        static Process Start(string runtime, string dir)
        {
            ProcessStartInfo psi = new ProcessStartInfo(runtime, "CustEx.exe") { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables.Remove("ORDER_LOGIN");
            return Process.Start(psi);
        }

        // The merged proxy: a DataSet call and a string call from different pieces reach the stand-in.
        [Fact]
        public void MergedProxyReachesTheBackEnd()
        {
            CustMngBiz biz = new CustMngBiz();
            DataSet groups = biz.GetBranchGroup("B001", "1", "");
            Assert.Contains(groups.Tables[0].Rows.Cast<DataRow>(), r => (string)r["NM"] == "VIP");

            string[] work = biz.SaveMenuAuth("0", 1, "1", "C", "test", "user1", "B002").Split('^');
            Assert.Equal("010-3333-4444", work[1]);
            Assert.Equal(6, work[2].Length);
        }

        // The order a column click gives (ListViewItemComparer): a numeric column with repeated values sorts.
        [Fact]
        public void NumericColumnWithRepeatedValuesSorts()
        {
            ListViewItem[] items = Enumerable.Range(0, 60).Select(i => new ListViewItem((i * 7 % 3).ToString())).ToArray();
            Array.Sort(items, new ListViewItemComparer(0, "asc", "번호"));
            Assert.Equal(items.Select(i => i.Text).OrderBy(t => t), items.Select(i => i.Text));
        }
    }
}
