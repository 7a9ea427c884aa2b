/*
 * Checks the messenger client's wire and data rules against its real classes. LoginPacket sets a
 * client socket's private parent and address fields and connects it to a listener on the loopback.
 * The listener sends a key and reads back one whole packet. The packet tests inspect that packet
 * or, through the callback, send more packets to the live client. The tree and memo tests fill UI
 * controls from delimited strings and check what the controls then hold.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenroTo;
using Xunit;

namespace Messenger.Tests
{
    // Rules the jobs rest on: the packet header, the login hash, the ticked-users string, the memo list.
    public class RuleTests
    {
        // Lets XSocket connect to a listener of the test's own, answers the key and returns the
        // login packet the client sends; then hands the socket and the server's end to the test.
        static byte[] LoginPacket(string key, out string ip, Action<XSocket, Socket> then = null)
        {
            // Port 0 lets the system pick a free port, which isConnected later reads back from
            // LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // With its window made, as the program's is, so that the socket thread can Invoke on it.
            MainFrame parent = Ui.Get(() => { MainFrame f = new MainFrame(new[] { "-uuser1", "-p1111" }); IntPtr made = f.Handle; return f; });
            XSocket socket = new XSocket();
            // XSocket gets its parent and host entry by reflection into private fields, since the
            // test builds it outside the program's own start-up.
            typeof(XSocket).GetField("m_Parent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(socket, parent);
            IPHostEntry me = Dns.GetHostByName(Dns.GetHostName());
            typeof(XSocket).GetField("m_MyIp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(socket, me);
            // The first address of the host entry is the one the login packet is expected to carry
            // as its second field.
            ip = me.AddressList[0].ToString();
            try
            {
                socket.m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Assert.True(socket.isConnected((IPEndPoint)listener.LocalEndpoint));
                using (Socket server = listener.AcceptSocket())
                {
                    // The key goes out first; the client's login packet is the reply, and the hash
                    // test shows the key mixed into it.
                    server.Send(Encoding.ASCII.GetBytes(key));
                    byte[] buffer = new byte[1024];
                    int n = 0;
                    server.ReceiveTimeout = 10000;
                    // While n < 6 the second test is not evaluated, so bytes 4–5 are read only
                    // once the header is in. They give the body length high byte first: 0x00 0x20
                    // means the loop runs until n reaches 38.
                    while (n < 6 || n < 6 + ((buffer[4] << 8) | buffer[5]))
                        n += server.Receive(buffer, n, buffer.Length - n, SocketFlags.None);
                    // Set before the callback and the cleanup below; the Join in finally waits at
                    // most 5 seconds whatever the thread does.
                    parent.isProgramExit = true;
                    if (then != null) then(socket, server);
                    // Only the bytes actually received are returned, not the rest of the 1024-byte
                    // buffer.
                    return buffer.Take(n).ToArray();
                }
            }
            finally
            {
                // Cleanup runs even when an assert in the callback fails: stop listening, give the
                // socket thread a bounded wait, then dispose the window.
                listener.Stop();
                socket.m_Thread.Join(5000);
                Ui.Do(parent.Dispose);
            }
        }

        [Fact]
        public void PacketHeaderHasMagicLittleEndianAndSizeBigEndian()
        {
            string ip;
            byte[] packet = LoginPacket("1a2b3c4d", out ip);
            // Bytes 0–1 hold MAGIC_CODE low byte first, while bytes 4–5 hold the body size high
            // byte first, so the two fields use opposite byte orders.
            Assert.Equal(Define.MAGIC_CODE & 0xFF, packet[0]);
            Assert.Equal(Define.MAGIC_CODE >> 8, packet[1]);
            Assert.Equal(0x01, packet[2]);
            Assert.Equal((byte)Define.RES_SUCCESS, packet[3]);
            // The size counts everything after the header, including the trailing delimiter
            // checked next.
            Assert.Equal(packet.Length - Define.SZ_PACKET_HEADER, (packet[4] << 8) | packet[5]);
            Assert.Equal(Define.DELIM_L, packet[packet.Length - 1]);
        }

        // A packet that arrives in pieces is read whole, and the one after it still parses.
        [Fact]
        public void PacketSplitOverSegmentsIsReadWhole()
        {
            string ip;
            var got = new System.Collections.Concurrent.BlockingCollection<string>();
            LoginPacket("1a2b3c4d", out ip, (socket, server) =>
            {
                // Subscribed only after login, so the first status event comes from the packets
                // sent below.
                socket.RES_GetStatus += e => got.Add(e.recvString);
                byte[] body = Encoding.ASCII.GetBytes("user2\u001E2\u001E");
                // Only the low size byte is filled and the high byte is 0, which holds because the
                // body is 8 bytes; the whole packet is then 14 bytes.
                byte[] packet = new byte[] { Define.MAGIC_CODE & 0xFF, Define.MAGIC_CODE >> 8, 0x91, (byte)Define.RES_SUCCESS, 0, (byte)body.Length }
                    .Concat(body).ToArray();
                // Each pair is offset and count: bytes 0–2, then 3–8, which finishes the header
                // and starts the body, then the last 5. The 300 ms pauses make each piece arrive
                // on its own.
                foreach (int[] piece in new[] { new[] { 0, 3 }, new[] { 3, 6 }, new[] { 9, packet.Length - 9 } })
                {
                    server.Send(packet, piece[0], piece[1], SocketFlags.None);
                    Thread.Sleep(300);
                }
                // The same packet again, whole, shows that the reader's position after the split
                // packet is still right.
                server.Send(packet);
                string first, second;
                Assert.True(got.TryTake(out first, 5000), "the split packet");
                Assert.True(got.TryTake(out second, 5000), "the packet after it");
                Assert.Equal("user2\u001E2\u001E", first);
                Assert.Equal(first, second);
            });
        }

        [Fact]
        public void LoginHashIsTheLowercaseMd5OfKeyIdPasswordAndIp()
        {
            string ip;
            byte[] packet = LoginPacket("1a2b3c4d", out ip);
            // Body fields are split on DELIM_L: id, then address, then hash.
            string[] fields = Encoding.Default.GetString(packet, 6, packet.Length - 6).Split((char)Define.DELIM_L);
            Assert.Equal("user1", fields[0]);
            Assert.Equal(ip, fields[1]);
            // The hashed text interleaves the key, id, password and address with fixed separators,
            // and the key appears three times.
            string text = "1a2b3c4d^user1#1111*" + ip + "$1a2b3c4d&Server.Messenger^1a2b3c4d";
            // x2 gives two lowercase hex digits per byte, which is what the packet must carry.
            string expected = string.Concat(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(text)).Select(b => b.ToString("x2")));
            Assert.Equal(expected, fields[2]);
            // getHashString itself gives uppercase hex, so the login field's lowercase form is a
            // separate rule that this line pins down.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", RenroTo.MD5.getHashString("abc"));
        }

        [Fact]
        public void CheckedIdsLeaveOutSelfRepeatsAndOfflineForChat()
        {
            char L = (char)Define.DELIM_L, M = (char)Define.DELIM_M;
            TreeViewEx tree = Ui.Get(() => new TreeViewEx());
            // Each row is group id, group name, user id, display name and status, joined by
            // DELIM_M; rows end with DELIM_L. user2 appears under two groups. The last group has
            // empty user fields.
            Ui.Do(() => tree.SetUsersList(
                "C01" + M + "팀" + M + "Uuser1" + M + "김기사" + M + "2" + L +
                "C01" + M + "팀" + M + "Uuser2" + M + "박상담" + M + "3" + L +
                "C01" + M + "팀" + M + "Uuser3" + M + "이배차" + M + "1" + L +
                "C02" + M + "관리" + M + "Uuser2" + M + "박상담" + M + "3" + L +
                "C03" + M + "빈그룹" + M + M + M + L));
            // Three groups from five rows: the repeated C01 rows share one node, and C03 gets a
            // node with no children.
            Assert.Equal(3, tree.Nodes.Count);
            Assert.Empty(tree.Nodes[2].Nodes.Cast<TreeNode>());
            // Nothing ticked gives null rather than an empty string.
            Assert.Null(tree.GetCheckedIds("user1", 2));

            tree.Nodes[0].Nodes[0].Checked = true;
            // Ticking only the caller's own entry still gives null, so self is not counted.
            Assert.Null(tree.GetCheckedIds("user1", 2));

            foreach (TreeNode g in tree.Nodes)
                foreach (TreeNode u in g.Nodes) u.Checked = true;
            // With 2, user3 (status 1) drops out and user2, listed twice, appears once. The result
            // is names+ids|ids, and the caller's own id is appended after the bar.
            Assert.Equal("박상담+Uuser2|Uuser2,user1", tree.GetCheckedIds("user1", 2));
            // With 1, user3 stays, and the caller's id is not appended after the bar.
            Assert.Equal("박상담,이배차+Uuser2,Uuser3|Uuser2,Uuser3", tree.GetCheckedIds("user1", 1));
        }

        [Fact]
        public void MemoListShowsSenderTimesAndContentAndKeepsTheSequence()
        {
            char L = (char)Define.DELIM_L, M = (char)Define.DELIM_M;
            MainFrame parent = Ui.Get(() => new MainFrame(new[] { "-uuser1", "-p1111" }));
            InstantMessageBoxDlg box = Ui.Get(() => new InstantMessageBoxDlg(parent));
            // Each row is sequence, sender, sent time, a fourth field and content. The middle row
            // has no separators.
            Ui.Do(() => box.SetData("12" + M + "김기사" + M + "2026-12-01 10:00:00" + M + "" + M + "배차 확인" + L +
                        "없는기록" + L +
                        "9" + M + "박상담" + M + "2026-11-30 09:00:00" + M + "2026-11-30 09:05:00" + M + "완료" + L));
            ListView list = (ListView)Client.Field(box, "listReceive");
            // The row without fields is dropped, leaving two items.
            Assert.Equal(2, list.Items.Count);
            // Columns come out as sender, sent time, content, fourth field, with the sequence
            // number last, where it is kept for later use.
            Assert.Equal(new[] { "김기사", "2026-12-01 10:00:00", "배차 확인", "", "12" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal(new[] { "박상담", "2026-11-30 09:00:00", "완료", "2026-11-30 09:05:00", "9" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Ui.Do(box.Dispose);
            Ui.Do(parent.Dispose);
        }
    }
}
