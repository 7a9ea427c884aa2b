/*
 * Tests the two bulk dialogs opened from customer screens: the group change and the rename, each
 * acting on the customers selected on that screen. The local Run chooses a group by its value,
 * presses change and waits until the dialog has disposed itself, so a test reads the list only
 * after the dialog is gone. Results are then checked through the recorded boxes and the rows' 그룹
 * or 고객명 cells. The cases cover a blank name, a group from another branch, and a change of 10001
 * customers that must go out in batches.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustEx;
using Tests;
using Xunit;

namespace CustExDialogs.Tests
{
    // Bulk group change (CustGroup) and bulk rename (CustName) of the customers selected on a customer screen.
    public class BulkChangeTests : IClassFixture<global::Tests.Backend>
    {
        /// <summary>
        /// Waiting for disposal rather than for a particular box lets one helper serve both
        /// outcomes, since the refusal test below also ends with the dialog closed.
        /// </summary>
        static void Run(CustGroup dialog, Boxes boxes, object groupValue)
        {
            ComboBox groupType = Ui.Field<ComboBox>(dialog, "groupType");
            // The value is the group's key, not its name: in these tests "1" shows as VIP and "3"
            // as 골프모임.
            groupType.SelectedValue = groupValue;
            Ui.Click(Ui.Field<Control>(dialog, "btnChange"));
            // The texts of all boxes seen so far go into the wait's description, so a hang shows
            // which box the dialog stopped at.
            Ui.Until(() => dialog.IsDisposed, "group change " + string.Join("|", boxes.Seen));
        }

        [Fact]
        public void GroupChangeOfSelectedCustomersShowsInTheList()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    CustData1 screen = main.custData1;
                    // Two customers are selected and 010-3456-7890 is left out, so the checks
                    // below can show that only the selection changed.
                    Screens.Select(screen, "고객번호", "010-4567-8901", "010-5678-9012");
                    CustGroup dialog = Screens.OpenDialog<CustGroup>(screen, "그룹변경");

                    // With no group chosen the change is refused.
                    Ui.Click(Ui.Field<Control>(dialog, "btnChange"));
                    Assert.True(boxes.Has("변경 할 그룹을 선택하십시오"));
                    // The refused dialog stays open, and the same instance is used for the real
                    // change next.
                    Assert.False(dialog.IsDisposed);

                    // Value "1" is VIP, so both selected rows turn VIP while the unselected row
                    // stays 일반.
                    Run(dialog, boxes, "1");
                    Assert.True(boxes.Has("그룹변경 성공"));
                    Assert.Equal("VIP", Screens.Cell(screen, Screens.Row(screen, "고객번호", "010-4567-8901"), "그룹"));
                    Assert.Equal("VIP", Screens.Cell(screen, Screens.Row(screen, "고객번호", "010-5678-9012"), "그룹"));
                    Assert.Equal("일반", Screens.Cell(screen, Screens.Row(screen, "고객번호", "010-3456-7890"), "그룹"));
                    Screens.Close(main);
                }
            });
        }

        [Fact]
        public void RenameOfSelectedCustomersShowsInTheList()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    CustData2 screen = main.custData2;
                    Screens.Select(screen, "고객번호", "010-7890-1234", "010-8901-2345");
                    CustName dialog = Screens.OpenDialog<CustName>(screen, "고객명변경");
                    Ui.Field<TextBox>(dialog, "name").Text = "홍길순";
                    Ui.Click(Ui.Field<Control>(dialog, "btnChange"));
                    // Both selected customers on the second screen take the one name typed, 홍길순.
                    Ui.Until(() => dialog.IsDisposed, "rename");

                    Assert.True(boxes.Has("고객명변경 성공"));
                    Assert.Equal("홍길순", Screens.Cell(screen, Screens.Row(screen, "고객번호", "010-7890-1234"), "고객명"));
                    Assert.Equal("홍길순", Screens.Cell(screen, Screens.Row(screen, "고객번호", "010-8901-2345"), "고객명"));
                    Screens.Close(main);
                }
            });
        }

        // A refusal from the back end is shown, and no success follows it.
        [Fact]
        public void RefusedChangeIsNotReportedAsSuccess()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    CustData3 screen = main.custData3;
                    Screens.Select(screen, "고객번호", "010-1234-5678");
                    CustName rename = Screens.OpenDialog<CustName>(screen, "고객명변경");
                    // A single space counts as no name. The dialog still closes, with 고객명을 입력하십시오,
                    // and the row keeps 김민수.
                    Ui.Field<TextBox>(rename, "name").Text = " ";
                    Ui.Click(Ui.Field<Control>(rename, "btnChange"));
                    Ui.Until(() => rename.IsDisposed, "rename");
                    Assert.True(boxes.Has("고객명을 입력하십시오"));
                    Assert.False(boxes.Has("고객명변경 성공"));
                    Assert.Equal("김민수", Screens.Cell(screen, Screens.Row(screen, "고객번호", "010-1234-5678"), "고객명"));

                    // A group of another branch than the one the change is for.
                    Screens.Select(screen, "고객번호", "010-1234-5678");
                    CustGroup group = Screens.OpenDialog<CustGroup>(screen, "그룹변경");
                    // mBranchId is public, so the test points the change at B002 while the group
                    // list came from the user's own branch. That mismatch draws 그룹정보가 없습니다 and no
                    // success.
                    group.mBranchId = "B002";
                    Run(group, boxes, "3");
                    Assert.True(boxes.Has("그룹정보가 없습니다"));
                    Assert.False(boxes.Has("그룹변경 성공"));
                    Screens.Close(main);
                }
            });
        }

        // 10001 customers go out as 9999 and 2; the back end takes at most 9999 a call.
        [Fact]
        public void ChangesAreSentIn9999Batches()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    CustData4 screen = main.custData4;
                    Screens.Select(screen, "고객번호", "010-2345-6789");
                    CustGroup dialog = Screens.OpenDialog<CustGroup>(screen, "그룹변경");
                    // Clone copies the selection table's columns without its rows, so each single
                    // value added below fits its layout.
                    DataTable many = dialog.sDataTable.Clone();
                    many.Rows.Add("010-2345-6789");
                    // The filler rows run from 070-0001-0000 to 070-9998-0000, so the table holds
                    // 1 + 9998 + 2 = 10001 rows. The first batch of 9999 ends at 070-9998-0000,
                    // and the last two customers go in a second call.
                    for (int i = 1; i < 9999; i++) many.Rows.Add("070-" + i.ToString("0000") + "-0000");
                    many.Rows.Add("010-6789-0123");
                    many.Rows.Add("010-7890-1234");
                    // Replacing sDataTable after the dialog opened makes it send these rows
                    // instead of the one selected row.
                    dialog.sDataTable = many;

                    Run(dialog, boxes, "3");
                    Assert.True(boxes.Has("그룹변경 성공"), string.Join("\n", boxes.Seen));
                    // The two real customers past the first 9999 must also show 골프모임, which proves
                    // the second batch was sent.
                    foreach (string cid in new[] { "010-2345-6789", "010-6789-0123", "010-7890-1234" })
                        Assert.Equal("골프모임", Screens.Cell(screen, Screens.Row(screen, "고객번호", cid), "그룹"));
                    Screens.Close(main);
                }
            });
        }
    }
}
