/*
 * Tests the refusal screen, SmsReject, hosted in a throwaway form against the shared Backend
 * fixture. Each test attaches the screen to the host, shows the host and hands over a login
 * through SaveUserInfo before it touches either panel. Private controls are reached by field name
 * through the Ui helpers, and results are read from the screen's own grid as the 수신번호 column. A
 * search counts as finished once that panel's search button is enabled again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tests;
using PelneTra;
using Xunit;

namespace SmsResults.Tests
{
    // 수신거부: the screen the program shows under its menu, searched from each of its two panels.
    public class RejectTests : IClassFixture<global::Tests.Backend>
    {
        /// <summary>
        /// The fixture is taken only so xUnit builds it once and shares it across this class's
        /// tests; nothing from it is kept.
        /// </summary>
        public RejectTests(global::Tests.Backend backend) { }

        /// <summary>
        /// The order is attach, show, then SaveUserInfo with a null share info, so no branch is
        /// handed in for preselection.
        /// </summary>
        static SmsReject Open(Form host)
        {
            SmsReject reject = new SmsReject();
            host.Controls.Add(reject);
            host.Show();
            reject.SaveUserInfo(CommonUtil.CheckLogin("admin", "1234", false), null);
            return reject;
        }

        /// <summary>
        /// The panel and its button are found by field name, but the grid is read from the screen,
        /// so both panels' results land in the same dataList.
        /// </summary>
        static string[] Search(SmsReject reject, string panel)
        {
            Control p = Ui.Field<Control>(reject, panel);
            Button search = Ui.Field<Button>(p, "btnSearch");
            Ui.Click(search);
            // The re-enabled button is the only signal of completion; the grid is read only after
            // it.
            Ui.Until(() => search.Enabled, "the search button to come back on (" + panel + ")");
            // Every row's 수신번호 cell is turned into a string, so a row with an empty cell would
            // throw here.
            return Ui.Field<DataGridView>(reject, "dataList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["수신번호"].Value.ToString()).ToArray();
        }

        // The shared search's branch is preselected by its own name, though an earlier branch's name begins with it.
        [Fact]
        public void SharedBranchIsPreselectedByItsOwnName()
        {
            // The branch list exists only inside this using, and it puts "B005" among names that
            // must not win the match.
            using (global::Tests.Backend.WithBranches(new[] { "B005", "강남", "H001" }))
                Ui.Run(() =>
                {
                    using (Form host = new Form())
                    {
                        SmsReject reject = new SmsReject();
                        host.Controls.Add(reject);
                        host.Show();
                        // The share info names head H001 and branch B005, and each panel's branch
                        // combo must end up with exactly "B005" as its SelectedValue.
                        reject.SaveUserInfo(CommonUtil.CheckLogin("admin", "1234", false), new CommonUtil.ShareInfo { mHeadID = "H001", mBranchID = "B005" });
                        foreach (string panel in new[] { "rejectCust", "rejectBranch" })
                            Assert.Equal("B005", Ui.Field<ComboBox>(Ui.Field<Control>(reject, panel), "ddlSearchBranch").SelectedValue);
                    }
                });
        }

        [Fact]
        public void CustomerAndBranchViewsListTheBranchRefusals()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    SmsReject reject = Open(host);
                    // Only the refused number that belongs to a customer of 강남지사.
                    Assert.Equal(new[] { "010-4567-8901" }, Search(reject, "rejectCust"));
                    // The branch view lists one more refusal than the customer view, and it is
                    // sorted first because the test does not depend on row order.
                    Assert.Equal(new[] { "010-4567-8901", "010-9999-0000" }, Search(reject, "rejectBranch").OrderBy(s => s).ToArray());
                }
            });
        }

        [Fact]
        public void CustomerViewFiltersByPeriodAndRange()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    SmsReject reject = Open(host);
                    RejectCust panel = Ui.Field<RejectCust>(reject, "rejectCust");
                    ComboBox date = Ui.Field<ComboBox>(panel, "ddlSearchDate");
                    // Filtering by refusal date over the whole month keeps the single row, and
                    // moving the start to the later day empties the list, which pins the refusal's
                    // date between the two start days.
                    date.SelectedValue = "RejectDate";
                    Ui.Field<DateTimePicker>(panel, "dateStartDay").Value = new DateTime(2026, 11, 1);
                    Ui.Field<DateTimePicker>(panel, "dateEndDay").Value = new DateTime(2026, 11, 30);
                    Assert.Single(Search(reject, "rejectCust"));
                    Ui.Field<DateTimePicker>(panel, "dateStartDay").Value = new DateTime(2026, 11, 21);
                    Assert.Empty(Search(reject, "rejectCust"));

                    // Index 0 clears the date filter, so from here only the count range decides
                    // the result.
                    date.SelectedIndex = 0;
                    Ui.Field<ComboBox>(panel, "ddlSearchPart").SelectedValue = "UseCnt";
                    // A start count of 6 drops the row while 5 keeps it, which pins the row's
                    // count at the boundary between the two.
                    Ui.Field<TextBox>(panel, "txtStartPart").Text = "6";
                    Assert.Empty(Search(reject, "rejectCust"));
                    Ui.Field<TextBox>(panel, "txtStartPart").Text = "5";
                    Assert.Single(Search(reject, "rejectCust"));
                }
            });
        }

        [Fact]
        public void SearchWithNoBranchIsRefused()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsReject reject = Open(host);
                    RejectBranch panel = Ui.Field<RejectBranch>(reject, "rejectBranch");
                    // Index 0 is the no-branch choice, which the search must refuse with a message
                    // rather than run.
                    Ui.Field<ComboBox>(panel, "ddlSearchBranch").SelectedIndex = 0;
                    Ui.Click(Ui.Field<Button>(panel, "btnSearch"));
                    Ui.Until(() => boxes.Has("지사를 선택하십시오"), "the refusal");
                    // The button must be enabled again after the refusal, so a refused search does
                    // not leave it switched off.
                    Assert.True(Ui.Field<Button>(panel, "btnSearch").Enabled);
                }
            });
        }
    }
}
