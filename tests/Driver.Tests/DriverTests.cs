using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Client.Driver.Ap;
using Client.Driver.Common;
using Xunit;
using DriverControl = Client.Driver.DriverInit;

namespace Tests
{
    // The driver program, started through its own Main with the login that the order-taking program's
    // stand-in hands over (ORDER_LOGIN), against the back-end stand-in.
    public class DriverTests : IClassFixture<Backend>
    {
        readonly Backend backend;

        public DriverTests(Backend backend) { this.backend = backend; }

        // What one run of the program showed.
        [Serializable]
        public class Run
        {
            public List<string> Boxes = new List<string>();
            public string Title, Shown;
            public bool Ended, BusyVisible;
            public Size ClientSize, ControlSize;
        }

        // Runs Program.Main in a fresh application domain (as in a process of its own) until it ends:
        // closes each message box (recorded as "caption|text") and, once the main window is up, records
        // it, resizes it and closes it.
        public class Runner : MarshalByRefObject
        {
            public Run Start(string login, string server)
            {
                Client.MngComn.MngComn.mServerAddress = server;
                Environment.SetEnvironmentVariable("ORDER_LOGIN", login);
                Run run = new Run();
                HashSet<Form> seen = new HashSet<Form>();
                Thread ui = new Thread(() => typeof(DriverMain).Assembly.EntryPoint.Invoke(null, null));
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                DateTime end = DateTime.Now.AddSeconds(30);
                while (ui.IsAlive && DateTime.Now < end)
                {
                    Form[] forms;
                    try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                    catch (InvalidOperationException) { continue; }
                    foreach (Form f in forms.Where(x => !seen.Contains(x) && x.IsHandleCreated && x.Visible))
                    {
                        seen.Add(f);
                        if (f.GetType().Name == "MessageBoxForm")
                            run.Boxes.Add(f.Text + "|" + Field<string>(f, "msgbox_text"));
                        else if (f is DriverMain)
                            f.Invoke(new MethodInvoker(() => Record(run, (DriverMain)f)));
                        else
                            continue;
                        f.BeginInvoke(new MethodInvoker(f.Close));
                    }
                    Thread.Sleep(100);
                }
                run.Ended = ui.Join(5000);
                return run;
            }

            static void Record(Run run, DriverMain main)
            {
                run.Title = main.Text;
                // Whether the busy box's window is on screen (Mono's own record of the window).
                run.BusyVisible = (bool)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI")
                    .GetMethod("IsVisible", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { Field<Form>(main, "mInit").Handle });
                run.Shown = Field<DriverControl>(main, "driverInit").Controls[0].Text;
                main.Size = new Size(1200, 900);
                run.ClientSize = main.ClientSize;
                run.ControlSize = Field<DriverControl>(main, "driverInit").Size;
            }
        }

        Run RunProgram(string login, string server = null)
        {
            AppDomain domain = AppDomain.CreateDomain("Client.Driver", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            Runner runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
            Run run = runner.Start(login, server ?? backend.Url);
            Assert.True(run.Ended, "the program did not end");
            try { AppDomain.Unload(domain); }
            catch (CannotUnloadAppDomainException) { }
            return run;
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void HandedOverLogin_OpensMainWindowForThatUser_AndHidesBusyBox()
        {
            Run run = RunProgram("admin 1234");
            Assert.Empty(run.Boxes);
            Assert.Equal("기사관리프로그램 (강남지사 - 관리자)", run.Title);
            Assert.False(run.BusyVisible);
            Assert.Contains("강남지사", run.Shown);
            Assert.Contains("관리자", run.Shown);
        }

        [Fact]
        public void WrongPassword_ShowsBackendRefusal_AndEnds()
        {
            Run run = RunProgram("admin 9999");
            Assert.Equal(new[] { "기사관리|비밀번호가 일치하지 않습니다" }, run.Boxes);
            Assert.Null(run.Title);
        }

        [Fact]
        public void BackendUnreachable_ShowsLoginFailure_AndEnds()
        {
            Assert.Equal(new[] { "기사관리|[로그인실패]주문접수CS로그인해주십시오" }, RunProgram("admin 1234", "http://127.0.0.1:1").Boxes);
        }

        [Fact]
        public void NoLoginHandedOver_ShowsLoadFailureOnce_AndEnds()
        {
            Assert.Equal(new[] { "기사관리|[로드실패]주문접수CS로그인해주십시오" }, RunProgram(null).Boxes);
        }

        [Fact]
        public void PayloadWithoutSpace_AsksForLogin_AndEnds()
        {
            Assert.Equal(new[] { "기사관리|주문접수CS로그인해주십시오-x" }, RunProgram("x").Boxes);
        }

        [Fact]
        public void ResizedWindow_EmbeddedControlFollows_ClosedWindow_EndsProgram()
        {
            Run run = RunProgram("admin 1234");
            Assert.Equal(run.ClientSize, run.ControlSize);
        }

        [Fact]
        public void LoginSplit_TakesIdAndPassword_IgnoresFurtherWords()
        {
            Assert.Equal("기사관리프로그램 (마포지사 - 김기사)", RunProgram("user1 1111 extra").Title);
        }

        [Fact]
        public void CheckLogin_MapsLoginRow_ResultIsRefusalTextOrEmpty()
        {
            clsInfo.UserInfo ok = clsComn.CheckLogin("admin", "1234");
            Assert.Equal("", ok.mResult);
            Assert.Equal(new[] { "admin", "관리자", "B001", "강남지사", "H001", "U01", "02", "AAAAAA" },
                new[] { ok.mUserID, ok.mUserName, ok.mBranchID, ok.mBranchName, ok.mHeadID, ok.mUnionID, ok.mAreaCode, ok.mCenterId });
            Assert.Equal("등록되지 않은 사용자입니다", clsComn.CheckLogin("nobody", "1234").mResult);
            Assert.Equal("사용이 중지된 사용자입니다", clsComn.CheckLogin("user2", "2222").mResult);
        }

        [Fact]
        public void CheckLogin_BackendUnreachable_ReturnsNull()
        {
            string server = Client.MngComn.MngComn.mServerAddress;
            Client.MngComn.MngComn.mServerAddress = "http://127.0.0.1:1";
            try
            {
                Assert.Null(clsComn.CheckLogin("admin", "1234"));
            }
            finally
            {
                Client.MngComn.MngComn.mServerAddress = server;
            }
        }
    }
}
