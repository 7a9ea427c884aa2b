// Stand-in for the messenger server that the messenger client (001_RenroTo, XSocket) talks to over TCP:
// the login key and MD5 check, every command of the client's protocol, chats relayed between the
// connected clients and memos kept for every user. Accounts and contact groups come from seed.xml;
// groups and memos are kept in a data file afterwards.
// Packet: magic (2 bytes, little-endian), cmd, res, body size (2 bytes, big-endian), body. Each body
// field ends with L (0x1E); M (0x1F) separates sub-fields. A user id on the wire is "U" + account id,
// as the client's contact tree tags its users; both forms are accepted.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Messenger
{
    class Server
    {
        const char L = (char)0x1E, M = (char)0x1F;
        const char RES_SUCCESS = 'S', RES_MESSAGE = 'M';
        const int SZ_PACKET = 8192;
        public static readonly Encoding Enc = Encoding.Default;

        readonly object sync = new object();
        readonly DataSet db = new DataSet();
        readonly string dataFile;
        readonly List<Client> clients = new List<Client>();
        readonly Dictionary<int, List<string>> channels = new Dictionary<int, List<string>>();
        int lastChannel;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9090;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Server server = new Server(Path.Combine(dir, "seed.xml"), args.Length > 1 ? args[1] : Path.Combine(dir, "messenger-data.xml"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("messenger server on 127.0.0.1:" + port);
            while (true)
            {
                Client client = new Client(server, listener.AcceptSocket());
                new Thread(client.Run) { IsBackground = true }.Start();
            }
        }

        Server(string seedFile, string dataFile)
        {
            this.dataFile = dataFile;
            db.ReadXml(File.Exists(dataFile) ? dataFile : seedFile);
            foreach (string[] t in new[] {
                new[] { "users", "ID", "PW", "NAME" },
                new[] { "groups", "OWNER", "CODE", "NAME" },
                new[] { "members", "OWNER", "CODE", "ID" },
                new[] { "memos", "SEQ", "FROM_ID", "TO_ID", "SENT", "READ", "CONTENT", "DEL" } })
            {
                DataTable table = db.Tables[t[0]] ?? db.Tables.Add(t[0]);
                for (int i = 1; i < t.Length; i++)
                    if (!table.Columns.Contains(t[i])) table.Columns.Add(t[i]);
            }
        }

        static string Fields(params string[] fields)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string f in fields) sb.Append(f).Append(L);
            return sb.ToString();
        }

        static string Wire(string id) { return "U" + id; }

        string Account(string wireId)
        {
            if (User(wireId) == null && wireId.StartsWith("U") && User(wireId.Substring(1)) != null) return wireId.Substring(1);
            return wireId;
        }

        List<string> Accounts(string wireIds)
        {
            List<string> ids = new List<string>();
            foreach (string w in wireIds.Split(','))
            {
                string id = Account(w.Trim());
                if (User(id) != null && !ids.Contains(id)) ids.Add(id);
            }
            return ids;
        }

        IEnumerable<DataRow> Rows(string table, string column, string value)
        {
            foreach (DataRow r in db.Tables[table].Rows)
                if ((string)r[column] == value) yield return r;
        }

        DataRow User(string id)
        {
            foreach (DataRow r in Rows("users", "ID", id)) return r;
            return null;
        }

        string UserName(string id) { DataRow u = User(id); return u == null ? id : (string)u["NAME"]; }

        string Status(string id)
        {
            foreach (Client c in clients) if (c.Id == id) return c.Status;
            return "1";
        }

        string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        int Unread(string id)
        {
            int n = 0;
            foreach (DataRow r in Rows("memos", "TO_ID", id))
                if ((string)r["DEL"] == "N" && (string)r["READ"] == "") n++;
            return n;
        }

        void Save() { db.WriteXml(dataFile, XmlWriteMode.WriteSchema); }

        // Sends to every connection of the users, except the one given.
        void Push(IEnumerable<string> ids, Client except, byte cmd, string body)
        {
            foreach (Client c in clients.ToArray())
                if (c != except && c.Id != null && (ids == null || new List<string>(ids).Contains(c.Id)))
                    c.Send(cmd, RES_SUCCESS, body);
        }

        public static string Hash(string key, string id, string pw, string ip)
        {
            byte[] hash = MD5.Create().ComputeHash(Enc.GetBytes(key + "^" + id + "#" + pw + "*" + ip + "$" + key + "&Server.Messenger^" + key));
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        public void Join(Client c) { lock (sync) clients.Add(c); }

        public void Leave(Client c)
        {
            lock (sync)
            {
                clients.Remove(c);
                if (c.Id != null && Status(c.Id) == "1") Push(null, c, 0x91, Fields(Wire(c.Id) + M + "1"));
            }
        }

        public void Handle(Client c, byte cmd, string[] f)
        {
            lock (sync)
            {
                if (cmd == 0x01) { Login(c, f); return; }
                if (c.Id == null) return;
                switch (cmd)
                {
                    case 0xA1: c.Send(cmd, RES_SUCCESS, UserList(c.Id)); break;
                    case 0x06: SetStatus(c, f); break;
                    case 0x11: MakeChannel(c, f); break;
                    case 0x21: SendChat(c, f); break;
                    case 0x13: GetChannel(c, f); break;
                    case 0x14: Invite(c, f); break;
                    case 0x12: CloseChat(c, f); break;
                    case 0x51: SendMemo(c, f); break;
                    case 0x53: MemoList(c, f); break;
                    case 0x52: MemoContent(c, f); break;
                    case 0x55: SetMemo(c, f); break;
                    case 0xA2: SaveGroup(c, f); break;
                }
            }
        }

        void Login(Client c, string[] f)
        {
            DataRow u = f.Length > 2 ? User(f[0]) : null;
            if (u == null || Hash(c.Key, f[0], (string)u["PW"], f[1]) != f[2])
            {
                c.Send(0x01, RES_MESSAGE, "아이디 또는 비밀번호가 일치하지 않습니다.");
                return;
            }
            c.Id = f[0];
            c.Name = (string)u["NAME"];
            c.Status = "2";
            c.Send(0x01, RES_SUCCESS, Fields(c.Name, Unread(c.Id).ToString()));
            Push(null, c, 0x91, Fields(Wire(c.Id) + M + c.Status));
        }

        // records "groupCode M groupName M userId M userName M status"; an empty group has no user
        string UserList(string owner)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow g in Rows("groups", "OWNER", owner))
            {
                string head = g["CODE"] + M.ToString() + g["NAME"] + M;
                bool empty = true;
                foreach (DataRow m in Rows("members", "OWNER", owner))
                {
                    if ((string)m["CODE"] != (string)g["CODE"] || User((string)m["ID"]) == null) continue;
                    string id = (string)m["ID"];
                    sb.Append(head + Wire(id) + M + UserName(id) + M + Status(id) + L);
                    empty = false;
                }
                if (empty) sb.Append(head + M + M + L);
            }
            return sb.ToString();
        }

        void SetStatus(Client c, string[] f)
        {
            if (f.Length < 1 || (f[0] != "2" && f[0] != "3" && f[0] != "4"))
            {
                c.Send(0x06, RES_MESSAGE, "상태를 바꿀 수 없습니다.");
                return;
            }
            c.Status = f[0];
            string body = Fields(Wire(c.Id) + M + c.Status);
            c.Send(0x06, RES_SUCCESS, body);
            Push(null, c, 0x91, body);
        }

        void MakeChannel(Client c, string[] f)
        {
            if (f.Length < 2)
            {
                c.Send(0x11, RES_MESSAGE, "대화 상대가 없습니다.");
                return;
            }
            List<string> members = Accounts(f[1]);
            if (!members.Contains(c.Id)) members.Add(c.Id);
            int channel = 0;
            foreach (KeyValuePair<int, List<string>> ch in channels)
                if (ch.Value.Count == members.Count && members.TrueForAll(ch.Value.Contains)) channel = ch.Key;
            if (channel == 0)
            {
                channel = ++lastChannel;
                channels[channel] = members;
            }
            c.Send(0x11, RES_SUCCESS, Fields(f[0], channel.ToString()));
        }

        List<string> Channel(string channel, string member)
        {
            int n;
            List<string> members;
            if (int.TryParse(channel, out n) && channels.TryGetValue(n, out members) && members.Contains(member)) return members;
            return null;
        }

        void SendChat(Client c, string[] f)
        {
            string channel = f.Length > 0 ? f[0] : "0";
            List<string> members = f.Length > 1 ? Channel(channel, c.Id) : null;
            List<string> to = new List<string>();
            if (members != null)
                foreach (string id in members)
                    if (id != c.Id && Status(id) != "1") to.Add(id);
            if (to.Count == 0)
            {
                c.Send(0x21, RES_MESSAGE, channel);
                return;
            }
            Push(to, c, 0x93, Fields(Wire(c.Id), c.Name, channel, f[1]));
            c.Send(0x21, RES_SUCCESS, channel);
        }

        void GetChannel(Client c, string[] f)
        {
            List<string> members = f.Length > 0 ? Channel(f[0], c.Id) : null;
            if (members == null)
            {
                c.Send(0x13, RES_MESSAGE, "없는 대화방입니다.");
                return;
            }
            StringBuilder sb = new StringBuilder(f[0] + L);
            foreach (string id in members) sb.Append(Wire(id) + M + UserName(id) + L);
            c.Send(0x13, RES_SUCCESS, sb.ToString());
        }

        void Invite(Client c, string[] f)
        {
            List<string> members = f.Length > 2 ? Channel(f[1], c.Id) : null;
            if (members == null)
            {
                c.Send(0x14, RES_MESSAGE, "없는 대화방입니다.");
                return;
            }
            Push(members, c, 0x92, Fields(Wire(c.Id), c.Name, f[1], "A", f[0]));
            foreach (string id in Accounts(f[2]))
                if (!members.Contains(id)) members.Add(id);
            c.Send(0x14, RES_SUCCESS, Fields(f[0], f[1]));
        }

        void CloseChat(Client c, string[] f)
        {
            string channel = f.Length > 0 ? f[0] : "0";
            List<string> members = Channel(channel, c.Id);
            if (members != null)
            {
                members.Remove(c.Id);
                if (members.Count == 0) channels.Remove(int.Parse(channel));
                Push(members, c, 0x92, Fields(Wire(c.Id), c.Name, channel, "D", c.Name + "+" + Wire(c.Id)));
            }
            c.Send(0x12, RES_SUCCESS, channel);
        }

        void SendMemo(Client c, string[] f)
        {
            List<string> to = f.Length > 1 ? Accounts(f[1]) : new List<string>();
            if (to.Count == 0)
            {
                c.Send(0x51, RES_MESSAGE, "받는 사람이 없습니다.");
                return;
            }
            DataTable memos = db.Tables["memos"];
            int seq = 0;
            foreach (DataRow r in memos.Rows) seq = Math.Max(seq, int.Parse((string)r["SEQ"]));
            string first = (seq + 1).ToString();
            foreach (string id in to)
            {
                memos.Rows.Add((++seq).ToString(), c.Id, id, Now(), "", f[0], "N");
                Push(new[] { id }, null, 0x94, Fields(c.Name, seq.ToString(), f[0], Wire(c.Id)));
            }
            Save();
            c.Send(0x51, RES_SUCCESS, Fields(first, f[1]));
        }

        // records "seq M senderName M sentTime M readTime M content", newest first, as many as the
        // count asked for (field 1) and the packet hold
        void MemoList(Client c, string[] f)
        {
            int max;
            if (f.Length < 2 || !int.TryParse(f[1], out max)) max = 1000;
            List<DataRow> rows = new List<DataRow>(Rows("memos", "TO_ID", c.Id));
            rows.Reverse();
            StringBuilder sb = new StringBuilder();
            foreach (DataRow r in rows)
            {
                if ((string)r["DEL"] != "N") continue;
                string record = r["SEQ"] + M.ToString() + UserName((string)r["FROM_ID"]) + M + r["SENT"] + M + r["READ"] + M + r["CONTENT"] + L;
                if (max-- <= 0 || Enc.GetByteCount(sb + record) > SZ_PACKET - 6) break;
                sb.Append(record);
            }
            c.Send(0x53, RES_SUCCESS, sb.ToString());
        }

        DataRow Memo(string seq, string owner)
        {
            foreach (DataRow r in Rows("memos", "SEQ", seq))
                if ((string)r["TO_ID"] == owner && (string)r["DEL"] == "N") return r;
            return null;
        }

        void MemoContent(Client c, string[] f)
        {
            DataRow r = f.Length > 0 ? Memo(f[0], c.Id) : null;
            if (r == null)
            {
                c.Send(0x52, RES_MESSAGE, "쪽지가 없습니다.");
                return;
            }
            string from = (string)r["FROM_ID"];
            c.Send(0x52, RES_SUCCESS, Fields((string)r["CONTENT"], UserName(from), (string)r["SENT"], (string)r["READ"], f[0], Wire(from)));
        }

        void SetMemo(Client c, string[] f)
        {
            if (f.Length > 1)
            {
                foreach (string seq in f[1].Split(','))
                {
                    DataRow r = Memo(seq.Trim(), c.Id);
                    if (r == null) continue;
                    if (f[0] == "D") r["DEL"] = "Y";
                    else if (f[0] == "R" && (string)r["READ"] == "") r["READ"] = Now();
                }
                Save();
            }
            c.Send(0x55, RES_SUCCESS, Unread(c.Id).ToString());
        }

        // type I (new group), U (new name and members), D (delete); no answer
        void SaveGroup(Client c, string[] f)
        {
            if (f.Length < 4) return;
            DataRow group = null;
            foreach (DataRow g in Rows("groups", "OWNER", c.Id))
                if ((string)g["CODE"] == f[3]) group = g;
            if (f[0] == "I" && group == null) db.Tables["groups"].Rows.Add(c.Id, f[3], f[2]);
            else if (group == null) return;
            else if (f[0] == "U") group["NAME"] = f[2];
            else if (f[0] == "D") group.Delete();
            foreach (DataRow m in new List<DataRow>(Rows("members", "OWNER", c.Id)))
                if ((string)m["CODE"] == f[3]) m.Delete();
            if (f[0] != "D")
                foreach (string id in Accounts(f[1])) db.Tables["members"].Rows.Add(c.Id, f[3], id);
            db.AcceptChanges();
            Save();
        }
    }

    class Client
    {
        readonly Server server;
        readonly Socket socket;
        readonly object sendLock = new object();
        public readonly string Key;
        public string Id, Name, Status = "1";

        public Client(Server server, Socket socket)
        {
            this.server = server;
            this.socket = socket;
            byte[] random = new byte[4];
            RandomNumberGenerator.Create().GetBytes(random);
            Key = BitConverter.ToUInt32(random, 0).ToString("x8");
        }

        public void Run()
        {
            try
            {
                server.Join(this);
                // The key goes alone; the client reads it in one receive before it logs in.
                socket.Send(Server.Enc.GetBytes(Key));
                byte[] header = new byte[6];
                while (Read(header))
                {
                    byte[] body = new byte[Math.Max((short)((header[4] << 8) | header[5]), (short)0)];
                    if (!Read(body)) break;
                    string text = Server.Enc.GetString(body);
                    if (text.EndsWith("\x1E")) text = text.Substring(0, text.Length - 1);
                    server.Handle(this, header[2], text.Length > 0 ? text.Split('\x1E') : new string[0]);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                server.Leave(this);
                socket.Close();
            }
        }

        bool Read(byte[] buffer)
        {
            for (int n = 0, r; n < buffer.Length; n += r)
                if ((r = socket.Receive(buffer, n, buffer.Length - n, SocketFlags.None)) == 0) return false;
            return true;
        }

        public void Send(byte cmd, char res, string body)
        {
            byte[] b = Server.Enc.GetBytes(body);
            byte[] packet = new byte[6 + b.Length];
            packet[0] = 0x53;
            packet[1] = 0x4D;
            packet[2] = cmd;
            packet[3] = (byte)res;
            packet[4] = (byte)(b.Length >> 8);
            packet[5] = (byte)b.Length;
            Buffer.BlockCopy(b, 0, packet, 6, b.Length);
            try
            {
                lock (sendLock) socket.Send(packet);
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }
    }
}
