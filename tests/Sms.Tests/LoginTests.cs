/*
 * Drives the SMS program end to end through its real entry point. A helper thread calls Main via
 * Ui.Run on the shared UI thread, while the test thread polls OpenForms every 100 ms for up to 60
 * seconds. Message boxes are recorded and closed, login dialogs are filled from a queue, and the
 * main window gets the test's callback. ORDER_LOGIN, ORDER_SEARCH and the saved user id are the
 * inputs the program reads. The Backend fixture starts one back end for the whole class.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tests;
using MelbeMex;
using PelneTra;
using Xunit;

namespace Sms.Tests
{
    // The SMS manager started through its own Main: the three ways to log in, the menus, log-out and exit.
    public class LoginTests : IClassFixture<global::Tests.Backend>
    {
        /// <summary>
        /// Taking the fixture is what makes xunit start the back end; the instance itself is not
        /// used.
        /// </summary>
        public LoginTests(global::Tests.Backend backend) { }

        static ApplicationSettingsBase Settings
        {
            // The program's generated Settings.Default, reached by reflection.
            get { return (ApplicationSettingsBase)typeof(SmsAP).Assembly.GetType("MelbeMex.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        // Runs Main until the program ends. Message boxes are closed and kept as "caption|text"; the login
        // dialog is answered with the next of the given "id pw" logins (or cancelled when none is left); once
        // the main window is up, whileOpen runs (on this thread) and, unless it ended the program, the window is closed.
        static List<string> RunProgram(string handedOver, string[] args, Queue<string> logins, Action<SmsAP> whileOpen = null)
        {
            // Set on every run; null removes the variable, which is not the same as an empty
            // value.
            Environment.SetEnvironmentVariable("ORDER_LOGIN", handedOver);
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Exception error = null;
            // This thread only waits: Main runs on Ui's thread, and any exception from it, or
            // Ui.Run's own timeout, ends up in error.
            Thread ui = new Thread(() =>
            {
                // On the tests' UI thread: Mono's forms post the workers' results to the thread of the first
                // synchronization context.
                try { Ui.Run(() => typeof(SmsAP).Assembly.EntryPoint.Invoke(null, new object[] { args })); }
                catch (Exception e) { error = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // The loop also stops as soon as Main returns and the helper thread ends.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (ui.IsAlive && DateTime.Now < end)
            {
                Form[] forms;
                // OpenForms can change on the UI thread while it is copied here; a failed copy is
                // simply retried.
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                // done makes each form handled once, and only after it has a handle and is
                // showing.
                foreach (Form f in forms.Where(x => !done.Contains(x) && x.IsHandleCreated && x.Visible))
                {
                    // The main window counts once it shows a user, after its Load.
                    if (f is SmsAP && !((string)f.Invoke(new Func<string>(() => f.Text))).Contains("(")) continue;
                    done.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // Recorded as "caption|text" and closed asynchronously, so this thread
                        // never waits on the UI thread.
                        seen.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.BeginInvoke(new MethodInvoker(f.Close));
                    }
                    else if (f is LoginForm)
                    {
                        // Dequeued here on the test thread; an empty queue gives null, which
                        // cancels the dialog.
                        string login = logins.Count > 0 ? logins.Dequeue() : null;
                        f.BeginInvoke(new MethodInvoker(() =>
                        {
                            // Records the id and save-checkbox state the dialog opened with,
                            // before anything is typed.
                            seen.Add("login|" + Ui.Field<TextBox>(f, "txtId").Text + "|" + Ui.Field<CheckBox>(f, "chkSaveYN").Checked);
                            if (login == null) { f.DialogResult = DialogResult.Cancel; return; }
                            Ui.Field<TextBox>(f, "txtId").Text = login.Split(' ')[0];
                            Ui.Field<TextBox>(f, "txtPw").Text = login.Split(' ')[1];
                            Ui.Click(Ui.Field<Button>(f, "btnLogin"));
                        }));
                    }
                    else if (f is SmsAP)
                    {
                        seen.Add("title|" + f.Text);
                        if (whileOpen != null) whileOpen((SmsAP)f);
                        // Skipped when whileOpen already ended the program and the window is
                        // disposed.
                        if (!f.IsDisposed) f.BeginInvoke(new MethodInvoker(f.Close));
                    }
                }
                Thread.Sleep(100);
            }
            // False here means the 60-second deadline passed with Main still running.
            Assert.False(ui.IsAlive, "the program did not end");
            Assert.Null(error);
            return seen;
        }

        [Fact]
        public void HandedOverLogin_OpensTheWindowForThatUser()
        {
            // A handed-over login with no arguments opens no dialog and shows no boxes, so the
            // window title is the only record.
            List<string> seen = RunProgram("admin 1234", new string[0], new Queue<string>());
            Assert.Equal(new[] { "title|문자발송관리 (강남지사-관리자)" }, seen);
        }

        // The search that the order-taking program shares (its stand-in: ORDER_SEARCH="head branch") is where
        // each search tab starts, and a search lists that branch's customers; with none, the user's own branch.
        [Fact]
        public void SharedSearch_StartsEachSearchTabOnThatHeadAndBranch()
        {
            // Reads the head and branch chosen on all seven search panels; after Distinct, one
            // element means every panel agrees.
            Func<SmsAP, string[]> tabs = main => new[] { "searchAll", "searchNew", "searchUse", "searchMileage", "searchSleep", "searchGroup", "searchDayUse" }
                .Select(n => Ui.Field<SearchSleep>(Ui.Field<SmsSend>(main, "SmsSendDll"), n))
                .Select(p => Ui.Field<ComboBox>(p, "ddlSearchHead").SelectedValue + "/" + Ui.Field<ComboBox>(p, "ddlSearchBranch").SelectedValue)
                .Distinct().ToArray();
            string[] own = null, shared = null, found = null;
            // First run without ORDER_SEARCH gives the user's own head and branch for comparison.
            RunProgram("admin 1234", new string[0], new Queue<string>(), main => own = (string[])main.Invoke(tabs, main));
            Environment.SetEnvironmentVariable("ORDER_SEARCH", "H002 B003");
            try
            {
                RunProgram("admin 1234", new string[0], new Queue<string>(), main =>
                {
                    shared = (string[])main.Invoke(tabs, main);
                    SmsSend send = Ui.Field<SmsSend>(main, "SmsSendDll");
                    main.Invoke((MethodInvoker)(() => Ui.Click(Ui.Field<Button>(Ui.Field<SearchSleep>(send, "searchAll"), "btnSearch"))));
                    // Polls for up to 300 × 100 ms = 30 s until the search has listed at least one
                    // number.
                    for (int i = 0; i < 300 && (found == null || found.Length == 0); i++)
                    {
                        Thread.Sleep(100);
                        found = (string[])main.Invoke((Func<string[]>)(() => Screen.Numbers(send)));
                    }
                });
            }
            finally
            {
                // Cleared in finally so later tests start without the shared search.
                Environment.SetEnvironmentVariable("ORDER_SEARCH", null);
            }
            Assert.Equal(new[] { "H001/B001" }, own);
            Assert.Equal(new[] { "H002/B003" }, shared);
            Assert.Equal(new[] { "010-3333-5555" }, found);
        }

        [Fact]
        public void CommandLineLogin_OpensTheWindowForThatUser()
        {
            // An empty ORDER_LOGIN with id and password as arguments logs in directly, again with
            // no dialog.
            List<string> seen = RunProgram("", new[] { "user1", "1111" }, new Queue<string>());
            Assert.Equal(new[] { "title|문자발송관리 (마포지사-김기사)" }, seen);
        }

        [Fact]
        public void RememberedId_OpensTheLoginDialogWithIt_AndIsKeptWhenTicked()
        {
            // The setting is saved outside the test run, so its old value is put back in finally.
            string before = (string)Settings["UserID"];
            try
            {
                Settings["UserID"] = "admin";
                Settings.Save();
                List<string> seen = RunProgram("", new string[0], new Queue<string>(new[] { "admin 1234" }));
                // The dialog opened already holding the remembered id with the save box ticked.
                Assert.Equal(new[] { "login|admin|True", "title|문자발송관리 (강남지사-관리자)" }, seen);
                // Reload rereads the saved value, showing the program saved the id again.
                Settings.Reload();
                Assert.Equal("admin", Settings["UserID"]);
            }
            finally
            {
                Settings["UserID"] = before;
                Settings.Save();
            }
        }

        [Fact]
        public void WrongPasswordTwice_EndsTheProgram()
        {
            // A wrong password from the arguments, then another from the dialog. The dialog opens
            // with no id and unticked, and the same error box follows both failures before the
            // program ends, three entries in all.
            List<string> seen = RunProgram(null, new[] { "admin", "0000" }, new Queue<string>(new[] { "admin 9999" }));
            Assert.True(seen.Count == 3, string.Join("\n", seen));
            Assert.StartsWith("로그인|", seen[0]);
            Assert.Equal("login||False", seen[1]);
            Assert.Equal(seen[0], seen[2]);
        }

        [Fact]
        public void Menus_SwitchScreens_LogoutLogsInAgain_CloseExits()
        {
            Dictionary<string, bool[]> shown = new Dictionary<string, bool[]>();
            string titleAfterLogout = null;
            // The whole check runs in one Invoke on the UI thread, because the clicks and the
            // visibility reads touch controls.
            RunProgram("admin 1234", new string[0], new Queue<string>(), main => main.Invoke((MethodInvoker)delegate
            {
                Func<bool[]> state = () => new[] { "SmsSendDll", "SmsRejectDll", "SmsConfigDll", "SmsResultDll" }
                    .Select(n => Ui.Field<Control>(main, n).Visible).ToArray();
                MenuStrip menu = Ui.Field<MenuStrip>(main, "menuMain");
                // After each click only the matching panel is visible, as asserted below.
                foreach (string name in new[] { "menuReject", "menuConfig", "menuResult", "menuSend" })
                {
                    Ui.Field<ToolStripMenuItem>(main, name).PerformClick();
                    shown[name] = state();
                }
                // Cleared so the title read after log-out can only be one set anew.
                main.Text = "";
                Ui.Field<ToolStripMenuItem>(main, "toolLogout").PerformClick();
                // ORDER_LOGIN is still set, and the asserted title shows the same user back with
                // the window visible.
                titleAfterLogout = main.Text + "|" + main.Visible;
                // Closing from the menu ends the program, so RunProgram finds the window disposed
                // and skips its own Close.
                Ui.Field<ToolStripMenuItem>(main, "toolClose").PerformClick();
            }));
            Assert.Equal(new[] { false, true, false, false }, shown["menuReject"]);
            Assert.Equal(new[] { false, false, true, false }, shown["menuConfig"]);
            Assert.Equal(new[] { false, false, false, true }, shown["menuResult"]);
            Assert.Equal(new[] { true, false, false, false }, shown["menuSend"]);
            Assert.Equal("문자발송관리 (강남지사-관리자)|True", titleAfterLogout);
        }
    }
}
