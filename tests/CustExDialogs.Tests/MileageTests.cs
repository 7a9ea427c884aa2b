/*
 * Tests the mileage dialog of one customer: searching its history, exporting it, applying
 * additions, deductions and a transfer, and a refusal carried in the reply. Open and Apply both
 * end in WaitSearch, which polls until btnSearch is enabled, so lists are read only once that
 * button is back in use. Results joins every sub-item of a result row with "|", giving customer
 * number, name, balance before and balance after.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CustEx;
using Tests;
using Xunit;

namespace CustExDialogs.Tests
{
    // A customer's mileage (CustMileageHis), opened from a customer screen for the selected customer.
    public class MileageTests : IClassFixture<global::Tests.Backend>
    {
        static CustMileageHis Open(CustMain main, string cid)
        {
            Screens.Select(main.custData1, "고객번호", cid);
            CustMileageHis dialog = Screens.OpenDialog<CustMileageHis>(main.custData1, "마일리지");
            WaitSearch(dialog);
            return dialog;
        }

        static void WaitSearch(CustMileageHis dialog)
        {
            Ui.Until(() => Ui.Field<Control>(dialog, "btnSearch").Enabled, "mileage search");
        }

        static string[] Column(ListView list, int index)
        {
            // Reads one sub-item by position from every row. Column 3 holds the amount and column
            // 4 the balance, matching 금액 and 잔액 in the export header.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();
        }

        static string[] Results(CustMileageHis dialog)
        {
            return Ui.Field<ListView>(dialog, "listResult").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        static void Apply(CustMileageHis dialog, string type, string amount)
        {
            // mileageType takes "+" to add, "-" to deduct, and "M-" to move mileage to the
            // customer picked in listTarget, as the transfer below shows.
            Ui.Field<ComboBox>(dialog, "mileageType").SelectedValue = type;
            Ui.Field<TextBox>(dialog, "mileage").Text = amount;
            Ui.Field<TextBox>(dialog, "memo").Text = "상담";
            Ui.Click(Ui.Field<Control>(dialog, "btnApply"));
            // Applying triggers a search, so Apply waits for it just as Open does.
            WaitSearch(dialog);
        }

        [Fact]
        public void SearchExportAndApply()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    CustMileageHis dialog = Open(main, "010-1234-5678");
                    ListView history = Ui.Field<ListView>(dialog, "listMileage");
                    Ui.Field<DateTimePicker>(dialog, "searchDay1").Value = new DateTime(2026, 1, 1);
                    // Comparing ticks makes the range end at the later of today and 2026-12-31, so
                    // rows dated in 2026 stay in range whenever the test runs.
                    Ui.Field<DateTimePicker>(dialog, "searchDay2").Value = new DateTime(Math.Max(DateTime.Today.Ticks, new DateTime(2026, 12, 31).Ticks));

                    // Search by item: Enter in the value box starts it.
                    Ui.Field<ComboBox>(dialog, "searchItem").SelectedValue = "why";
                    TextBox value = Ui.Field<TextBox>(dialog, "searchValue");
                    Assert.True(value.Enabled);
                    value.Text = "차감";
                    // OnKeyPress is protected, so it is invoked by name with '\r', the character
                    // Enter produces.
                    Ui.Call(value, "OnKeyPress", new KeyPressEventArgs('\r'));
                    WaitSearch(dialog);
                    Assert.Equal("차감", value.Text);
                    Assert.Equal(new[] { "-500" }, Column(history, 3));

                    Ui.Field<ComboBox>(dialog, "searchItem").SelectedIndex = 0;
                    // Choosing index 0 disables the value box, and the next search has no item
                    // filter, listing all three history rows.
                    Assert.False(value.Enabled);
                    Ui.Click(Ui.Field<Control>(dialog, "btnSearch"));
                    WaitSearch(dialog);
                    Assert.Equal(new[] { "12,000", "10,000", "10,500" }, Column(history, 4));

                    string file = Path.Combine(Path.GetTempPath(), "mileage-" + Guid.NewGuid().ToString("N") + ".xls");
                    boxes.SaveAs(Ui.Field<SaveFileDialog>(dialog, "saveFile"), file);
                    Ui.Click(Ui.Field<Control>(dialog, "btnDown"));
                    Ui.Until(() => boxes.Has("엑셀다운이 완료되었습니다"), "export");
                    // The export is in euc-kr, so it is read back in that encoding: one header
                    // line and three history rows make four lines.
                    string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("euc-kr"));
                    File.Delete(file);
                    Assert.Equal("반영일시,이용일,접수번호,금액,잔액,사유,메모,반영자", lines[0]);
                    Assert.Equal(4, lines.Length);
                    // The deduction row carries -500 and a balance of 10000 without the thousands
                    // separator the list shows.
                    Assert.Contains(",-500,10000,차감,상담차감,admin,", lines[2]);

                    // Add, deduct, and give to another customer found by the search box.
                    Apply(dialog, "+", "1000");
                    // Adding 1000 to 12,000 gives 13,000, and the newest history balance shows the
                    // same figure.
                    Assert.Equal(new[] { "010-1234-5678|김민수|12,000|13,000" }, Results(dialog));
                    Assert.Equal("13,000", Column(history, 4)[0]);
                    Apply(dialog, "-", "500");
                    // Deducting 500 takes 13,000 to 12,500.
                    Assert.Equal(new[] { "010-1234-5678|김민수|13,000|12,500" }, Results(dialog));

                    Ui.Field<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                    Ui.Field<TextBox>(dialog, "searchName").Text = "010-2345";
                    Ui.Click(Ui.Field<Control>(dialog, "btnNameSearch"));
                    ListView targets = Ui.Field<ListView>(dialog, "listTarget");
                    // A partial number is enough: "010-2345" finds only 010-2345-6789.
                    Assert.Equal(new[] { "010-2345-6789" }, Column(targets, 0));
                    targets.Items[0].Selected = true;
                    Apply(dialog, "M-", "2000");
                    // Moving 2000 lowers the first customer from 12,500 to 10,500 and raises 이영희
                    // from 35,500 to 37,500, and both appear in the results.
                    Assert.Equal(new[] { "010-1234-5678|김민수|12,500|10,500", "010-2345-6789|이영희|35,500|37,500" }, Results(dialog));

                    // An empty amount is refused before any call.
                    Apply(dialog, "+", "");
                    Assert.True(boxes.Has("금액을 입력하십시오"));
                    // The balance stays 10,500, showing the empty amount changed nothing.
                    Assert.Equal("10,500", Column(history, 4)[0]);
                    Screens.Close(main);
                }
            });
        }

        // The reply "msg^cid|name|before|after,...": a message is shown as it is and nothing is applied.
        [Fact]
        public void RefusalMessageOfTheReplyIsShown()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    CustMileageHis dialog = Open(main, "010-5678-9012");
                    // This oversized deduction draws the back end's refusal, which is shown with
                    // the customer's name in brackets.
                    Apply(dialog, "-", "99999");
                    Assert.True(boxes.Has("마일리지적용: [정우성] 마일리지가 부족합니다"));
                    // The refusal must come through as the reply's own message, not as the
                    // dialog's processing error, and no result row may appear.
                    Assert.False(boxes.Has("고객마일리지 처리 오류"));
                    Assert.Empty(Results(dialog));
                    Screens.Close(main);
                }
            });
        }
    }
}
