/*
 * Tests the driver program end to end by running DriverRunner as a separate mono process and
 * reading its standard output. The login call clsComn.CheckLogin is also tested directly in this
 * process. RunProgram sets or clears ORDER_LOGIN in the child's environment and keeps the 'box:'
 * lines in order. Every other 'key:value' line goes into a Run by key. Every run must print
 * ended:True, and the backend fixture's URL is used unless a test passes its own.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Client.Driver.Common;
using Xunit;

namespace Tests
{
    // The driver program, started through its own Main with the login that the order-taking program's
    // stand-in hands over (ORDER_LOGIN), against the back-end stand-in.
    public class DriverTests : IClassFixture<Backend>
    {
        readonly Backend backend;

        public DriverTests(Backend backend) { this.backend = backend; }

        // What one run of the program showed: DriverRunner's lines by key.
        public class Run
        {
            /// <summary>
            /// The message boxes in the order they appeared, each as caption|text.
            /// </summary>
            public List<string> Boxes = new List<string>();
            /// <summary>
            /// Every other key:value line. A repeated key keeps its last value.
            /// </summary>
            public Dictionary<string, string> Shown = new Dictionary<string, string>();

            /// <summary>
            /// Returns null for a key the program never printed. Tests use this to check that the
            /// main window never opened.
            /// </summary>
            public string this[string key] { get { string v; return Shown.TryGetValue(key, out v) ? v : null; } }
        }

        // Runs the program in a process of its own (DriverRunner), as a user starts it, with the login
        // that the order-taking program's stand-in hands over.
        Run RunProgram(string login, string server = null)
        {
            // The child runs under mono, with the server URL as its only argument.
            ProcessStartInfo start = new ProcessStartInfo("mono",
                "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriverRunner.exe") + "\" " + (server ?? backend.Url))
            { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            // The variable is removed first, so a value inherited from the test process cannot
            // reach a run that passes a null login.
            start.EnvironmentVariables.Remove("ORDER_LOGIN");
            if (login != null) start.EnvironmentVariables["ORDER_LOGIN"] = login;
            Run run = new Run();
            using (Process p = Process.Start(start))
            {
                string line;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    // The key is the text before the first colon, so a value may itself contain
                    // colons. Lines with no colon are skipped.
                    int colon = line.IndexOf(':');
                    if (colon < 0) continue;
                    if (line.StartsWith("box:")) run.Boxes.Add(line.Substring(4));
                    else run.Shown[line.Substring(0, colon)] = line.Substring(colon + 1);
                }
                // Output is read to its end before WaitForExit, so the child cannot block on a
                // full pipe.
                p.WaitForExit();
            }
            // Every run, successful login or not, has to end the program. A run that hangs past
            // the runner's limits fails here.
            Assert.Equal("True", run["ended"]);
            return run;
        }

        [Fact]
        public void HandedOverLogin_OpensMainWindowForThatUser_AndHidesBusyBox()
        {
            // A valid handed-over login shows no box. The title carries the branch and role, and
            // the busy window is hidden.
            Run run = RunProgram("admin 1234");
            Assert.Empty(run.Boxes);
            Assert.Equal("기사관리프로그램 (강남지사 - 관리자)", run["title"]);
            Assert.Equal("False", run["busy"]);
            Assert.Contains("강남지사", run["shown"]);
            Assert.Contains("관리자", run["shown"]);
        }

        [Fact]
        public void WrongPassword_ShowsBackendRefusal_AndEnds()
        {
            // A refused password shows the back end's refusal text, and no main window title is
            // ever printed.
            Run run = RunProgram("admin 9999");
            Assert.Equal(new[] { "기사관리|비밀번호가 일치하지 않습니다" }, run.Boxes);
            Assert.Null(run["title"]);
        }

        [Fact]
        public void BackendUnreachable_ShowsLoginFailure_AndEnds()
        {
            // With an address where nothing answers, the box shows the login-failure text, not the
            // password refusal.
            Assert.Equal(new[] { "기사관리|[로그인실패]주문접수CS로그인해주십시오" }, RunProgram("admin 1234", "http://127.0.0.1:1").Boxes);
        }

        [Fact]
        public void NoLoginHandedOver_ShowsLoadFailureOnce_AndEnds()
        {
            // With no ORDER_LOGIN at all, exactly one load-failure box appears.
            Assert.Equal(new[] { "기사관리|[로드실패]주문접수CS로그인해주십시오" }, RunProgram(null).Boxes);
        }

        [Fact]
        public void PayloadWithoutSpace_AsksForLogin_AndEnds()
        {
            // A payload with no space has no password part. The box text ends with '-' followed by
            // the payload.
            Assert.Equal(new[] { "기사관리|주문접수CS로그인해주십시오-x" }, RunProgram("x").Boxes);
        }

        [Fact]
        public void ResizedWindow_EmbeddedControlFollows_ClosedWindow_EndsProgram()
        {
            Run run = RunProgram("admin 1234");
            // The runner resizes the window to 1200x900. ClientSize and the embedded control's
            // Size both print as Size values, so equal strings mean the control fills the client
            // area.
            Assert.Equal(run["client"], run["control"]);
        }

        [Fact]
        public void LoginSplit_TakesIdAndPassword_IgnoresFurtherWords()
        {
            // Only the first two space-separated words are used. The third word is ignored, and
            // user1 still logs in.
            Assert.Equal("기사관리프로그램 (마포지사 - 김기사)", RunProgram("user1 1111 extra")["title"]);
        }

        [Fact]
        public void CheckLogin_MapsLoginRow_ResultIsRefusalTextOrEmpty()
        {
            // A successful login has an empty mResult and fills the user, branch, head, union,
            // area and center fields from the back end's row.
            clsInfo.UserInfo ok = clsComn.CheckLogin("admin", "1234");
            Assert.Equal("", ok.mResult);
            Assert.Equal(new[] { "admin", "관리자", "B001", "강남지사", "H001", "U01", "02", "AAAAAA" },
                new[] { ok.mUserID, ok.mUserName, ok.mBranchID, ok.mBranchName, ok.mHeadID, ok.mUnionID, ok.mAreaCode, ok.mCenterId });
            // A refused login still returns a UserInfo, with the back end's reason in mResult.
            Assert.Equal("등록되지 않은 사용자입니다", clsComn.CheckLogin("nobody", "1234").mResult);
            Assert.Equal("사용이 중지된 사용자입니다", clsComn.CheckLogin("user2", "2222").mResult);
        }

        [Fact]
        public void CheckLogin_BackendUnreachable_ReturnsNull()
        {
            string server = Client.MngComn.MngComn.mServerAddress;
            // The address is restored in finally, so a failed assertion cannot leave later tests
            // pointed at the dead port. An unreachable server gives null rather than a UserInfo.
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
