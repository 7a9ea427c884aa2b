/*
 * Checks the send screen's rules on message length, type and fee, large sends, the wording of send
 * results and a branch short of cash. Each test opens an SmsSend in a throwaway host Form through
 * Screen.Open, logged in as admin, and reaches its private controls and fields by name. Tests that
 * press send depend on the clock. Inside Screen.AdHours they expect the result text and then read
 * the fixture's saved tables through Screen.Data. Outside those hours they expect
 * Screen.OutOfHours and return before any back-end check.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests;
using PelneTra;
using Xunit;

namespace Sms.Tests
{
    // The rules the send jobs rest on.
    public class RuleTests : IClassFixture<global::Tests.Backend>
    {
        readonly global::Tests.Backend backend;

        public RuleTests(global::Tests.Backend backend) { this.backend = backend; }

        /// <summary>
        /// Reads the type label, which the tests expect as the byte count followed by "Byte (SMS)",
        /// "(LMS)" or "(MMS)".
        /// </summary>
        static string Type(SmsSend send) { return Ui.Field<Label>(send, "lblType").Text; }

        [Fact]
        public void TextIsCutAt88Bytes_Or4000WhenTheBranchAllowsMore()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    SmsSend send = Screen.Open(host);
                    // 강남지사 has the extended option.
                    Screen.Msg(send).Text = new string('a', 100);
                    Assert.Equal(100, Screen.Msg(send).Text.Length);
                    Screen.Msg(send).Text = new string('a', 4100);
                    // 4100 characters are cut to 4000, the ceiling for a branch with the extended
                    // option.
                    Assert.Equal(4000, Screen.Msg(send).Text.Length);

                    // 마포지사 has not: 88 bytes, and no photo.
                    send.GetSmsFee("B002");
                    // Once GetSmsFee has switched the screen to branch B002, the photo button is
                    // disabled.
                    Assert.False(Ui.Field<Button>(send, "btnAttach").Enabled);
                    Screen.Msg(send).Text = new string('a', 100);
                    // Each 'a' is one byte, so the 88-byte cut keeps 88 of the 100 characters.
                    Assert.Equal(88, Screen.Msg(send).Text.Length);
                    Assert.Equal("단가: 15원(부가세포함)", Ui.Field<Label>(send, "lblCash").Text);
                }
            });
        }

        [Fact]
        public void TypeIsSmsUpTo88Bytes_LmsBeyond_MmsWithPhoto_AndTheFeeFollows()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    SmsSend send = Screen.Open(host);
                    // 88 bytes is still SMS and 89 is LMS, so the SMS limit includes 88, and the
                    // fee moves from 14 to 25 won with the type.
                    Screen.Msg(send).Text = new string('a', 88);
                    Assert.Equal("88 Byte (SMS)", Type(send));
                    Assert.Equal("단가: 14원(부가세포함)", Ui.Field<Label>(send, "lblCash").Text);
                    Screen.Msg(send).Text = new string('a', 89);
                    Assert.Equal("89 Byte (LMS)", Type(send));
                    Assert.Equal("단가: 25원(부가세포함)", Ui.Field<Label>(send, "lblCash").Text);
                    Screen.Msg(send).Text = "a";
                    // The attachment path is written straight into the private field, as the photo
                    // dialog would leave it. A reflection write raises no control event, so
                    // SetSmsInfo has to run before the labels change.
                    typeof(SmsSend).GetField("mSendAttach", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(send, "/tmp/x.jpg");
                    Ui.Call(send, "SetSmsInfo");
                    // The byte count still reports the text alone (1 byte), while the photo makes
                    // the type MMS at 89 won.
                    Assert.Equal("1 Byte (MMS)", Type(send));
                    Assert.Equal("단가: 89원(부가세포함)", Ui.Field<Label>(send, "lblCash").Text);
                }
            });
        }

        [Fact]
        public void MoreThan2000Recipients_GoInBatches_AndAllAreCounted()
        {
            // Builds 2001 numbers, one more than 2000. Each i is padded to seven digits, so i =
            // 2000 gives 01050002000 and every number has eleven digits.
            string[] numbers = Enumerable.Range(0, 2001).Select(i => "0105" + i.ToString("0000000")).ToArray();
            string file = Screen.TextFile(numbers);
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                using (Dialogs dialogs = new Dialogs())
                {
                    SmsSend send = Screen.Open(host);
                    Screen.Load(send, file);
                    Screen.Compose(send, "(광고)강남대리 무료수신거부 080-123-4567");
                    Ui.Click(Ui.Field<Button>(send, "btnAll"));
                    Screen.PressSend(send);
                    // The expected text writes the selected count with a thousands separator
                    // (2,001) and the scheduled count without one (2001).
                    Assert.Contains(Screen.AdHours ? "전송결과: 선택된고객: 2,001명\n수신거부고객: 0명\n발송예정고객: 2001명 등록 성공되었습니다" : Screen.OutOfHours, boxes.Seen);
                }
            });
            // Outside advertising hours nothing is stored, so the back-end checks below are
            // skipped.
            if (!Screen.AdHours) return;
            DataSet data = Screen.Data(backend);
            DataRow group = data.Tables["sms_group"].Rows.Cast<DataRow>().Last();
            Assert.Equal("2001", group["sendCnt"]);
            // All 2001 recipient rows carry the one groupId of the last group, so the whole send
            // is stored under a single group.
            Assert.Equal(2001, data.Tables["sms_send"].Rows.Cast<DataRow>().Count(r => r["groupId"].Equals(group["groupId"])));
        }

        /// <summary>
        /// Each code left in mResultCnt maps to one message. A numeric code is the scheduled count:
        /// with 5 selected, "3" is shown as 5 - 3 = 2 refused.
        /// </summary>
        [Theory]
        [InlineData("fail", "문자발송에 실패하였습니다")]
        [InlineData("-999", "발송지사의 캐쉬가 부족합니다")]
        [InlineData("0", "수신거부고객으로 발송대상이 없습니다")]
        [InlineData("timeout", "광고문자 발송가능시간이 아닙니다.")]
        [InlineData("발송대상이 없습니다", "발송대상이 없습니다")]
        [InlineData("3", "선택된고객: 5명\n수신거부고객: 2명\n발송예정고객: 3명 등록 성공되었습니다")]
        public void SendResultCode_IsShownWithItsMeaning(string code, string shown)
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsSend send = Screen.Open(host);
                    // The completion handler runs without a real worker. An empty table, the
                    // "send" mode and the two counts are written into its private fields first.
                    typeof(SmsSend).GetField("sDataTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(send, new DataTable());
                    typeof(SmsSend).GetField("thread_mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(send, "send");
                    typeof(SmsSend).GetField("mResultCnt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(send, code);
                    typeof(SmsSend).GetField("mSelectCnt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(send, 5);
                    // Called with no result, no error and not cancelled, so only the stored code
                    // decides the message.
                    send.bw_SA_RunWorkerCompleted(null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false));
                    Assert.Equal(new[] { "전송결과: " + shown }, boxes.Seen);
                }
            });
        }

        [Fact]
        public void CashShortage_OfTheBilledBranch_SendsNothing()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                using (Dialogs dialogs = new Dialogs())
                {
                    SmsSend send = Screen.Open(host);
                    // The branch chosen on the search tab pays: 마포지사 has 20 won.
                    Ui.Field<ComboBox>(Ui.Field<SearchSleep>(send, "searchAll"), "ddlSearchBranch").SelectedValue = "B002";
                    Screen.Search(send, "tabForm1", "searchAll", 5);
                    Screen.Compose(send, "(광고)마포대리 무료수신거부 080-123-4567");
                    Ui.Click(Ui.Field<Button>(send, "btnAll"));
                    Screen.PressSend(send);
                    Assert.Contains(Screen.AdHours ? "전송결과: 발송지사의 캐쉬가 부족합니다" : Screen.OutOfHours, boxes.Seen);
                }
            });
            if (!Screen.AdHours) return;
            // No group is stored for B002, so the shortage stops the send before anything is
            // written.
            Assert.DoesNotContain(Screen.Data(backend).Tables["sms_group"].Rows.Cast<DataRow>(), r => (string)r["branchId"] == "B002");
        }
    }
}
