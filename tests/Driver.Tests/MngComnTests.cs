/*
 * Calls the static functions of the MngComn library against the backend fixture and checks the
 * tables and strings they return. It also tests clsSorting by sorting ListViewItems with
 * Array.Sort. Rows flattens a name/value table to 'name=value' strings, so a whole list compares
 * in one assertion. GetSearchData is fed through a named memory-mapped file that the test creates
 * and writes.
 */
using System;
using System.Data;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Client.MngComn.Common;
using Xunit;
using MngComn = Client.MngComn.MngComn;

namespace Tests
{
    // The library calls of Client.MngComn, through the real CS_Comn_Biz proxy against the back-end stand-in.
    public class MngComnTests : IClassFixture<Backend>
    {
        /// <summary>
        /// The fixture is taken as a parameter but not kept.
        /// </summary>
        public MngComnTests(Backend backend) { }

        static string[] Rows(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => r["name"] + "=" + r["value"]).ToArray();
        }

        [Fact]
        public void GetBranchList_ListsEachType_AfterSelectRow()
        {
            // Every list begins with a 선택 row whose value is empty. The first argument picks the
            // list type, and for type C the third argument narrows it: 031 yields a code that
            // starts with 031.
            Assert.Equal(new[] { "선택=", "서울=02", "경기=031", "부산=051" }, Rows(MngComn.GetBranchList("A", "1", "", "", "", "", "admin")));
            Assert.Equal(new[] { "선택=", "수원시=03101" }, Rows(MngComn.GetBranchList("C", "1", "031", "", "", "", "admin")));
            Assert.Equal(new[] { "선택=", "부산본사=H003" }, Rows(MngComn.GetBranchList("H", "1", "", "", "", "", "user2")));
            DataTable branches = MngComn.GetBranchList("B", "1", "", "", "H001", "B001", "admin");
            // The table has exactly two columns, name and value, in that order.
            Assert.Equal(new[] { "name", "value" }, branches.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "선택=", "강남지사=B001", "마포지사=B002" }, Rows(branches));
        }

        [Fact]
        public void CheckAuthMenu_EmptyWhenAllowed_RefusalOtherwise_ModeChecked()
        {
            // An empty result means allowed, and any text means refused. The five-argument
            // overload adds a mode: R is allowed and W is refused for the same menu and user.
            Assert.Equal("", MngComn.CheckAuthMenu("92", "2", "B001", "admin"));
            Assert.NotEqual("", MngComn.CheckAuthMenu("91", "28", "B002", "user1"));
            Assert.Equal("", MngComn.CheckAuthMenu("21", "1", "R", "B002", "user1"));
            Assert.NotEqual("", MngComn.CheckAuthMenu("21", "1", "W", "B002", "user1"));
        }

        [Fact]
        public void SaveMenuAuth_IssuesCodeForUserNeedingSms_NoneForOthers()
        {
            // The result has three '^'-separated parts: a sequence number, the user's phone and a
            // six-digit code. Two calls in a row show that the sequence rises by one.
            string[] first = MngComn.SaveMenuAuth("0", 92, "3", "C", "select a, b from t", "B002", "user1").Split('^');
            string[] second = MngComn.SaveMenuAuth("0", 92, "3", "C", "select a, b from t", "B002", "user1").Split('^');
            Assert.Equal("010-3333-4444", first[1]);
            Assert.Matches("^[0-9]{6}$", first[2]);
            Assert.Equal(int.Parse(first[0]) + 1, int.Parse(second[0]));
            // For a user who needs no SMS, all three parts are empty, which gives "^^".
            Assert.Equal("^^", MngComn.SaveMenuAuth("0", 92, "3", "C", "select 1", "B001", "admin"));
        }

        [Fact]
        public void GetSearchData_ReadsSharedSearchInfo()
        {
            using (MemoryMappedFile shared = MemoryMappedFile.CreateOrOpen("Dorrivel_Search_Info", 512))
            using (MemoryMappedViewAccessor view = shared.CreateViewAccessor(0, 512))
            {
                byte[] data = Encoding.Default.GetBytes("H001\u0001B001");
                view.WriteArray(0, data, 0, data.Length);
                string read = MngComn.GetSearchData();
                // All 512 bytes come back decoded, so the unused zero bytes appear as '\0' and are
                // trimmed before the comparison.
                Assert.Equal(512, read.Length);
                Assert.Equal("H001\u0001B001", read.TrimEnd('\0'));
            }
        }

        static string[] Sorted(string header, string sort, params string[] cells)
        {
            // Each cell becomes an item's Text. clsSorting gets column 0, the direction and the
            // header name, and the header decides between numeric and text comparison.
            ListViewItem[] items = cells.Select(c => new ListViewItem(c)).ToArray();
            Array.Sort(items, new clsSorting(0, sort, header));
            return items.Select(i => i.Text).ToArray();
        }

        [Fact]
        public void clsSorting_NumericColumns_ByValue_OthersAndNonNumbers_AsText()
        {
            // 포인트 compares by value even with thousands separators: 45 < 300 < 1,200. 기사명 compares
            // as text, so "1,200" comes first.
            Assert.Equal(new[] { "45", "300", "1,200" }, Sorted("포인트", "asc", "300", "1,200", "45"));
            Assert.Equal(new[] { "1,200", "300", "45" }, Sorted("포인트", "desc", "300", "1,200", "45"));
            Assert.Equal(new[] { "1,200", "300", "45" }, Sorted("기사명", "asc", "300", "1,200", "45"));
            // 잔액 is numeric, but non-numeric cells fall back to text comparison, here descending.
            Assert.Equal(new[] { "나", "가" }, Sorted("잔액", "desc", "가", "나"));
        }

        [Fact]
        public void clsSorting_NumericColumnWithRepeatedValues_Sorts()
        {
            // The expression i*7%3 cycles through 0, 1, 2 (i=1 gives 7%3=1, i=2 gives 14%3=2), so
            // the 60 cells are 20 copies of each value. Array.Sort throws
            // InvalidOperationException when a comparer is inconsistent, and this many ties tests
            // that the comparer stays consistent.
            string[] cells = Enumerable.Range(0, 60).Select(i => (i * 7 % 3).ToString()).ToArray();
            Assert.Equal(cells.OrderBy(c => c), Sorted("포인트", "asc", cells));
        }
    }
}
