using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tests;
using PelneTra;

[assembly: Xunit.TestCollectionOrderer("Sms.Tests.ProgramLast", "Sms.Tests")]

namespace Sms.Tests
{
    // The send screen as the program hosts it, and the steps that drive it on the UI thread.
    static class Screen
    {
        public static SmsSend Open(Form host, string id = "admin", string pw = "1234")
        {
            SmsSend send = new SmsSend();
            host.ClientSize = new Size(845, 610);
            host.Controls.Add(send);
            host.Show();
            send.SaveUserInfo(CommonUtil.CheckLogin(id, pw, false), null);
            return send;
        }

        public static void Idle(SmsSend send)
        {
            Ui.Until(() => !Ui.Field<System.ComponentModel.BackgroundWorker>(send, "bw_search_cust").IsBusy, "the screen's worker");
            Application.DoEvents();
        }

        public static DataGridView Grid(SmsSend send) { return Ui.Field<DataGridView>(send, "dataRcvNum"); }

        public static string[] Numbers(SmsSend send)
        {
            return Grid(send).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
        }

        // Advertising goes out from 9 am to 10 pm only; outside those hours a send now is refused.
        public static bool AdHours { get { return DateTime.Now.Hour >= 9 && DateTime.Now.Hour < 22; } }

        public const string OutOfHours = "전송결과: 광고문자 발송가능시간이 아닙니다.";

        public static string Count(SmsSend send) { return Ui.Field<Label>(send, "lblTotalCnt").Text; }

        public static TextBox Msg(SmsSend send) { return Ui.Field<TextBox>(send, "txtMsg"); }

        // Loads the recipient files as the file button and drag-and-drop do.
        public static void Load(SmsSend send, params string[] files)
        {
            List<string> list = Ui.Field<List<string>>(send, "mListFile");
            list.Clear();
            list.AddRange(files);
            Ui.Call(send, "OpenListFile");
            Idle(send);
        }

        public static string TextFile(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines, System.Text.Encoding.GetEncoding("euc-kr"));
            return path;
        }

        // Searches on the tab of the given panel and waits for the grid.
        public static void Search(SmsSend send, string tab, string panel, int period)
        {
            TabControl tabs = Ui.Field<TabControl>(send, "tabSearch");
            tabs.SelectedTab = Ui.Field<TabPage>(send, tab);
            SearchSleep p = Ui.Field<SearchSleep>(send, panel);
            Ui.Field<ComboBox>(p, "ddlPeriodDate").SelectedIndex = period;
            Button search = Ui.Field<Button>(p, "btnSearch");
            Ui.Click(search);
            Idle(send);
            Ui.Until(() => search.Enabled, "the search button of " + panel);
        }

        // Presses the send button; the confirm dialog is answered by Dialogs.
        public static void PressSend(SmsSend send)
        {
            Ui.Call(send, "btnImgSend_OnMouseDown", Ui.Field<Control>(send, "btnImgSend"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Idle(send);
        }

        public static void Compose(SmsSend send, string text)
        {
            Msg(send).Text = text;
            Ui.Field<ComboBox>(send, "ddlSendNum").SelectedIndex = 1;
        }

        // The back end's tables as last saved.
        public static DataSet Data(global::Tests.Backend backend)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Ui.Field<string>(backend, "dataFile"), XmlReadMode.ReadSchema);
            return ds;
        }
    }

    // Answers the program's own dialogs shown on this thread: the send confirmation and the range dialog.
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public int RangeStart = 1, RangeEnd = 1;
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || f.DialogResult != DialogResult.None) continue;
                    if (f is SmsNoti)
                    {
                        Seen.Add(f.Text);
                        Ui.Click(Ui.Field<Button>(f, "btnSend"));
                    }
                    else if (f is SelectForm)
                    {
                        Seen.Add(f.Text);
                        Ui.Field<NumericUpDown>(f, "numStart").Value = RangeStart;
                        Ui.Field<NumericUpDown>(f, "numEnd").Value = RangeEnd;
                        Ui.Click(Ui.Field<Button>(f, "btnOk"));
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }
}

namespace Sms.Tests
{
    // Runs the tests that start the whole program last: under Mono, once a program's message loop has ended,
    // background workers started on other UI threads no longer report back.
    public class ProgramLast : Xunit.ITestCollectionOrderer
    {
        public IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(IEnumerable<Xunit.Abstractions.ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName.Contains("LoginTests") ? 1 : 0).ToList();
        }
    }
}
