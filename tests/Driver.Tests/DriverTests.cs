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

        // Runs Program.Main until it ends; closes each message box (recorded as "caption|text") and,
        // once the main window is up, runs whileOpen on it and closes it.
        static List<string> RunProgram(string login, Action<DriverMain> whileOpen = null)
        {
            Environment.SetEnvironmentVariable("ORDER_LOGIN", login);
            List<string> boxes = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                try { typeof(DriverMain).Assembly.EntryPoint.Invoke(null, null); }
                catch (Exception e) { error = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            DateTime end = DateTime.Now.AddSeconds(30);
            while (ui.IsAlive && DateTime.Now < end)
            {
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                System.IO.File.AppendAllText("/tmp/dbg.txt", DateTime.Now.ToString("ss.fff") + " " + string.Join(",", forms.Select(x => x.GetType().Name + ":" + x.IsHandleCreated + ":" + x.Visible)) + "\n");
                foreach (Form f in forms.Where(x => !seen.Contains(x) && x.IsHandleCreated && x.Visible))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f);
                        boxes.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.BeginInvoke(new MethodInvoker(f.Close));
                    }
                    else if (f is DriverMain)
                    {
                        seen.Add(f);
                        if (whileOpen != null) f.Invoke(whileOpen, f);
                        f.BeginInvoke(new MethodInvoker(f.Close));
                    }
                }
                Thread.Sleep(100);
            }
            Assert.False(ui.IsAlive, "the program did not end");
            Assert.Null(error);
            return boxes;
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void HandedOverLogin_OpensMainWindowForThatUser_AndHidesBusyBox()
        {
            string title = null, shown = null;
            bool busyVisible = true;
            List<string> boxes = RunProgram("admin 1234", main =>
            {
                title = main.Text;
                busyVisible = Field<Form>(main, "mInit").Visible;
                shown = Field<DriverControl>(main, "driverInit").Controls[0].Text;
            });
            Assert.Empty(boxes);
            Assert.Equal("기사관리프로그램 (강남지사 - 관리자)", title);
            Assert.False(busyVisible);
            Assert.Contains("강남지사", shown);
            Assert.Contains("관리자", shown);
        }

        [Fact]
        public void WrongPassword_ShowsBackendRefusal_AndEnds()
        {
            Assert.Equal(new[] { "기사관리|비밀번호가 일치하지 않습니다" }, RunProgram("admin 9999"));
        }

        [Fact]
        public void BackendUnreachable_ShowsLoginFailure_AndEnds()
        {
            string server = Client.MngComn.MngComn.mServerAddress;
            Client.MngComn.MngComn.mServerAddress = "http://127.0.0.1:1";
            try
            {
                Assert.Equal(new[] { "기사관리|[로그인실패]주문접수CS로그인해주십시오" }, RunProgram("admin 1234"));
            }
            finally
            {
                Client.MngComn.MngComn.mServerAddress = server;
            }
        }

        [Fact]
        public void NoLoginHandedOver_ShowsLoadFailureOnce_AndEnds()
        {
            Assert.Equal(new[] { "기사관리|[로드실패]주문접수CS로그인해주십시오" }, RunProgram(null));
        }

        [Fact]
        public void PayloadWithoutSpace_AsksForLogin_AndEnds()
        {
            Assert.Equal(new[] { "기사관리|주문접수CS로그인해주십시오-x" }, RunProgram("x"));
        }

        [Fact]
        public void ResizedWindow_EmbeddedControlFollows_ClosedWindow_EndsProgram()
        {
            Size client = Size.Empty, control = Size.Empty;
            RunProgram("admin 1234", main =>
            {
                main.Size = new Size(1200, 900);
                client = main.ClientSize;
                control = Field<DriverControl>(main, "driverInit").Size;
            });
            Assert.Equal(client, control);
        }

        [Fact]
        public void LoginSplit_TakesIdAndPassword_IgnoresFurtherWords()
        {
            string title = null;
            RunProgram("user1 1111 extra", main => title = main.Text);
            Assert.Equal("기사관리프로그램 (마포지사 - 김기사)", title);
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
