/*
 * Drives the send screen through its everyday jobs: customer searches on each tab, loading
 * recipient files and the sample exports, selecting and deleting grid rows, and composing with
 * icons and templates. It also covers attaching a photo, sending now or booked, and the refusals
 * that come before any send. Each test opens an SmsSend through Screen.Open in a host Form
 * disposed at the end. Boxes gathers the messages shown, and Dialogs answers the send confirmation
 * and the range dialog where a test needs them. What a send stored is read back through
 * Screen.Data after the UI block, and parts that need a real send return early outside
 * Screen.AdHours.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tests;
using PelneTra;
using Xunit;

namespace Sms.Tests
{
    // 문자전송: the send screen's jobs, against the back-end stand-in.
    public class SendTests : IClassFixture<global::Tests.Backend>
    {
        readonly global::Tests.Backend backend;

        public SendTests(global::Tests.Backend backend) { this.backend = backend; }

        /// <summary>
        /// An advertisement text with the advertising marker at its start and an opt-out number, so
        /// the content checks let it through.
        /// </summary>
        const string Ad = "(광고)강남대리 할인 무료수신거부 080-123-4567";

        [Fact]
        public void SearchOnEachTab_FillsGridAndCount()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsSend send = Screen.Open(host);
                    // 전체, with no period (as the screen opens): every customer of the user's branch (강남지사, chosen at the start).
                    Screen.Search(send, "tabForm1", "searchAll", 0);
                    // No box appears: on this tab a search with no period is accepted, unlike the
                    // dormant-customer tab checked at the end.
                    Assert.Empty(boxes.Seen);
                    Assert.Equal(8, Screen.Numbers(send).Length);
                    // A search fills the grid but selects nobody, hence 0 of 8 scheduled.
                    Assert.Equal("총 8 명중 0 명 발송예정", Screen.Count(send));
                    // With no branch chosen, those of the whole head office.
                    Ui.Field<ComboBox>(Ui.Field<SearchSleep>(send, "searchAll"), "ddlSearchBranch").SelectedIndex = 0;
                    Screen.Search(send, "tabForm1", "searchAll", 5);
                    // Eleven rows against the branch's eight, so the wider search adds customers
                    // beyond that branch.
                    Assert.Equal(11, Screen.Numbers(send).Length);

                    // 휴면, one month: only customers with no use since the start date.
                    Screen.Search(send, "tabForm5", "searchSleep", 1);
                    DateTime start = DateTime.Now.Date.AddMonths(-1);
                    // Makes sure the per-row date check below does not pass on an empty grid.
                    Assert.NotEmpty(Screen.Numbers(send));
                    // Column 8 holds the date compared, and every listed customer's date must fall
                    // strictly before midnight today one month back.
                    Assert.All(Screen.Grid(send).Rows.Cast<DataGridViewRow>(), r => Assert.True(DateTime.Parse(r.Cells[8].Value.ToString()) < start));

                    // The remaining five tabs are only checked for a row count of 0 to 10 that
                    // agrees with the count label, since which customers they list depends on the
                    // fixture's data.
                    foreach (string[] tab in new[] { new[] { "tabForm2", "searchNew" }, new[] { "tabForm3", "searchUse" }, new[] { "tabForm7", "searchDayUse" },
                        new[] { "tabForm4", "searchMileage" }, new[] { "tabForm6", "searchGroup" } })
                    {
                        Screen.Search(send, tab[0], tab[1], 5);
                        int rows = Screen.Numbers(send).Length;
                        Assert.InRange(rows, 0, 10);
                        // Only the total is compared here, not the selected part of the label.
                        Assert.StartsWith("총 " + rows + " 명중", Screen.Count(send));
                    }
                    // A period must be chosen.
                    Ui.Field<ComboBox>(Ui.Field<SearchSleep>(send, "searchSleep"), "ddlPeriodDate").SelectedIndex = 0;
                    Ui.Click(Ui.Field<Button>(Ui.Field<SearchSleep>(send, "searchSleep"), "btnSearch"));
                    // On the dormant tab, period index 0 is refused with a message instead of
                    // searching.
                    Assert.True(boxes.Has("휴면고객검색기간을 입력하십시오"));
                }
            });
        }

        [Fact]
        public void TextFile_LoadsValidNumbersOnce_InMobileFormat()
        {
            // After the header line, the file holds a dashed number, the same number in plain
            // digits padded with spaces, a repeat of the first number, a landline, a short number,
            // letters and a ten-digit 016 number.
            string file = Screen.TextFile("수신번호", "010-1111-2222", " 01011112223 ", "01011112222", "02-555-0100", "0101234", "abc", "0161234567");
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    SmsSend send = Screen.Open(host);
                    Screen.Load(send, file);
                    // Only three survive, in file order and dashed. The padding is trimmed, the
                    // repeat is dropped once it is formatted alike, and 0161234567 becomes
                    // 016-123-4567 (3-3-4).
                    Assert.Equal(new[] { "010-1111-2222", "010-1111-2223", "016-123-4567" }, Screen.Numbers(send));
                    Assert.Equal("총 3 명중 0 명 발송예정", Screen.Count(send));
                }
            });
        }

        [Fact]
        public void Samples_TextAndSpreadsheet_HoldHeaderAndThreeNumbers()
        {
            string txt = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            string xls = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Assert.True(SmsSend.Export2Text(txt, null));
            // The text sample, read back as EUC-KR, holds the header and three numbers, some
            // dashed and some not.
            Assert.Equal(new[] { "수신번호", "010-1111-2222", "010-1111-2223", "01011112224" }, File.ReadAllLines(txt, System.Text.Encoding.GetEncoding("euc-kr")));
            Assert.True(SmsSend.Export2Excel(xls, null));
            // The .xls sample is XML, so its cells are the text of every element named Data,
            // matched regardless of namespace.
            string[] cells = System.Xml.Linq.XDocument.Load(xls).Descendants().Where(e => e.Name.LocalName == "Data").Select(e => e.Value).ToArray();
            // The spreadsheet puts its dashless number second, where the text sample puts it
            // third.
            Assert.Equal(new[] { "수신번호", "010-1111-2222", "01011112223", "010-1111-2224" }, cells);
            // A path that cannot be written is reported, not thrown.
            Assert.False(SmsSend.Export2Excel(Path.Combine(xls, "no", "such.xls"), null));

            // The text sample loads back as the three numbers.
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    SmsSend send = Screen.Open(host);
                    Screen.Load(send, txt);
                    // All three sample numbers load as recipients, dashed or not.
                    Assert.Equal(3, Screen.Numbers(send).Length);
                }
            });
        }

        [Fact]
        public void SelectAllRangeNone_AndDelete_CountFollows()
        {
            string file = Screen.TextFile("01020000001", "01020000002", "01020000003", "01020000004", "01020000005");
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Dialogs dialogs = new Dialogs { RangeStart = 2, RangeEnd = 4 })
                {
                    SmsSend send = Screen.Open(host);
                    Screen.Load(send, file);
                    Ui.Click(Ui.Field<Button>(send, "btnAll"));
                    Assert.Equal("총 5 명중 5 명 발송예정", Screen.Count(send));
                    Ui.Click(Ui.Field<Button>(send, "btnCancel"));
                    Assert.Equal("총 5 명중 0 명 발송예정", Screen.Count(send));
                    // btnPart opens the range dialog, and rows 2 to 4 select three customers.
                    Ui.Click(Ui.Field<Button>(send, "btnPart"));
                    Assert.Equal("총 5 명중 3 명 발송예정", Screen.Count(send));
                    // Those 1-based rows are grid indexes 1, 2 and 3.
                    Assert.Equal(new[] { 1, 2, 3 }, Screen.Grid(send).SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));

                    // The Delete key handler removes the selected rows. The first and fifth
                    // numbers are left, now dashed, and nothing is selected.
                    Ui.Call(send, "dataRcvNum_KeyDown", Screen.Grid(send), new KeyEventArgs(Keys.Delete));
                    Assert.Equal(new[] { "010-2000-0001", "010-2000-0005" }, Screen.Numbers(send));
                    Assert.Equal("총 2 명중 0 명 발송예정", Screen.Count(send));
                    // A deleted number can be loaded again.
                    Screen.Load(send, file);
                    // Five rows, not seven, so after the reload the two kept numbers are not
                    // listed twice.
                    Assert.Equal(5, Screen.Numbers(send).Length);
                }
            });
        }

        [Fact]
        public void Compose_IconsTemplatesAndSavedFormats()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                {
                    SmsSend send = Screen.Open(host);
                    Panel icons = Ui.Field<Panel>(send, "pnIcon");
                    Ui.Click(Ui.Field<Button>(send, "btnIcon"));
                    Assert.True(icons.Visible);
                    // Each click on the first icon of each panel appends to the text, giving the
                    // star followed by the mileage placeholder.
                    Ui.Click(icons.Controls[0].Controls[0]);
                    Ui.Click(Ui.Field<Panel>(send, "pnTIcon").Controls[0].Controls[0]);
                    Assert.Equal("★%마일리지%", Screen.Msg(send).Text);
                    // The expected count uses Encoding.Default. The placeholder counts as its
                    // literal characters, not as a mileage value.
                    Assert.Equal(System.Text.Encoding.Default.GetByteCount("★%마일리지%") + " Byte (SMS)", Ui.Field<Label>(send, "lblType").Text);
                    Assert.Equal("단가: 14원(부가세포함)", Ui.Field<Label>(send, "lblCash").Text);

                    // 문자유형: the branch's templates; a double-click copies one into the text.
                    Ui.Click(Ui.Field<Button>(send, "btnFormat"));
                    MessageCtrlList list = Ui.Open<MessageCtrlList>();
                    Panel group = Ui.Field<Panel>(list, "pnMsgGroup");
                    // The branch's template list shows nine boxes.
                    Assert.Equal(9, group.Controls.Count);
                    MessageCtrl first = (MessageCtrl)group.Controls[0];
                    // The double-click handler runs on the first box and replaces the composed
                    // text with that template rather than appending to it.
                    Ui.Call(first, "txtMsg_DoubleClick", null, EventArgs.Empty);
                    Assert.Equal("(광고)강남대리 %마일리지%원 적립중! 무료수신거부 080-123-4567", Screen.Msg(send).Text);

                    // A new template in a blank box is saved with the rest to the branch they were loaded for (another
                    // branch chosen without a search changes nothing), and shows when the list opens again.
                    Ui.Field<TextBox>(group.Controls[5], "txtMsg").Text = "새 양식";
                    Ui.Field<ComboBox>(list, "ddlSearchBranch").SelectedValue = "B002";
                    // The combo really holds B002, so the later check on the saved text is a real
                    // test of where the save went.
                    Assert.Equal("B002", Ui.Field<ComboBox>(list, "ddlSearchBranch").SelectedValue);
                    Ui.Click(Ui.Field<Button>(list, "btnResult"));
                    Assert.True(boxes.Has("문자양식저장을 성공하였습니다"));
                    list.Close();
                    Ui.Click(Ui.Field<Button>(send, "btnFormat"));
                    list = Ui.Open<MessageCtrlList>();
                    // The list is opened afresh, so finding the text shows it was stored and not
                    // just left in the closed form.
                    Assert.Contains("새 양식", Ui.Field<Panel>(list, "pnMsgGroup").Controls.Cast<Control>().Select(c => Ui.Field<TextBox>(c, "txtMsg").Text));
                    list.Close();
                }
            });
        }

        // The template list opens on the user's branch, found by its own name though an earlier branch's name
        // begins with it.
        [Fact]
        public void TemplateListOpensOnTheUsersOwnBranch()
        {
            // The branches set here hold only inside this using block.
            using (global::Tests.Backend.WithBranches(new[] { "B005", "강남", "H001" }))
                Ui.Run(() =>
                {
                    using (Form host = new Form())
                    {
                        // Built by hand instead of through Screen.Open, so the user's branch can
                        // be changed before SaveUserInfo.
                        SmsSend send = new SmsSend();
                        host.Controls.Add(send);
                        host.Show();
                        // A user of the branch 강남.
                        CommonUtil.UserInfo user = CommonUtil.CheckLogin("admin", "1234", false);
                        user.mBranchID = "B005";
                        send.SaveUserInfo(user, null);
                        // Waits until the screen's search worker is idle before opening the
                        // template list.
                        Screen.Idle(send);
                        Ui.Click(Ui.Field<Button>(send, "btnFormat"));
                        MessageCtrlList list = Ui.Open<MessageCtrlList>();
                        // The list's branch combo lands on B005, the user's own id.
                        Assert.Equal("B005", Ui.Field<ComboBox>(list, "ddlSearchBranch").SelectedValue);
                        list.Close();
                    }
                });
        }

        [Fact]
        public void AttachPhoto_MakesMms_AndSendUploadsIt()
        {
            string photo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            // Four bytes written under a .jpg name; the send must carry them unchanged.
            File.WriteAllBytes(photo, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            string file = Screen.TextFile("01030000001");
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                using (Dialogs dialogs = new Dialogs())
                {
                    SmsSend send = Screen.Open(host);
                    // The user's branch allows attachments.
                    Assert.True(Ui.Field<Button>(send, "btnAttach").Enabled);
                    Screen.Load(send, file);
                    Screen.Compose(send, Ad);
                    // Before the photo, the advertisement text alone is an SMS.
                    Assert.EndsWith("(SMS)", Ui.Field<Label>(send, "lblType").Text);
                    // What the photo dialog leaves behind.
                    typeof(SmsSend).GetField("mSendAttach", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(send, photo);
                    // A reflection write fires no event, so SetSmsInfo is run to recompute type
                    // and fee.
                    Ui.Call(send, "SetSmsInfo");
                    Assert.EndsWith("(MMS)", Ui.Field<Label>(send, "lblType").Text);
                    Assert.Equal("단가: 89원(부가세포함)", Ui.Field<Label>(send, "lblCash").Text);

                    Ui.Click(Ui.Field<Button>(send, "btnAll"));
                    Screen.PressSend(send);
                    // The boxes are joined because the scheduled count is one line inside a longer
                    // result text.
                    Assert.Contains(Screen.AdHours ? "발송예정고객: 1명" : Screen.OutOfHours, string.Join("\n", boxes.Seen));
                }
            });
            if (!Screen.AdHours) return;
            DataSet data = Screen.Data(backend);
            DataRow group = data.Tables["sms_group"].Rows.Cast<DataRow>().Last();
            Assert.Equal("MMS", group["smsType"]);
            // The stored attachment name ends with the photo's file name, and the same name keys
            // the sms_file row read below.
            Assert.EndsWith(Path.GetFileName(photo), (string)group["attach"]);
            // The uploaded file is kept base64-encoded and decodes to the same four bytes.
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 },
                Convert.FromBase64String((string)data.Tables["sms_file"].Rows.Cast<DataRow>().Single(r => (string)r["fileName"] == (string)group["attach"])["data"]));
        }

        [Fact]
        public void SendNow_AndBooked_ConfirmThenCounts_BackEndHoldsGroupAndRecipients()
        {
            // Midnight tomorrow, so the booking set below is tomorrow at 10:00.
            DateTime tomorrow = DateTime.Now.Date.AddDays(1);
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                using (Dialogs dialogs = new Dialogs())
                {
                    SmsSend send = Screen.Open(host);
                    Screen.Search(send, "tabForm1", "searchAll", 5);
                    Screen.Compose(send, Ad + " %마일리지%원");
                    // Choosing entry 1 of the sender combo in Compose fills the sender number
                    // field.
                    Assert.Equal("15881234", Ui.Field<TextBox>(send, "txtSendNum").Text);
                    Ui.Click(Ui.Field<Button>(send, "btnAll"));
                    Screen.PressSend(send);
                    // The send asked for confirmation exactly once, and Dialogs recorded that
                    // dialog's title.
                    Assert.Equal(new[] { "문자발송" }, dialogs.Seen);
                    // 최지은 (010-4567-8901) refuses advertising.
                    if (Screen.AdHours) Assert.Contains("전송결과: 선택된고객: 8명\n수신거부고객: 1명\n발송예정고객: 7명 등록 성공되었습니다", boxes.Seen);
                    // A finished send clears the selection, whether or not it went out.
                    Assert.Equal("총 8 명중 0 명 발송예정", Screen.Count(send));

                    Ui.Field<CheckBox>(send, "chkBookYN").Checked = true;
                    Ui.Field<DateTimePicker>(send, "dateBookDate").Value = tomorrow;
                    Ui.Field<DateTimePicker>(send, "dateBookTime").Value = tomorrow.AddHours(10);
                    Screen.Compose(send, Ad);
                    // Only the first grid row is selected for the booked send.
                    Screen.Grid(send).Rows[0].Selected = true;
                    Screen.PressSend(send);
                    // The booked send is expected to be accepted whatever the current hour.
                    Assert.True(boxes.Has("발송예정고객: 1명"), string.Join("\n", boxes.Seen));
                }
            });
            DataSet data = Screen.Data(backend);
            // Keeps admin's groups, leaving out groupId 1. The Single below requires exactly one
            // of them to be booked.
            DataRow[] groups = data.Tables["sms_group"].Rows.Cast<DataRow>().Where(r => (string)r["insertId"] == "admin" && (string)r["groupId"] != "1").ToArray();
            DataRow booked = groups.Single(g => (string)g["sendTime"] != "");
            // sendTime is the date as yyyyMMdd followed by the time as HHmm.
            Assert.Equal(tomorrow.ToString("yyyyMMdd") + "1000", booked["sendTime"]);
            // Every recipient of the booked group still has result "0".
            Assert.All(data.Tables["sms_send"].Rows.Cast<DataRow>().Where(r => r["groupId"].Equals(booked["groupId"])), r => Assert.Equal("0", r["result"]));
            if (!Screen.AdHours) return;
            DataRow now = groups.Single(g => (string)g["sendTime"] == "");
            Assert.Equal("15881234", now["sendNum"]);
            DataRow[] sent = data.Tables["sms_send"].Rows.Cast<DataRow>().Where(r => r["groupId"].Equals(now["groupId"])).ToArray();
            Assert.Equal(7, sent.Length);
            // Numbers are stored without dashes, and the refusing customer's number is absent.
            Assert.DoesNotContain(sent, r => (string)r["phone"] == "01045678901");
            // The mileage placeholder is filled per recipient: 김민수 has 12,000.
            Assert.EndsWith(" 12000원", (string)sent.Single(r => (string)r["phone"] == "01012345678")["msg"]);
        }

        [Fact]
        public void HarmlessMistakes_AreRefusedWithTheirMessage()
        {
            string file = Screen.TextFile("01040000001");
            Ui.Run(() =>
            {
                using (Form host = new Form())
                using (Boxes boxes = new Boxes())
                using (Dialogs dialogs = new Dialogs())
                {
                    SmsSend send = Screen.Open(host);
                    Screen.Load(send, file);
                    Screen.Compose(send, Ad);
                    // Nothing is selected yet, so the first refusal is about recipients.
                    Screen.PressSend(send);
                    Assert.Equal("발송하기: 선택된 수신대상이 없습니다", boxes.Seen.Last());

                    Ui.Click(Ui.Field<Button>(send, "btnAll"));
                    // Recipients are chosen but the text is emptied.
                    Screen.Msg(send).Text = "";
                    Screen.PressSend(send);
                    Assert.Equal("발송하기: 발송내역을 입력하십시오", boxes.Seen.Last());

                    Screen.Msg(send).Text = Ad;
                    Ui.Field<CheckBox>(send, "chkBookYN").Checked = true;
                    // A booking date of yesterday is refused.
                    Ui.Field<DateTimePicker>(send, "dateBookDate").Value = DateTime.Now.Date.AddDays(-1);
                    Screen.PressSend(send);
                    Assert.Equal("발송하기: 예약시간이 설정이 잘못되었습니다", boxes.Seen.Last());

                    // An advertisement must say so, and a sender reported as spam is refused.
                    Ui.Field<CheckBox>(send, "chkBookYN").Checked = false;
                    Screen.Msg(send).Text = "강남대리 할인";
                    Screen.PressSend(send);
                    // A text without the advertising marker is refused with a message that names
                    // the marker.
                    Assert.Contains("(광고)", boxes.Seen.Last());
                    Screen.Msg(send).Text = Ad;
                    // Sender entry 3 is refused as spam.
                    Ui.Field<ComboBox>(send, "ddlSendNum").SelectedIndex = 3;
                    Screen.PressSend(send);
                    Assert.Contains("스팸", boxes.Seen.Last());
                    // None of these mistakes reached the confirmation dialog.
                    Assert.Empty(dialogs.Seen);
                }
            });
        }
    }
}
