/*
 * Drives the customer program's place screen and customer screen through the Ui and Screens
 * helpers. Each test opens the main window from a login and closes it at the end, inside a Boxes
 * scope: Has checks which message texts were shown, and SaveAs gives a save dialog its target
 * file. The driver test runs one search against an address where the call fails and one with the
 * real address, then picks the single match by double-click. The import tests export the sample
 * and fail workbooks and read their rows back as tab-joined text. The last test calls the row
 * check directly, with no window.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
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
        /// <summary>
        /// The place list starts with three rows. One row is selected by its 업소명, the 기사검색 dialog
        /// is opened from it, and the dialog's search is set to DriverName with a partial name.
        /// </summary>
        [Fact]
        public void PickedDriverGoesBackToThePlaceScreen()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    // Screens.Open logs in as admin with the default password and shows the main
                    // window, whose tabs hold the place and customer screens.
                    CustMain main = Screens.Open();
                    Place place = main.place;
                    // The count of three is checked first, so the single row asserted at the end
                    // shows that the pick narrowed the list.
                    Assert.Equal(3, place.GetListCust().Items.Count);
                    Screens.Select(place, "업소명");
                    // OpenDialog clicks the screen's button and waits until the dialog is visible.
                    // If it never shows, the failure message lists the rows, the selection and the
                    // open forms.
                    PlaceDriverList dialog = Screens.OpenDialog<PlaceDriverList>(place, "기사검색");
                    Ui.Field<ComboBox>(dialog, "SearchItem").SelectedValue = "DriverName";
                    Ui.Field<TextBox>(dialog, "SearchValue").Text = "이대";

                    // A search that fails keeps its error in sight.
                    string server = global::Client.MngComn.MngComn.mServerAddress;
                    // The server address is a process-wide static. It is pointed at a loopback
                    // port with nothing listening, so the search fails, and it is put back once
                    // the wait below returns.
                    global::Client.MngComn.MngComn.mServerAddress = "http://127.0.0.1:1";
                    Ui.Click(Ui.Field<Control>(dialog, "btnSearch"));
                    // The test uses btnSearch becoming enabled again as its sign that the search
                    // has ended, whether it failed or not.
                    Ui.Until(() => Ui.Field<Control>(dialog, "btnSearch").Enabled, "failed driver search");
                    global::Client.MngComn.MngComn.mServerAddress = server;
                    // A failed search must leave an Error: text in the info label and must not
                    // show the empty-result box.
                    Assert.StartsWith("Error:", Ui.Field<Label>(dialog, "info").Text);
                    Assert.False(boxes.Has("검색 된 결과가 없습니다"));

                    // The same search again, now with the real server address.
                    Ui.Click(Ui.Field<Control>(dialog, "btnSearch"));
                    Ui.Until(() => Ui.Field<Control>(dialog, "btnSearch").Enabled, "driver search");

                    ListView drivers = Ui.Field<ListView>(dialog, "listDriver");
                    // Each row is flattened to its subitem texts joined by '|'. The assertion
                    // therefore checks that exactly one driver matched and also checks the order
                    // of its columns.
                    Assert.Equal(new[] { "D003|이대리|1003|010-5000-1003|대기" }, drivers.Items.Cast<ListViewItem>()
                        .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
                    drivers.Items[0].Selected = true;
                    // OnMouseDoubleClick is protected, so it is invoked by name with a left
                    // double-click at (5,5). The row selected just above is the one picked.
                    Ui.Call(drivers, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));

                    // The pick disposes the dialog. The place list then holds a single row, with
                    // the expected 업소명.
                    Assert.True(dialog.IsDisposed);
                    Assert.Equal(new[] { "역삼골프클럽" }, place.GetListCust().Items.Cast<ListViewItem>().Select(i => Screens.Cell(place, i, "업소명")));
                    // Screens.Close disposes every other open form before the main window.
                    Screens.Close(main);
                }
            });
        }

        // The sample workbook holds the nine headers an import reads. (Reading it back goes through the Windows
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
                    // The GUID in the name keeps repeated or parallel runs from writing to the
                    // same file.
                    string file = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid().ToString("N") + ".xls");
                    boxes.SaveAs(Ui.Field<SaveFileDialog>(dialog, "saveFile"), file);
                    Ui.Click(Ui.Field<Control>(dialog, "btnExcel"));
                    Assert.True(boxes.Has("샘플파일저장: 저장되었습니다."));
                    // Screens.Sheet loads the file as XML and joins each Row element's cells with
                    // tabs, so the export must be XML spreadsheet text. A single line here means
                    // the file holds headers only.
                    string[] lines = Screens.Sheet(file);
                    // The file is deleted before the assertion, so a failing assertion still
                    // leaves no file behind.
                    File.Delete(file);
                    Assert.Equal(new[] { "지사ID\t고객명\t고객번호\t기사명\t출발지\t도착지\t운행상태\t요금\t접수시간" }, lines);
                    Screens.Close(main);
                }
            });
        }

        // After an import whose rows the back end refuses, 실패파일다운로드 writes them with their 결과. The
        // refused rows come from the back end as the import's worker takes them, since the import's own read
        // of the workbook needs the Windows spreadsheet providers.
        [Fact]
        public void FailFileHoldsTheRefusedRowsWithTheirReason()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    CustMain main = Screens.Open();
                    Screens.Select(main.custData1, "고객번호");
                    CustHisRegs dialog = Screens.OpenDialog<CustHisRegs>(main.custData1, "이력등록");
                    // DataRowCollection.Add(object[]) fills columns in order and throws when given
                    // more values than the table has columns. Each returned row must therefore fit
                    // the "his" layout.
                    DataTable fail = Commons.GetColumn("his");
                    // The row's nine fields follow the sample header order and are separated by
                    // '^'; a '|' closes the row.
                    foreach (DataRow r in new CustMngBiz().BulkSaveCustHis(1, "B001^홍길동^010-0000-0001^이대리^역삼^서초^완료^12000^2026-12-10 23:10|",
                        "admin", "B001", 21, "").Tables[0].Rows)
                        fail.Rows.Add(r.ItemArray);
                    // mFailTable is private, so it is set by reflection.
                    typeof(CustHisRegs).GetField("mFailTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, fail);

                    string file = Path.Combine(Path.GetTempPath(), "fail-" + Guid.NewGuid().ToString("N") + ".xls");
                    boxes.SaveAs(Ui.Field<SaveFileDialog>(dialog, "saveFile"), file);
                    Ui.Click(Ui.Field<Control>(dialog, "btnFail"));
                    Assert.True(boxes.Has("실패파일저장: 저장되었습니다."));
                    string[] lines = Screens.Sheet(file);
                    File.Delete(file);
                    // The fail file repeats the nine headers and adds 결과. The refused row carries
                    // the back end's reason, 고객정보없음, in that column.
                    Assert.Equal(new[] { "지사ID\t고객명\t고객번호\t기사명\t출발지\t도착지\t운행상태\t요금\t접수시간\t결과",
                        "B001\t홍길동\t010-0000-0001\t이대리\t역삼\t서초\t완료\t12000\t2026-12-10 23:10\t고객정보없음" }, lines);
                    // Saving the fail file also disposes the dialog.
                    Assert.True(dialog.IsDisposed);
                    Screens.Close(main);
                }
            });
        }

        // The reasons an import row is refused before it is sent.
        [Fact]
        public void RowCheckOfTheImport()
        {
            // A fee with thousands separators passes, and so does a number with or without dashes,
            // an empty fee, and a receipt time with no time part.
            Assert.Equal("", Commons.CheckCustHisValid("B001", "010-1234-5678", "12,000", "2026-12-10 23:10"));
            Assert.Equal("", Commons.CheckCustHisValid("B001", "01012345678", "", "2026-12-10"));
            // A branch ID of only a space counts as missing, the same as the empty one in the last
            // case.
            Assert.Equal("지사ID누락", Commons.CheckCustHisValid(" ", "010-1234-5678", "0", "2026-12-10"));
            Assert.Equal("고객번호오류", Commons.CheckCustHisValid("B001", "010-12ab", "0", "2026-12-10"));
            Assert.Equal("요금오류", Commons.CheckCustHisValid("B001", "010-1234-5678", "만원", "2026-12-10"));
            Assert.Equal("접수시간오류", Commons.CheckCustHisValid("B001", "010-1234-5678", "0", "어제"));
            // With every field bad except the fee, three reasons come back in the order 지사ID,
            // 고객번호, 접수시간.
            Assert.Equal("지사ID누락,고객번호오류,접수시간오류", Commons.CheckCustHisValid("", "", "0", ""));
        }
    }
}
