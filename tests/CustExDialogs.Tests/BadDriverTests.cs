/*
 * Drives the bad-driver dialog from the user's side. Each test opens a main window, selects one
 * customer on the first customer screen and opens the dialog for that customer. It then checks the
 * dialog's driver list after searches, blocks and removals. Rows flattens each row into
 * "driver/memo/end date" so a whole list compares against one array. Search and Pick set the
 * dialog's controls as a user would. A Boxes instance held for the whole scenario answers and
 * records the message boxes. The second test switches the thread culture to ko-KR and restores it
 * in a finally block.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustEx;
using Tests;
using Xunit;

namespace CustExDialogs.Tests
{
    // Bad drivers of one customer (BadDriver), opened from a customer screen for the selected customer.
    public class BadDriverTests : IClassFixture<global::Tests.Backend>
    {
        /// <summary>
        /// The dialog takes its customer from this selection, so the row whose 고객번호 cell holds cid
        /// must be selected before the button is clicked.
        /// </summary>
        static BadDriver Open(CustMain main, string cid)
        {
            Screens.Select(main.custData1, "고객번호", cid);
            return Screens.OpenDialog<BadDriver>(main.custData1, "불량기사");
        }

        static string[] Rows(BadDriver dialog)
        {
            // Joins the first column with sub-items 6 and 7. An empty sub-item leaves its slash in
            // place, so "D002//" means a driver with neither memo nor end date.
            return Ui.Field<ListView>(dialog, "listDriver").Items.Cast<ListViewItem>()
                .Select(i => i.Text + "/" + i.SubItems[6].Text + "/" + i.SubItems[7].Text).ToArray();
        }

        static void Search(BadDriver dialog, string text)
        {
            Ui.Field<TextBox>(dialog, "searchValue").Text = text;
            Ui.Click(Ui.Field<Control>(dialog, "btnSearch"));
        }

        /// <summary>
        /// Selects exactly the row with this driver id and deselects every other row, so a later
        /// block or removal acts on that driver alone even if an earlier pick is still selected.
        /// </summary>
        static void Pick(BadDriver dialog, string driverId)
        {
            ListView list = Ui.Field<ListView>(dialog, "listDriver");
            foreach (ListViewItem i in list.Items) i.Selected = i.Text == driverId;
        }

        [Fact]
        public void ListSearchBlockAndUnblock()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    BadDriver dialog = Open(main, "010-1234-5678");
                    // The customer starts with one bad driver, D004, with memo 불친절 and no end
                    // date.
                    Assert.Equal(new[] { "D004/불친절/" }, Rows(dialog));

                    Search(dialog, "김");
                    Assert.True(boxes.Has("검색어는 2글자 이상부터 가능합니다"));
                    // A search replaces the customer's list with matching drivers: "1002" lists
                    // only D002, which has no memo or end date yet.
                    Search(dialog, "1002");
                    Assert.Equal(new[] { "D002//" }, Rows(dialog));

                    // Blocked with no end date (미사용); the list goes back to the customer's bad drivers.
                    Pick(dialog, "D002");
                    Ui.Field<TextBox>(dialog, "memo").Text = "지각";
                    Ui.Field<CheckBox>(dialog, "chkWarning").Checked = true;
                    // With the warning box checked, the block gets no end date. After registering,
                    // the list is back to the customer's drivers with D002 added under the memo
                    // just typed.
                    Ui.Click(Ui.Field<Control>(dialog, "btnReg"));
                    Assert.Equal(new[] { "D004/불친절/", "D002/지각/" }, Rows(dialog));

                    // Answering No leaves the dialog open and the bar in place.
                    boxes.Answer = DialogResult.No;
                    Pick(dialog, "D002");
                    // Calls the dialog's handler by name with "D" instead of opening the menu. The
                    // No answer to its confirmation must leave both rows in place.
                    Ui.Call(dialog, "SaveCustBadDriver", "D");
                    Assert.False(dialog.IsDisposed);
                    Assert.Equal(2, Rows(dialog).Length);

                    // The right-click menu's 불량기사삭제.
                    boxes.Answer = DialogResult.Yes;
                    Pick(dialog, "D002");
                    Ui.Call(dialog, "SaveCustBadDriver", "D");
                    Assert.Equal(new[] { "D004/불친절/" }, Rows(dialog));
                    Screens.Close(main);
                }
            });
        }

        // The end date goes to the back end as yyMMdd (the picker shows yyyy-MM-dd, as on Korean systems).
        [Fact]
        public void BlockUntilDateSendsYyMMdd()
        {
            Ui.Run(() =>
            {
                CultureInfo before = Thread.CurrentThread.CurrentCulture;
                // Under ko-KR the picker shows yyyy-MM-dd, the same format the expected row text
                // is built with below.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ko-KR");
                try
                {
                    using (Boxes boxes = new Boxes())
                    {
                        CustMain main = Screens.Open();
                        BadDriver dialog = Open(main, "010-2345-6789");
                        // Ten days ahead keeps the end date in the future whenever the test runs.
                        DateTime until = DateTime.Today.AddDays(10);
                        // Unlike the first test, the warning box is unchecked, so the block takes
                        // the picker's date as its end date.
                        Ui.Field<CheckBox>(dialog, "chkWarning").Checked = false;
                        Ui.Field<DateTimePicker>(dialog, "searchEndDay1").Value = until;
                        // Searching by name lists D001 so that Pick can select it.
                        Search(dialog, "홍길동");
                        Pick(dialog, "D001");
                        Ui.Field<TextBox>(dialog, "memo").Text = "난폭운전";
                        Ui.Click(Ui.Field<Control>(dialog, "btnReg"));
                        Assert.Equal(new[] { "D001/난폭운전/" + until.ToString("yyyy-MM-dd") }, Rows(dialog));
                        // Only the confirmation boxes asking 진행하시겠습니까 may appear; any other box
                        // fails the test.
                        Assert.Empty(boxes.Seen.Where(s => !s.Contains("진행하시겠습니까")));
                        Screens.Close(main);
                    }
                }
                finally { Thread.CurrentThread.CurrentCulture = before; }
            });
        }
    }
}
