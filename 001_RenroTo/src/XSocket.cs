/*
 * Keeps one TCP connection from this messenger client to a server taken from Define, reconnects
 * when it fails, and turns incoming frames into events. Initialized subscribes default handlers,
 * resolves the local and server addresses and calls SocketConnect, which starts ReceiveThread once
 * connected. Failures loop back through SocketReconnect until the parent's retry counter passes
 * its limit, and then RES_ConnectError is raised instead. The first read on each connection takes
 * a server greeting, hashes it with the user id, password and local IP, and sends the digest as
 * the login request. Later reads take a header (magic, cmd, res, network-order size) and a body,
 * then raise the event for cmd; the REQ_ methods build outgoing frames the same way in reverse.
 * Retry count, run, exit and first-connect flags, and the last sent packet live on the MainFrame
 * parent and are shared with the receive thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;

using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RenroTo
{
    /// <summary>
    /// One instance owns one socket at a time: each reconnect replaces m_Socket and starts a new
    /// receive thread, and the previous thread returns.
    /// </summary>
    public class XSocket
    {
        public Socket m_Socket;
        /// <summary>
        /// Thread running ReceiveThread for the current connection; SocketDisconnect aborts it only
        /// when shutting the socket down throws SocketException.
        /// </summary>
        public Thread m_Thread;

        /// <summary>
        /// Text of the last greeting or body decoded; a greeting is cut to at most 8 characters
        /// before it goes into the login string.
        /// </summary>
        private string m_Getstring;
        /// <summary>
        /// Pre-hash login string built from the greeting; only its digest is sent.
        /// </summary>
        private string m_MD5;

        private IPAddress m_ServerIP;
        private IPEndPoint m_ServerEndPoint;
        /// <summary>
        /// Local host entry; the first address in its list goes into both the hashed login string
        /// and the login packet.
        /// </summary>
        private IPHostEntry m_MyIp;


        /// <summary>
        /// Receive buffer, replaced by a fresh zeroed array before each body read and after each
        /// frame, because byteArrayDefrag measures data by the last non-zero byte and stale bytes
        /// would lengthen it.
        /// </summary>
        public byte[] m_Getbyte = new byte[Define.SZ_PACKET];
        /// <summary>
        /// Template only: every REQ_ method clones it, so each outgoing frame is built in its own
        /// array.
        /// </summary>
        public byte[] m_Setbyte = new byte[Define.SZ_PACKET];
        
        private MainFrame m_Parent = null;
        

        /// <summary>
        /// Except for RES_ConnectError, these are raised from ReceiveThread, so their subscribers
        /// run on that thread rather than the UI thread.
        /// </summary>
        public event WorkerEventHandler RES_Login;
        public event WorkerEventHandler RES_GetUserList;
        public event WorkerEventHandler RES_SetStatus;
        public event WorkerEventHandler RES_GetStatus;
        public event WorkerEventHandler RES_MakeChannel;
        public event WorkerEventHandler RES_SendChat;
        public event WorkerEventHandler RES_ConnectError;
        public event WorkerEventHandler RES_ReceiveChat;
        public event WorkerEventHandler RES_InviteUser;
        public event WorkerEventHandler RES_ReceiveInvite;
        public event WorkerEventHandler RES_GetChannel;
        public event WorkerEventHandler RES_CloseChat;
        public event WorkerEventHandler RES_SendInstantMessage;
        public event WorkerEventHandler RES_ReceiveMessage;
        public event WorkerEventHandler RES_GetMessageList;
        public event WorkerEventHandler RES_GetMessageContent;
        public event WorkerEventHandler RES_SetMessage;
        

        /// <summary>
        /// Must run before any REQ_ method, since it sets m_Parent and m_MyIp and opens the first
        /// connection; _Parent must be a MainFrame or the cast throws InvalidCastException.
        /// </summary>
        public void Initialized(Form _Parent)
        {
            // A handler on every event keeps each delegate non-null, so the direct RES_x(e) calls
            // in ReceiveThread and SocketConnect can't throw NullReferenceException when nothing
            // else has subscribed.
            RES_Login += new WorkerEventHandler(OnRecvLogin);
            RES_GetUserList += new WorkerEventHandler(OnRecvGetUserList);
            RES_SetStatus += new WorkerEventHandler(OnRecvSetStatus);
            RES_GetStatus += new WorkerEventHandler(OnRecvGetStatus);
            RES_MakeChannel += new WorkerEventHandler(OnRecvMakeChannel);
            RES_SendChat += new WorkerEventHandler(OnRecvSendChat);
            RES_ConnectError += new WorkerEventHandler(OnRecvConnectError);
            RES_ReceiveChat += new WorkerEventHandler(OnRecvReceiveChat);
            RES_InviteUser += new WorkerEventHandler(OnRecvInviteUser);
            RES_ReceiveInvite += new WorkerEventHandler(OnRecvReceiveInvite);
            RES_GetChannel += new WorkerEventHandler(OnRecvGetChannel);
            RES_CloseChat += new WorkerEventHandler(OnRecvCloseChat);
            RES_SendInstantMessage += new WorkerEventHandler(OnRecvSendInstantMessage);
            RES_ReceiveMessage += new WorkerEventHandler(OnRecvReceiveMessage);
            RES_GetMessageList += new WorkerEventHandler(OnRecvGetMessageList);
            RES_GetMessageContent += new WorkerEventHandler(OnRecvGetMessageContent);
            RES_SetMessage += new WorkerEventHandler(OnRecvSetMessage);

            

            m_Parent = (MainFrame)_Parent;
            m_MyIp = Dns.GetHostByName(Dns.GetHostName());//호스트 이름 
            // Define.SERVER_IP must be a literal address; IPAddress.Parse throws FormatException
            // on a host name.
            m_ServerIP = IPAddress.Parse(Define.SERVER_IP);
            m_ServerEndPoint = new IPEndPoint(m_ServerIP, Define.SERVER_PORT);
            
            // Connect runs synchronously here, so Initialized blocks until the first attempt and
            // all retries, each with a 500 ms sleep, have finished.
            SocketConnect();
        }

        /// <summary>
        /// Makes one attempt unless the parent's retry counter has passed MAX_RETRY_COUNT. Failures
        /// recurse through SocketReconnect, which raises the counter, so the chain ends in a
        /// connection (counter back to 0) or in RES_ConnectError. Example with a limit of 3 and a
        /// counter starting at 0: attempts run at counts 0, 1, 2 and 3, and when the fourth fails
        /// the counter reaches 4 and the error is raised.
        /// </summary>
        public void SocketConnect()
        {
            try
            {
                if (m_Parent.m_nRetryCount <= Define.MAX_RETRY_COUNT) // 최대 재시도 횟수까지 재연결 시도
                {
                    // Cleared so the next ReceiveThread treats its first read as the login
                    // greeting.
                    m_Parent.isFirstConncet = false;

                    // A new socket on each attempt, because SocketReconnect closes the previous
                    // one before calling here.
                    m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Only sends time out; receives keep the default of no timeout, so
                    // ReceiveThread blocks until data arrives or the socket closes.
                    m_Socket.SendTimeout = 2000;

                    // A failed Connect inside isConnected throws SocketException instead of
                    // returning false, so failures land in the catch below.
                    if (isConnected(m_ServerEndPoint))
                    {
                        // Resetting here gives each later outage the full retry budget.
                        m_Parent.m_nRetryCount = 0;
                    }
                }
                else
                {
                    // Raised with res 'M' and a message saying the link to the server was lost and
                    // asking whether to reconnect; the counter is not reset here, so calling
                    // SocketConnect again raises the same error until m_nRetryCount is lowered.
                    WorkerEventHandlerArgs e = new WorkerEventHandlerArgs();
                    e.recvString = "서버와 연결이 끊겼습니다.\r\n재연결을 하시겠습니까?";
                    e.charRes = 'M';

                    RES_ConnectError(e);
                }
            }
            catch (SocketException ex)
            {
                // Transient errors sleep 30 ms and return without another attempt; every other
                // code waits 500 ms and goes through SocketReconnect, which counts the attempt.
                switch (ex.SocketErrorCode)
                {
                    case SocketError.WouldBlock:
                    case SocketError.NoBufferSpaceAvailable:
                    case SocketError.IOPending:
                        Thread.Sleep(30);
                        break;

                    case SocketError.ConnectionRefused://서버가 닫혀있는 경우
                    case SocketError.ConnectionReset://서버하고 연결이 끊어진 경우
                    case SocketError.TimedOut:
                    default:
                        Thread.Sleep(500);
                        SocketReconnect();
                        break;
                }
            }

        }
        /// <summary>
        /// Sets isThreadRun before starting the thread, because ReceiveThread exits as soon as it
        /// reads the flag as false.
        /// </summary>
        public bool isConnected(IPEndPoint ServerEndPoint)
        {
            bool rst = false;

            m_Socket.Connect(ServerEndPoint);

            if (m_Socket.Connected)
            {
                rst = true;
                m_Parent.isThreadRun = true; //스레드가 반복해서 recieve를 호출
                m_Parent.SetStatusText("OnLine");
                m_Thread = new Thread(new ThreadStart(ReceiveThread)); //실제 리시버를 스레드함수로 만들어줌
                m_Thread.Start(); //리시버를 돌림
            }

            return rst;
        }
        /// <summary>
        /// Called from SocketConnect's catch and from ReceiveThread. Clearing isThreadRun stops any
        /// loop still running at its next check, and the early return during program exit keeps a
        /// shutdown from opening a new connection. The old socket is closed first since
        /// SocketConnect overwrites m_Socket.
        /// </summary>
        public void SocketReconnect()
        {
            m_Parent.m_nRetryCount++;
            m_Parent.isThreadRun = false;
            m_Parent.SetStatusText("서버에 연결 중 입니다.");

            if (m_Parent.isProgramExit)
                return;

            m_Socket.Close();

            SocketConnect();
        }
        /// <summary>
        /// isProgramExit is set before the socket is touched: the woken receive thread reads zero
        /// bytes or hits an error, calls SocketReconnect, finds the flag and returns without
        /// reconnecting.
        /// </summary>
        public void SocketDisconnect()
        {
            m_Parent.isThreadRun = false;
            m_Parent.isProgramExit = true;
            try
            {
                // Shutdown wakes the receive thread, which a Disconnect alone leaves blocked (Mono).
                m_Socket.Shutdown(SocketShutdown.Both);
                m_Socket.Disconnect(false);
            }
            catch (SocketException e)
            {
                // If the shutdown failed, the receive thread may still be blocked in Receive, so
                // aborting it is the fallback.
                e.ToString();
                if (m_Thread != null)
                    m_Thread.Abort();
            }
            catch (ObjectDisposedException ex)
            {
                // An already disposed socket leaves nothing to shut down.
                ex.ToString();
            }


        }
        
        #region 핸들러
        /// <summary>
        /// Empty default subscriber; the comment names the cmd byte that ReceiveThread maps to this
        /// event, and other subscribers added to the event run alongside it. The handlers below
        /// follow the same pattern.
        /// </summary>
        public void OnRecvLogin(WorkerEventHandlerArgs e)
        {
            //CMD - 0x01 [LOGIN]
        }
        public void OnRecvGetUserList(WorkerEventHandlerArgs e)
        {
            //CMD - 0xA1 [GET_USER_LIST]
        }
        public void OnRecvSetStatus(WorkerEventHandlerArgs e)
        {
            //CMD - 0x06 [SET_STATUS]
        }
        public void OnRecvGetStatus(WorkerEventHandlerArgs e)
        {
            //CMD - 0x91 [GET_STATUS]
        }
        public void OnRecvMakeChannel(WorkerEventHandlerArgs e)
        {
            //CMD - 0x11 [MAKE_CHANNEL]
        }
        public void OnRecvSendChat(WorkerEventHandlerArgs e)
        {
            // CMD - 0x21 [SEND_CHAT]
        }
        /// <summary>
        /// Default subscriber for the event SocketConnect raises with res 'M' once retries run out.
        /// </summary>
        public void OnRecvConnectError(WorkerEventHandlerArgs e)
        {
            // 소켓 커넥션 에러 핸들러
        }
        public void OnRecvReceiveChat(WorkerEventHandlerArgs e)
        {
            // CMD - 0x93 [RECEIVE_CHAT]
        }
        public void OnRecvInviteUser(WorkerEventHandlerArgs e)
        {
            // CMD - 0x14 [INVITE_USER]
        }
        public void OnRecvReceiveInvite(WorkerEventHandlerArgs e)
        {
            // CMD - 0x92 [RECEIVE_INVITE]
        }
        public void OnRecvGetChannel(WorkerEventHandlerArgs e)
        {
            //CMD - 0x13 [GET_CHANNEL]
        }
        public void OnRecvCloseChat(WorkerEventHandlerArgs e)
        {
            // CMD - 0x12 [CLOSE_CHAT]
        }
        public void OnRecvSendInstantMessage(WorkerEventHandlerArgs e)
        {
            // CMD - 0x51 [SEND_INSTANT_MSG]
        }
        public void OnRecvReceiveMessage(WorkerEventHandlerArgs e)
        {
            // CMD - 0x94 [RECEIVE_MSG]
        }
        public void OnRecvGetMessageList(WorkerEventHandlerArgs e)
        {
            // CMD - 0x53 [GET_MSG_LIST]
        }
        public void OnRecvGetMessageContent(WorkerEventHandlerArgs e)
        {
            // CMD - 0x52 [GET_MSG_CONTENT]
        }
        public void OnRecvSetMessage(WorkerEventHandlerArgs e)
        {
            // CMD - 0x55 [SET_MSG]
        }
        #endregion

        #region 수신 스레드
        /// <summary>
        /// Runs on m_Thread while isThreadRun is true. The first pass on each connection does the
        /// login handshake; each later pass reads one frame and raises its event. Every path that
        /// calls SocketReconnect returns right after, because that call starts a new thread on the
        /// new socket and this one must stop reading.
        /// </summary>
        private void ReceiveThread()
        {
            while (m_Parent.isThreadRun)
            {
                try
                {
                    _PACKET_HEADER packet_header;
                    WorkerEventHandlerArgs e = new WorkerEventHandlerArgs();

                    #region 받은 서버 IP 파싱
                    // isFirstConncet false means no greeting has been read on this connection; it
                    // is set true before the read so every later pass parses frames.
                    if (!m_Parent.isFirstConncet)
                    {
                        // 서버로부터 IP받아옴.
                        // 로그인에서 사용.
                        int nReadbytes = 0;
                        string strHasing;


                        m_Parent.isFirstConncet = true;

                        // A single Receive, not ReceiveFull: whatever the server sent first, up to
                        // the buffer size, is taken as the greeting.
                        m_Socket.Receive(m_Getbyte, 0, m_Getbyte.Length, SocketFlags.None);
                        // The count is the index of the last non-zero byte, so the length is that
                        // plus one: greeting bytes 'a','b','c' give 2 and GetString reads 3. An
                        // all-zero buffer, as after the peer closes, gives 0, which
                        // CheckConnection treats as a lost link.
                        nReadbytes = byteArrayDefrag(m_Getbyte);// 읽은 바이트수 . 0도 읽힘. RES 체크용.
                        if (CheckConnection(nReadbytes))
                        {
                            SocketReconnect();
                            return;
                        }

                        m_Getstring = System.Text.Encoding.Default.GetString(m_Getbyte, 0, nReadbytes + 1);

                        // Only the first 8 characters are kept; a shorter greeting is used whole.
                        if (m_Getstring.Length > 8)
                            m_Getstring = m_Getstring.Remove(8);

                        // The arguments are strings, which aren't IFormattable, so the text after
                        // each colon is ignored and each placeholder inserts its value as is:
                        // greeting, id, password, local IP, greeting, greeting, joined by the
                        // literal separators.
                        this.m_MD5 = string.Format("{0:%08Ix}^{1:%s}#{2:%s}*{3:%s}${4:%08Ix}&Server.Messenger^{5:%08Ix}",
                            m_Getstring, m_Parent.m_UserId, m_Parent.m_UserPw, m_MyIp.AddressList[0].ToString(), m_Getstring, m_Getstring);

                        // The lowercased digest goes into the login packet; the password itself is
                        // not written into any packet field.
                        strHasing = MD5.getHashString(this.m_MD5);

                        REQ_Login(strHasing.ToLower());
                    }
                    #endregion						

                    #region 받은 패킷 파싱
                    else
                    {
                        packet_header = new _PACKET_HEADER();
                        int nReadbytes = 0;
                        // 헤더를 읽은 버퍼 사이즈

                        ReceiveFull(m_Getbyte, Define.SZ_PACKET_HEADER);
                        nReadbytes = byteArrayDefrag(m_Getbyte);
                        
                        // 서버의 연결상태 체크
                        if (CheckConnection(nReadbytes)) 
                        {
                            SocketReconnect();
                            return;
                        }

                        m_Getstring = System.Text.Encoding.Default.GetString(m_Getbyte, 0, nReadbytes + 1);
                        GetPacketString(m_Getbyte, ref packet_header);

                        m_Getstring = "";

                        // 읽을 데이터가 있으면 읽음.
                        int nBodySize = SetSize(packet_header.size);
                        // A body is read only when the converted length is positive; a length with
                        // its top bit set converts to a negative number and is skipped, leaving
                        // recvString empty.
                        if (packet_header.size > 0 && nBodySize > 0)
                        {
                            // A fresh buffer drops the header bytes so byteArrayDefrag measures
                            // only the body.
                            m_Getbyte = new byte[Define.SZ_PACKET];
                            Thread.Sleep(100);
                            // Math.Min keeps the read inside the buffer when the header announces
                            // more than SZ_PACKET bytes.
                            ReceiveFull(m_Getbyte, Math.Min(nBodySize, m_Getbyte.Length));

                            // 몇개의 데이터를 읽었는가?
                            nReadbytes = byteArrayDefrag(m_Getbyte);
                            // GetString covers bytes 0 through the last non-zero one, so zero
                            // bytes at the end of the body are left out.
                            m_Getstring = System.Text.Encoding.Default.GetString(m_Getbyte, 0, nReadbytes + 1);
                        }

                        e.recvString = m_Getstring;
                        // res travels to subscribers as a char, so they compare it with character
                        // codes.
                        e.charRes = (char)packet_header.res;

                        // Frames with cmd 0x00 or 0xA2 are consumed without an event; an unknown
                        // cmd sets recvString empty and charRes 'E' but raises nothing, and e is
                        // dropped at the end of the pass.
                        switch (packet_header.cmd)
                        {
                            case 0x00:
                            case 0xA2:
                                break;

                            case 0x01:
                                RES_Login(e);
                                break;

                            case 0xA1:
                                RES_GetUserList(e);
                                break;

                            case 0x06:
                                RES_SetStatus(e);
                                break;

                            case 0x91:
                                RES_GetStatus(e);
                                break;

                            case 0x11:
                                RES_MakeChannel(e);
                                break;

                            case 0x14:
                                RES_InviteUser(e);
                                break;

                            case 0x13:
                                RES_GetChannel(e);
                                break;

                            case 0x21:
                                RES_SendChat(e);
                                break;

                            case 0x93:
                                RES_ReceiveChat(e);
                                break;

                            case 0x92:
                                RES_ReceiveInvite(e);
                                break;

                            case 0x12:
                                RES_CloseChat(e);
                                break;

                            case 0x51:
                                RES_SendInstantMessage(e);
                                break;

                            case 0x94:
                                RES_ReceiveMessage(e);
                                break;

                            case 0x53:
                                RES_GetMessageList(e);
                                break;

                            case 0x52:
                                RES_GetMessageContent(e);
                                break;

                            case 0x55:
                                RES_SetMessage(e);
                                break;

                            default:
                                e.recvString = "";
                                e.charRes = 'E';
                                break;
                        }

                    } // 패킷 처리
                    #endregion

                    // Reset after each frame so the next header read starts from zeros.
                    m_Getbyte = new byte[Define.SZ_PACKET];
                }
                catch (SocketException ex)
                {
                    // ConnectionReset and any unlisted code reconnect and end this thread;
                    // TimedOut goes straight to the next pass, and buffer or pending errors wait
                    // 30 ms first.
                    switch (ex.SocketErrorCode)
                    {
                        case SocketError.ConnectionReset:
                        default:
                            SocketReconnect();
                            return;
                        case SocketError.TimedOut:
                            break;
                        case SocketError.WouldBlock:
                        case SocketError.NoBufferSpaceAvailable:
                        case SocketError.IOPending:
                            Thread.Sleep(30);
                            break;
                    }

                }

            }
        }
        // A stream socket may hand a header or body over in pieces: reads until count bytes have come,
        // or the connection closes.
        private void ReceiveFull(byte[] buffer, int count)
        {
            // n starts at 1 so the loop runs at least once; a Receive that returns 0 means the
            // peer closed and ends the loop early, and callers judge what arrived from the buffer
            // contents.
            int nRead = 0, n = 1;
            while (nRead < count && n > 0)
            {
                n = m_Socket.Receive(buffer, nRead, count - nRead, SocketFlags.None);
                nRead += n;
            }
        }
        /// <summary>
        /// Returns the index of the last non-zero byte, not a count, and 0 when all bytes are zero;
        /// the whole array is scanned. Example: {0x41, 0, 0x42, 0, ...} gives 2. Zero bytes before
        /// that index are included, so the result reflects only the new data when the buffer was
        /// zeroed before the read.
        /// </summary>
        public static int byteArrayDefrag(byte[] sData)
        {
            int rtn_size = 0;
            for (int i = 0; i < sData.Length; i++)
            {
                if (sData[i] != 0) rtn_size = i;
                else continue;
            }
            return rtn_size;
        }
        #endregion


        #region 패킷 빌드 &s REQ
        // 확인 패킷
        public void REQ_Check()
        {
            // Header-only frame with cmd 0x00; GetSize(0) is 0 in either byte order.
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x00;
            packet_header.res = (byte)Define.RES_SUCCESS;
            packet_header.size = GetSize(nPos);

            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// Fields are the id, the local IP and the hash, each followed by DELIM_L. Like the other
        /// REQ_ methods it writes the body before the header, since the header's size is nPos after
        /// the last field, and then sends header length plus nPos bytes.
        /// </summary>
        public void REQ_Login(string strHash)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x01;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, m_Parent.m_UserId, ref nPos);
            SetPacketString(ref pPacket, m_MyIp.AddressList[0].ToString(), ref nPos);
            SetPacketString(ref pPacket, strHash, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// No body fields and no size assignment; the frame is the header alone.
        /// </summary>
        public void REQ_GetUserList()
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            // Build Header
            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0xA1;
            packet_header.res = (byte)Define.RES_SUCCESS;


            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// The status goes out as decimal text: 3 becomes the byte for '3' plus a delimiter,
        /// leaving nPos at 2.
        /// </summary>
        public void REQ_StatusChange(int nStatus)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x06;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, System.Convert.ToString(nStatus), ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// Reads only strUserInfo[0] and [1]; a shorter array throws IndexOutOfRangeException.
        /// </summary>
        public void REQ_MakeChannel(string[] strUserInfo)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x11;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, strUserInfo[0], ref nPos);
            SetPacketString(ref pPacket, strUserInfo[1], ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        public void REQ_SendChat(string chatId, string strMessage)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x21;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, chatId, ref nPos);
            SetPacketString(ref pPacket, strMessage, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// The first field joins names and ids with '+', the channel id follows, then ids and names
        /// again as separate fields, so each string takes room in the buffer twice.
        /// </summary>
        public void REQ_InveteUsers(string strUserNames, string strUserIds, string strChannelId)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x14;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, strUserNames + "+" + strUserIds, ref nPos);
            SetPacketString(ref pPacket, strChannelId, ref nPos);

            // 이름, 아이디 추가 (push 용) 데이터
            SetPacketString(ref pPacket, strUserIds, ref nPos);
            SetPacketString(ref pPacket, strUserNames, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        public void REQ_GetChannel(string chatId)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x13;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, chatId, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// Adds the parent's user name after the chat id.
        /// </summary>
        public void REQ_CloseChat(string chatId)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x12;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, chatId, ref nPos);
            SetPacketString(ref pPacket, m_Parent.m_UserName, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        public void REQ_SendInstantMessage(string strMessage, string strUserIds)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x51;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, strMessage, ref nPos);
            SetPacketString(ref pPacket, strUserIds, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// Sends three fixed fields; nothing passed in changes them.
        /// </summary>
        public void REQ_GetMessageList()
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x53;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString (ref pPacket, "N", ref nPos);
            SetPacketString (ref pPacket, "1000", ref nPos);
            SetPacketString (ref pPacket, "99999999",   ref nPos);

            packet_header.size = GetSize(nPos);

            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        public void REQ_GetMessageContent(string memoId)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();

            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();

            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x52;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, memoId, ref nPos);
            packet_header.size = GetSize(nPos);

            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// On the wire the state comes first, then the memo id, the reverse of the parameter order.
        /// </summary>
        public void REQ_UpdateMessageStatus(string memoId, string state)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();
            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();


            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0x55;
            packet_header.res = (byte)Define.RES_SUCCESS;

            SetPacketString(ref pPacket, state, ref nPos);
            SetPacketString(ref pPacket, memoId, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        /// <summary>
        /// Uses cmd 0xA2, a code ReceiveThread consumes without raising an event.
        /// </summary>
        public void REQ_SaveGroupList(   string strType,
            string memberIds,
            string groupName,
            string groupCode)
        {
            _PACKET_HEADER packet_header;
            packet_header = new _PACKET_HEADER();


            int nPos = 0;
            byte[] pPacket = (byte[])m_Setbyte.Clone();


            packet_header.magic = Define.MAGIC_CODE;
            packet_header.cmd = 0xA2;
            packet_header.res = (byte)Define.RES_SUCCESS;


            SetPacketString(ref pPacket, strType, ref nPos);
            SetPacketString(ref pPacket, memberIds, ref nPos);
            SetPacketString(ref pPacket, groupName, ref nPos);
            SetPacketString(ref pPacket, groupCode, ref nPos);

            packet_header.size = GetSize(nPos);
            SetPacketString(ref pPacket, packet_header, nPos + Define.SZ_PACKET_HEADER);
            PacketSend(pPacket, nPos + Define.SZ_PACKET_HEADER);
        }
        #endregion

        #region 패킷 전송 관련
        /// <summary>
        /// Sends only while Connected is true and otherwise drops the frame. SocketException is
        /// swallowed, so a failed send never starts SocketReconnect; lost links are picked up on
        /// the receive side.
        /// </summary>
        public void PacketSend(byte[] pPacket, int nSize)
        {
            try
            {
                if (m_Socket.Connected)
                {
                    m_Socket.Send(pPacket, 0, nSize, SocketFlags.None);
                }
            }
            catch (SocketException ex)
            {
                ex.ToString();
                return;
            }
        }

        #region 패킷 스트링으로 변환
        /// <summary>
        /// Encodes inString with Encoding.Default at SZ_PACKET_HEADER + nPos, then writes one
        /// DELIM_L byte and advances nPos by byte count plus one. Example: "abc" at nPos 0 fills
        /// header+0 to header+2, puts the delimiter at header+3 and leaves nPos at 4. A field
        /// running past the buffer end throws, and so does a null string.
        /// </summary>
        private void SetPacketString(ref byte[] packet, string inString, ref int nPos) // Ansi String
        {
            System.Array.Copy(
                System.Text.Encoding.Default.GetBytes(inString), 0,
                packet, Define.SZ_PACKET_HEADER + nPos,
                System.Text.Encoding.Default.GetByteCount(inString));

            nPos += System.Text.Encoding.Default.GetByteCount(inString);
            packet[Define.SZ_PACKET_HEADER + nPos] = Define.DELIM_L;

            nPos += 1;
        }
        /// <summary>
        /// Writes only the char's low byte, so a character above 0xFF loses its high byte; two
        /// bytes are used in all.
        /// </summary>
        private void SetPacketString(ref byte[] packet, char inString, ref int nPos) // 문자
        {
            packet[Define.SZ_PACKET_HEADER + nPos] = (byte)inString; // ASCII 코드로 캐스팅

            nPos += 1;

            packet[Define.SZ_PACKET_HEADER + nPos] = Define.DELIM_L;

            nPos += 1;
        }
        /// <summary>
        /// Writes magic, cmd, res and size into the first six bytes in host byte order; size is
        /// already network-ordered by GetSize. It then saves a copy of the finished packet, its cmd
        /// and packetSize on the parent, so the body must be written before this call or the saved
        /// copy would lack it.
        /// </summary>
        private void SetPacketString(ref byte[] packet, _PACKET_HEADER packet_header, int packetSize)
        {
            int nOffset = 0;
            // Only element 0 of each array is used; BlockCopy counts bytes, so copying 2 bytes
            // moves one ushort.
            ushort[] magic = new ushort[2];
            byte[] cmd = new byte[1];
            byte[] res = new byte[1];
            ushort[] size = new ushort[2];

            magic[0] = packet_header.magic;
            cmd[0] = packet_header.cmd;
            res[0] = packet_header.res;
            size[0] = packet_header.size;

            System.Buffer.BlockCopy(magic, 0, packet, nOffset, 2);
            nOffset += 2;
            System.Buffer.BlockCopy(cmd, 0, packet, nOffset, 1);
            nOffset += 1;
            System.Buffer.BlockCopy(res, 0, packet, nOffset, 1);
            nOffset += 1;
            System.Buffer.BlockCopy(size, 0, packet, nOffset, 2);

            m_Parent.m_PrevSendPacket = (byte[])packet.Clone();
            m_Parent.m_PrevCmd = (char)packet_header.cmd;
            m_Parent.m_PrevSize = packetSize;

        }
        #endregion

        #region 패킷 디파싱
        /// <summary>
        /// Reads the same six bytes at the same offsets the writer uses, leaving size in network
        /// order for SetSize.
        /// </summary>
        private void GetPacketString(byte[] packet, ref _PACKET_HEADER packet_header)
        {
            int nOffset = 0;
            ushort[] magic = new ushort[2];
            byte[] cmd = new byte[1];
            byte[] res = new byte[1];
            ushort[] size = new ushort[2];

            System.Buffer.BlockCopy(packet, nOffset, magic, 0, 2);
            nOffset += 2;
            System.Buffer.BlockCopy(packet, nOffset, cmd, 0, 1);
            nOffset += 1;
            System.Buffer.BlockCopy(packet, nOffset, res, 0, 1);
            nOffset += 1;
            System.Buffer.BlockCopy(packet, nOffset, size, 0, 2);

            packet_header.magic = magic[0];
            packet_header.cmd = cmd[0];
            packet_header.res = res[0];
            packet_header.size = size[0];
        }
        #endregion

        #region 읽을 데이터 사이즈 변경 함수
        /// <summary>
        /// Casts to short and swaps to network order: on a little-endian host 10 (0x000A) becomes
        /// 0x0A00, which BlockCopy writes as bytes 00 0A. The cast keeps only the low 16 bits, so
        /// sizes above 65535 lose their high bits.
        /// </summary>
        private ushort GetSize(int size)
        {
            short _size = (short)size;
            _size = System.Net.IPAddress.HostToNetworkOrder(_size);
            return (ushort)_size;

        }
        /// <summary>
        /// Inverse of GetSize, but it returns a signed value: wire lengths of 0x8000 and above come
        /// back negative, which ReceiveThread treats as no body.
        /// </summary>
        private int SetSize(ushort size)
        {
            short _size = (short)size;
            _size = System.Net.IPAddress.NetworkToHostOrder(_size);

            return (int)_size;
        }
        #endregion

        #region 연결확인
        /// <summary>
        /// 서버의 연결상태 체크
        /// </summary>
        /// <param name="getValueLength"></param>
        /// <returns></returns>
        private bool CheckConnection(int getValueLength)
        {
            // 읽은 데이터의 길이가 0이면 서버 연결이 끊긴 것으로 판단
            if (getValueLength == 0)
            {
                // Cleared so the thread started by the following SocketReconnect reads a greeting
                // and logs in again.
                m_Parent.isFirstConncet = false;
                return true;
            }
            return false;
        }

        #endregion

        #endregion


    }

}
