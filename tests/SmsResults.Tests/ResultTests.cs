/*
 * Creates message groups through the same SmsMsgBiz calls the send screen makes, then opens each
 * group in SmsResultTarget through the result list's double-click handler. From there the tests
 * drive the result filters, the export with and without the SMS check, the group change, the
 * refusal and the delete. They check the grid, message boxes captured by Boxes, the written file
 * and branch group counts. A helper that acts on the opened group waits through WaitIdle before
 * the grid is read, and each test sends fresh groups of its own.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tests;
using PelneTra;
using Xunit;

namespace SmsResults.Tests
{
    // 전송결과: the group list the program shows, a group opened from it, and the actions on its recipients.
    public class ResultTests : IClassFixture<global::Tests.Backend>
    {
        /// <summary>
        /// The fixture is accepted only so xUnit creates and shares it; it is not stored.
        /// </summary>
        public ResultTests(global::Tests.Backend backend) { }

        // Sends a group through the web calls the send screen makes, charged to 강남지사; returns its id.
        static string Send(CommonUtil.UserInfo ui, string sendTime, params string[] numbers)
        {
            SmsMsgBiz biz = new SmsMsgBiz();
            string msg = "시험 공지 발송";
            // The group row is inserted first, and the id it returns links the per-recipient send
            // rows to it.
            string id = biz.InsertSmsMsgGroup("15881234", 1, sendTime, "10805", numbers.Length, msg, "", "N", "B001", ui.mBranchID, ui.mUserID);
            // All numbers go in one string, each followed by ",0,0|"; two numbers give
            // "n1,0,0|n2,0,0|". An empty sendTime is used for immediate sends and a yyyyMMddHHmm
            // string for a booked one.
            biz.InsertSmsMsgSend(id, numbers.Length, numbers.Length, "15881234", string.Concat(numbers.Select(n => n + ",0,0|")), sendTime, "10805", msg,
                "B001", ui.mBranchID, ui.mUserID, ui.mUnionID);
            return id;
        }

        // Opens the group from the result list as a double-click does, and waits for its recipients.
        static SmsResultTarget OpenGroup(Form host, CommonUtil.UserInfo ui, string groupId)
        {
            SmsResult result = new SmsResult();
            host.Controls.Add(result);
            host.Show();
            result.SaveUserInfo(ui, null);
            DataGridView groups = Ui.Field<DataGridView>(result, "dataList");
            // Single throws if the group is not listed or is listed twice, so the test fails
            // before any double-click.
            DataGridViewRow row = groups.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["groupId"].Value.ToString() == groupId);
            // The private handler is invoked with column 3 and the row's index, just as a
            // double-click on that cell would be; the window it opens is then picked up by type.
            Ui.Call(result, "dataList_CellDoubleClick", groups, new DataGridViewCellEventArgs(3, row.Index));
            SmsResultTarget target = Ui.Open<SmsResultTarget>();
            WaitIdle(target);
            return target;
        }

        static void WaitIdle(SmsResultTarget target)
        {
            // Both conditions are required, so an enabled button while the worker is still busy is
            // not taken as a finished search.
            Ui.Until(() => Ui.Field<Button>(target, "btnExcel").Enabled && !Ui.Field<System.ComponentModel.BackgroundWorker>(target, "bw_search").IsBusy, "the result list");
        }

        static string[] Numbers(SmsResultTarget target)
        {
            // Column 2 holds the receiving number as displayed, in dashed form for mobile numbers.
            return Ui.Field<DataGridView>(target, "dataList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray();
        }

        static void Search(SmsResultTarget target, string box)
        {
            // Exactly one of the four result boxes ends up checked, namely the one named; the
            // others are cleared.
            foreach (string b in new[] { "chkResult", "chkResultS", "chkResultF", "chkResultR" })
                Ui.Field<CheckBox>(target, b).Checked = b == box;
            Ui.Click(Ui.Field<Button>(target, "btnSearch"));
            WaitIdle(target);
        }

        static void SelectAll(SmsResultTarget target)
        {
            // The box is clicked rather than setting Checked, so its click handler runs and marks
            // the rows.
            Ui.Click(Ui.Field<CheckBox>(target, "chkAll"));
        }

        static int GroupCount(string branch, string group)
        {
            DataSet ds = new CustEx.CustMngBiz().GetBranchGroup(branch, "1", "");
            // The count comes from the CNT column of the row whose CD matches; a missing or
            // repeated group code throws.
            return int.Parse(ds.Tables[0].Rows.Cast<DataRow>().Single(r => r["CD"].ToString() == group)["CNT"].ToString());
        }

        [Fact]
        public void GroupShowsItsRecipientsByResult()
        {
            Ui.Run(() =>
            {
                CommonUtil.UserInfo admin = CommonUtil.CheckLogin("admin", "1234", false);
                // Two mobile numbers and a short one are sent now; the test expects the mobiles
                // under success and "0299" under failure.
                string now = Send(admin, "", "01012345678", "01023456789", "0299");
                // Booked for tomorrow, so its one recipient is expected only under the R filter.
                string booked = Send(admin, DateTime.Now.AddDays(1).ToString("yyyyMMddHHmm"), "01055556666");
                using (Form host = new Form())
                {
                    SmsResultTarget target = OpenGroup(host, admin, now);
                    Assert.Equal(3, Numbers(target).Length);
                    Search(target, "chkResultS");
                    Assert.Equal(new[] { "010-1234-5678", "010-2345-6789" }, Numbers(target));
                    Search(target, "chkResultF");
                    Assert.Equal(new[] { "0299" }, Numbers(target));
                    Search(target, "chkResultR");
                    Assert.Empty(Numbers(target));
                    Search(target, "chkResult");
                    SelectAll(target);
                    // The label shows total and selected counts, here 3 of 3 after selecting all.
                    Assert.Equal("총 3 건중 3 건 선택", Ui.Field<Label>(target, "lblTotalCnt").Text);
                    target.Dispose();

                    target = OpenGroup(host, admin, booked);
                    Search(target, "chkResultR");
                    Assert.Equal(new[] { "010-5555-6666" }, Numbers(target));
                    target.Dispose();
                }
            });
        }

        [Fact]
        public void ExportWithoutSmsCheckWritesTheList()
        {
            // A unique temp name keeps parallel or repeated runs from reading each other's file.
            string file = Path.Combine(Path.GetTempPath(), "result-" + Guid.NewGuid().ToString("N") + ".csv");
            Ui.Run(() =>
            {
                CommonUtil.UserInfo admin = CommonUtil.CheckLogin("admin", "1234", false);
                string id = Send(admin, "", "01078901234", "01089012345");
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsResultTarget target = OpenGroup(host, admin, id);
                    // A file that cannot be written is reported, and not as a success.
                    boxes.SaveAs(Ui.Field<SaveFileDialog>(target, "saveFile"), Path.Combine(file, "x.csv"));
                    Ui.Click(Ui.Field<Button>(target, "btnExcel"));
                    Ui.Until(() => boxes.Has("고객파일다운이 실패되었습니다"), "the failed export");
                    WaitIdle(target);
                    // The failed export must not also report success.
                    Assert.False(boxes.Has("엑셀다운성공"));
                    boxes.SaveAs(Ui.Field<SaveFileDialog>(target, "saveFile"), file);
                    Ui.Click(Ui.Field<Button>(target, "btnExcel"));
                    Ui.Until(() => boxes.Has("엑셀다운성공"), "the export");
                    target.Dispose();
                }
            });
            // The file is read after Ui.Run returns, in euc-kr, then checked for the header and
            // each row's second field.
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("euc-kr"));
            File.Delete(file);
            Assert.Equal("발신번호,수신번호,등록일,발송일,결과,요금", lines[0]);
            Assert.Equal(new[] { "010-7890-1234", "010-8901-2345" }, lines.Skip(1).Select(l => l.Split(',')[1]).ToArray());
        }

        // The back end answers "workSeq^mobile^code" to a user who needs the SMS check: the dialog
        // shows the mobile number and accepts only that code.
        [Fact]
        public void ExportAsksForTheSmsCodeFromTheReply()
        {
            string file = Path.Combine(Path.GetTempPath(), "result-" + Guid.NewGuid().ToString("N") + ".csv");
            Ui.Run(() =>
            {
                CommonUtil.UserInfo user1 = CommonUtil.CheckLogin("user1", "1111", false);
                string id = Send(user1, "", "01090123456");
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsResultTarget target = OpenGroup(host, user1, id);
                    Ui.Click(Ui.Field<Button>(target, "btnExcel"));
                    // user1 needs the SMS check, so the export first shows this message and opens
                    // Auth instead of saving.
                    Assert.True(boxes.Has("SMS 인증이 필요합니다"));
                    Auth auth = Ui.Open<Auth>();
                    Assert.Equal("010-3333-4444", auth.mValidMobileNum);
                    Assert.Matches("^[0-9]+$", auth.mWorkSeq);
                    Assert.Matches("^[0-9]{6}$", auth.mValidNum);
                    Assert.Equal("[010-3333-4444]연락처로 인증번호가 발송되었습니다", Ui.Field<Label>(auth, "info").Text);

                    TextBox code = Ui.Field<TextBox>(auth, "authNum");
                    // The code chosen is always different from the expected one, so the mismatch
                    // path is certain.
                    code.Text = "000000" == auth.mValidNum ? "111111" : "000000";
                    Ui.Click(Ui.Field<Button>(auth, "btnConfirm"));
                    Assert.True(boxes.Has("인증번호가 일치하지않습니다"));
                    // A wrong code must not start the export, so no file may exist yet.
                    Assert.False(File.Exists(file));

                    code.Text = auth.mValidNum;
                    // The save path is set before confirming, because a correct code goes straight
                    // on to the export.
                    boxes.SaveAs(Ui.Field<SaveFileDialog>(target, "saveFile"), file);
                    Ui.Click(Ui.Field<Button>(auth, "btnConfirm"));
                    Ui.Until(() => boxes.Has("엑셀다운성공"), "the export");
                    target.Dispose();
                }
            });
            // One header line plus the single recipient gives two lines.
            Assert.Equal(2, File.ReadAllLines(file, Encoding.GetEncoding("euc-kr")).Length);
            File.Delete(file);
        }

        [Fact]
        public void SelectedRowsChangeGroup()
        {
            Ui.Run(() =>
            {
                CommonUtil.UserInfo admin = CommonUtil.CheckLogin("admin", "1234", false);
                string id = Send(admin, "", "01078901234", "01089012345");
                // The count is taken before the change, so the check below is relative to whatever
                // group "1" already held.
                int before = GroupCount("B001", "1");
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsResultTarget target = OpenGroup(host, admin, id);
                    SelectAll(target);
                    Ui.Call(target, "UpdateGroup");
                    SmsResultGroup dialog = Ui.Open<SmsResultGroup>();
                    Ui.Until(() => Ui.Field<ComboBox>(dialog, "groupType").Items.Count > 1, "the group list");
                    Ui.Field<ComboBox>(dialog, "groupType").SelectedValue = "1";
                    Ui.Click(Ui.Field<Button>(dialog, "btnChange"));
                    Ui.Until(() => boxes.Has("그룹변경 성공"), "the change");
                    target.Dispose();
                }
                // Both selected recipients moved in, so the count rises by 2.
                Assert.Equal(before + 2, GroupCount("B001", "1"));
            });
        }

        [Fact]
        public void SelectedRowsAreRefusedAndShowInTheRefusals()
        {
            Ui.Run(() =>
            {
                CommonUtil.UserInfo admin = CommonUtil.CheckLogin("admin", "1234", false);
                string id = Send(admin, "", "01034567890");
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsResultTarget target = OpenGroup(host, admin, id);
                    SelectAll(target);
                    // sendDeny is called directly, and the MsgDeny dialog it opens is then
                    // confirmed.
                    Ui.Call(target, "sendDeny");
                    MsgDeny dialog = Ui.Open<MsgDeny>();
                    Ui.Click(Ui.Field<Button>(dialog, "btnDeny"));
                    Ui.Until(() => boxes.Has("문자거부 등록 성공"), "the refusal");
                    target.Dispose();

                    SmsReject reject = new SmsReject();
                    // The host is reused and shown already, so the refusal screen only replaces
                    // the old controls.
                    host.Controls.Clear();
                    host.Controls.Add(reject);
                    reject.SaveUserInfo(admin, null);
                    Button search = Ui.Field<Button>(Ui.Field<Control>(reject, "rejectCust"), "btnSearch");
                    Ui.Click(search);
                    Ui.Until(() => search.Enabled, "the refusal search");
                    // The refused number must appear, dashed, among the customer view's refusals.
                    Assert.Contains("010-3456-7890", Ui.Field<DataGridView>(reject, "dataList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["수신번호"].Value.ToString()));
                }
            });
        }

        [Fact]
        public void DeleteNeedsTheMenuRight()
        {
            Ui.Run(() =>
            {
                CommonUtil.UserInfo user1 = CommonUtil.CheckLogin("user1", "1111", false);
                CommonUtil.UserInfo admin = CommonUtil.CheckLogin("admin", "1234", false);
                // Both users send to the same number, giving one group each to delete.
                string refusedId = Send(user1, "", "01056789012");
                string id = Send(admin, "", "01056789012");
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsResultTarget target = OpenGroup(host, user1, refusedId);
                    SelectAll(target);
                    Ui.Call(target, "deleteCust");
                    // user1 lacks the menu right, so the delete is refused and group "3" of B001
                    // still counts one.
                    Assert.True(boxes.Has("권한이 없습니다"));
                    target.Dispose();
                    Assert.Equal(1, GroupCount("B001", "3"));

                    target = OpenGroup(host, admin, id);
                    SelectAll(target);
                    Ui.Call(target, "deleteCust");
                    WaitIdle(target);
                    target.Dispose();
                }
                // After admin's delete the group is empty.
                Assert.Equal(0, GroupCount("B001", "3"));
            });
        }

        [Fact]
        public void EmptyListAndNoSelectionAreRefused()
        {
            Ui.Run(() =>
            {
                CommonUtil.UserInfo admin = CommonUtil.CheckLogin("admin", "1234", false);
                string id = Send(admin, "", "01012345678");
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsResultTarget target = OpenGroup(host, admin, id);
                    // With nothing selected the refusal is turned down with a message.
                    Ui.Call(target, "sendDeny");
                    Assert.True(boxes.Has("거부 할 대상이 없습니다"));
                    // The R filter leaves this immediate group with no rows, so the export has
                    // nothing to write and is refused.
                    Search(target, "chkResultR");
                    Ui.Click(Ui.Field<Button>(target, "btnExcel"));
                    Assert.True(boxes.Has("엑셀다운을 할 데이터가 없습니다"));
                    target.Dispose();
                }
            });
        }
    }
}
