using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CustEx;
using CustEx.Common;
using Tests;
using Xunit;

namespace CustExDialogs.Tests
{
    // The place drivers' list (PlaceDriverList) from the place screen, and the ride-history import (CustHisRegs)
    // from a customer screen.
    public class PlaceAndHistoryTests : IClassFixture<global::Tests.Backend>
    {
        [Fact]
        public void PickedDriverGoesBackToThePlaceScreen()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    Place place = main.place;
                    Assert.Equal(3, place.GetListCust().Items.Count);
                    Screens.Select(place, "업소명");
                    PlaceDriverList dialog = Screens.OpenDialog<PlaceDriverList>(place, "기사검색");
                    Ui.Field<ComboBox>(dialog, "SearchItem").SelectedValue = "DriverName";
                    Ui.Field<TextBox>(dialog, "SearchValue").Text = "이대";
                    Ui.Click(Ui.Field<Control>(dialog, "btnSearch"));
                    Ui.Until(() => Ui.Field<Control>(dialog, "btnSearch").Enabled, "driver search");

                    ListView drivers = Ui.Field<ListView>(dialog, "listDriver");
                    Assert.Equal(new[] { "D003|이대리|1003|010-5000-1003|대기" }, drivers.Items.Cast<ListViewItem>()
                        .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
                    drivers.Items[0].Selected = true;
                    Ui.Call(drivers, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));

                    Assert.True(dialog.IsDisposed);
                    Assert.Equal(new[] { "역삼골프클럽" }, place.GetListCust().Items.Cast<ListViewItem>().Select(i => Screens.Cell(place, i, "업소명")));
                    Screens.Close(main);
                }
            });
        }

        // The sample file holds the nine headers an import reads. (Reading it back goes through the Windows
        // spreadsheet providers, which this machine lacks.)
        [Fact]
        public void SampleFileForTheImport()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    Screens.Select(main.custData1, "고객번호");
                    CustHisRegs dialog = Screens.OpenDialog<CustHisRegs>(main.custData1, "이력등록");
                    string file = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid().ToString("N") + ".xls");
                    boxes.SaveAs(Ui.Field<SaveFileDialog>(dialog, "saveFile"), file);
                    Ui.Click(Ui.Field<Control>(dialog, "btnExcel"));
                    Assert.True(boxes.Has("샘플파일저장: 저장되었습니다."));
                    string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("euc-kr"));
                    File.Delete(file);
                    Assert.Equal("지사ID\t고객명\t고객번호\t기사명\t출발지\t도착지\t운행상태\t요금\t접수시간", lines[0]);
                    Screens.Close(main);
                }
            });
        }

        // The reasons an import row is refused before it is sent.
        [Fact]
        public void RowCheckOfTheImport()
        {
            Assert.Equal("", Commons.CheckCustHisValid("B001", "010-1234-5678", "12,000", "2026-12-10 23:10"));
            Assert.Equal("", Commons.CheckCustHisValid("B001", "01012345678", "", "2026-12-10"));
            Assert.Equal("지사ID누락", Commons.CheckCustHisValid(" ", "010-1234-5678", "0", "2026-12-10"));
            Assert.Equal("고객번호오류", Commons.CheckCustHisValid("B001", "010-12ab", "0", "2026-12-10"));
            Assert.Equal("요금오류", Commons.CheckCustHisValid("B001", "010-1234-5678", "만원", "2026-12-10"));
            Assert.Equal("접수시간오류", Commons.CheckCustHisValid("B001", "010-1234-5678", "0", "어제"));
            Assert.Equal("지사ID누락,고객번호오류,접수시간오류", Commons.CheckCustHisValid("", "", "0", ""));
        }
    }
}
