/*
 * Tests the group-management dialog from the group screen: creating a group, renaming it, and
 * refusing a duplicate name. Groups reads the names straight from the DataTable bound to the
 * screen's groupList combo, so each check sees the list as the screen reloaded it after a save.
 * Save opens the dialog through a named button, types a name and registers it, and returns the
 * dialog so callers can see whether it closed.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustEx;
using Tests;
using Xunit;

namespace CustExDialogs.Tests
{
    // Creating and renaming a customer group (CustGroupMng), opened from the group screen (CustData6).
    public class GroupMngTests : IClassFixture<global::Tests.Backend>
    {
        static string[] Groups(CustData6 screen)
        {
            // The bound table starts with the placeholder row 선택, so group rows begin at index 1.
            return ((DataTable)Ui.Field<ComboBox>(screen, "groupList").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToArray();
        }

        static CustGroupMng Save(CustData6 screen, string button, string name)
        {
            CustGroupMng dialog = Screens.OpenDialog<CustGroupMng>(screen, button);
            Ui.Field<TextBox>(dialog, "groupName").Text = name;
            Ui.Click(Ui.Field<Control>(dialog, "btnReg"));
            return dialog;
        }

        [Fact]
        public void CreateAndRenameGroupReloadsTheGroupList()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    CustData6 screen = main.custData6;
                    Assert.Equal(new[] { "선택", "VIP", "일반", "골프모임" }, Groups(screen));

                    // A successful save disposes the dialog, and the new group is appended after
                    // the existing three.
                    Assert.True(Save(screen, "그룹생성", "주말고객").IsDisposed);
                    Assert.Equal(new[] { "선택", "VIP", "일반", "골프모임", "주말고객" }, Groups(screen));

                    ComboBox groupList = Ui.Field<ComboBox>(screen, "groupList");
                    // Index 4 is the group just created, counting the placeholder as 0. 그룹수정 opens
                    // with that group's name already filled in.
                    groupList.SelectedIndex = 4;
                    CustGroupMng rename = Screens.OpenDialog<CustGroupMng>(screen, "그룹수정");
                    Assert.Equal("주말고객", Ui.Field<TextBox>(rename, "groupName").Text);
                    Ui.Field<TextBox>(rename, "groupName").Text = "주말우수고객";
                    Ui.Click(Ui.Field<Control>(rename, "btnReg"));
                    Assert.Equal(new[] { "선택", "VIP", "일반", "골프모임", "주말우수고객" }, Groups(screen));

                    // A name the branch already has is refused and the dialog stays open.
                    CustGroupMng twice = Save(screen, "그룹생성", "VIP");
                    Assert.True(boxes.Has("이미 등록된 그룹명입니다"));
                    // A refused name leaves the dialog open, unlike a successful save.
                    Assert.False(twice.IsDisposed);
                    Screens.Close(main);
                }
            });
        }
    }
}
