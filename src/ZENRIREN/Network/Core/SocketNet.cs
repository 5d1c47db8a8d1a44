/*
 * Frames packages over a TCP socket and drives connect, send and receive with the asynchronous
 * Begin/End socket calls. Each package is a 4-byte head, a 2-byte body length then a 2-byte
 * command, followed by the body; NetPackage builds and parses that layout. SocketNet owns one
 * socket at a time, reports its state through NetworkChanged and hands every complete incoming
 * package to the processor callback. Completions run on socket callback threads and compare their
 * socket with m_socket, so results for a socket that has been closed or replaced are dropped.
 * Every member first checks its XLua hotfix bridge.
 */
namespace ZENRIREN.Network.Core
{
    using ZENRIREN.Network;
    using System;
    using System.Net.Sockets;
    using UnityEngine;
    using XLua;

    [Hotfix(HotfixFlag.Stateless), LuaCallCSharp(XLua.GenFlag.No)]
    public class NetPackageHead
    {
        /// <summary>
        /// The head is 2 bytes of body length at offset 0 and 2 bytes of command at offset 2;
        /// NetPackage and SocketNet use the literals 2 and 4 directly, so changing these constants
        /// alone changes no layout.
        /// </summary>
        public const int BODY_LENGTH_SIZE = 2;
        public const int CMD_SIZE = 2;
        public const int HEAD_LENGTH = 4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort m_bodyLength;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort m_cmd;
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_get_bodyLength;
        private static DelegateBridge __Hotfix0_set_bodyLength;
        private static DelegateBridge __Hotfix0_get_cmd;
        private static DelegateBridge __Hotfix0_set_cmd;

        public NetPackageHead()
        {
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp4(this);
            }
        }

        public ushort bodyLength
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_bodyLength;
                if (bridge != null)
                {
                    return bridge.__Gen_Delegate_Imp115(this);
                }
                return this.m_bodyLength;
            }
            set
            {
                DelegateBridge bridge = __Hotfix0_set_bodyLength;
                if (bridge != null)
                {
                    bridge.__Gen_Delegate_Imp130(this, value);
                }
                else
                {
                    this.m_bodyLength = value;
                }
            }
        }

        public ushort cmd
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_cmd;
                if (bridge != null)
                {
                    return bridge.__Gen_Delegate_Imp115(this);
                }
                return this.m_cmd;
            }
            set
            {
                DelegateBridge bridge = __Hotfix0_set_cmd;
                if (bridge != null)
                {
                    bridge.__Gen_Delegate_Imp130(this, value);
                }
                else
                {
                    this.m_cmd = value;
                }
            }
        }
    }

    [Hotfix(HotfixFlag.Stateless), LuaCallCSharp(XLua.GenFlag.No)]
    public class NetPackage
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private NetPackageHead _head;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte[] _body;
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_get_head;
        private static DelegateBridge __Hotfix0_set_head;
        private static DelegateBridge __Hotfix0_get_body;
        private static DelegateBridge __Hotfix0_set_body;
        private static DelegateBridge __Hotfix0_Init;
        private static DelegateBridge __Hotfix0_InitHead;
        private static DelegateBridge __Hotfix0_ToBytes;

        public NetPackage()
        {
            // The head is created before the bridge check, so it exists even when a replacement
            // constructor runs.
            this.head = new NetPackageHead();
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp4(this);
            }
        }

        public NetPackageHead head
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_head;
                if (bridge != null)
                {
                    return bridge.__Gen_Delegate_Imp150(this);
                }
                return this._head;
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_head;
                if (bridge != null)
                {
                    bridge.__Gen_Delegate_Imp44(this, value);
                }
                else
                {
                    this._head = value;
                }
            }
        }

        public byte[] body
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_body;
                if (bridge != null)
                {
                    return bridge.__Gen_Delegate_Imp151(this);
                }
                return this._body;
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_body;
                if (bridge != null)
                {
                    bridge.__Gen_Delegate_Imp44(this, value);
                }
                else
                {
                    this._body = value;
                }
            }
        }

        public void Init(ushort cmd, byte[] body)
        {
            DelegateBridge bridge = __Hotfix0_Init;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp152(this, cmd, body);
            }
            else
            {
                // The length is cast to ushort, so body must be non-null and at most 65535 bytes
                // for the head to match it; ToBytes relies on the two matching.
                this.head.bodyLength = (ushort) body.Length;
                this.head.cmd = cmd;
                this.body = body;
            }
        }

        public void InitHead(byte[] bytes)
        {
            DelegateBridge bridge = __Hotfix0_InitHead;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp44(this, bytes);
            }
            else
            {
                // bytes must hold at least the 4 head bytes; the body array is sized to the
                // announced length and filled later by the receive loop, so a length of 0 gives an
                // empty body.
                this.head.bodyLength = BytesHelper.ReadUShort(0, bytes);
                this.head.cmd = BytesHelper.ReadUShort(2, bytes);
                this.body = new byte[this.head.bodyLength];
            }
        }

        public byte[] ToBytes()
        {
            DelegateBridge bridge = __Hotfix0_ToBytes;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp151(this);
            }
            // Example: a 10-byte body gives a 14-byte array with the length at bytes 0–1, the
            // command at 2–3 and the body at 4–13; the byte order is whatever BytesHelper writes.
            byte[] destinationArray = new byte[4 + this.head.bodyLength];
            BytesHelper.WriteUShort(0, this.head.bodyLength, destinationArray);
            BytesHelper.WriteUShort(2, this.head.cmd, destinationArray);
            BytesHelper.WriteBytes(this.body, 0, destinationArray, 4, this.body.Length);
            return destinationArray;
        }
    }

    [Hotfix(HotfixFlag.Stateless), LuaCallCSharp(XLua.GenFlag.No)]
    public class SocketNet
    {
        /// <summary>
        /// The one current socket; completion callbacks compare against it to tell live results
        /// from those of a closed or replaced socket.
        /// </summary>
        private System.Net.Sockets.Socket m_socket;
        /// <summary>
        /// Last status passed through NetworkChanged; Init sets it to CLOSED.
        /// </summary>
        private NetWorkState m_networkStatus;
        /// <summary>
        /// Receive state for the current connection, replaced each time a connect completes on the
        /// current socket.
        /// </summary>
        private RecvObject m_recvObj;
        /// <summary>
        /// Gets each complete package, called from the socket's receive completion rather than from
        /// the thread that called Connect.
        /// </summary>
        private Action<NetPackage> m_processCallback;
        private Action<NetWorkState> m_networkChangeCallback;
        private string m_ip;
        private int m_port;
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_Init;
        private static DelegateBridge __Hotfix0_UnInit;
        private static DelegateBridge __Hotfix0_CloseSocket;
        private static DelegateBridge __Hotfix0_Connect;
        private static DelegateBridge __Hotfix0_GetNetworkState;
        private static DelegateBridge __Hotfix0_NetworkChanged;
        private static DelegateBridge __Hotfix0_Send;
        private static DelegateBridge __Hotfix0_SendCallback;
        private static DelegateBridge __Hotfix0_Receive;
        private static DelegateBridge __Hotfix0_ReceiveCallback;
        private static DelegateBridge __Hotfix0_ProcessRecv;

        public SocketNet(string ip, int port, Action<NetPackage> processor, Action<NetWorkState> network = null)
        {
            // Init runs before the bridge check, so the fields are set even when a replacement
            // constructor is registered, and that replacement then runs after them.
            this.m_ip = string.Empty;
            this.Init(ip, port, processor, network);
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp153(this, ip, port, processor, network);
            }
        }

        public void Init(string ip, int port, Action<NetPackage> processor, Action<NetWorkState> network = null)
        {
            DelegateBridge bridge = __Hotfix0_Init;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp153(this, ip, port, processor, network);
            }
            else
            {
                // Only stores the settings and marks the state CLOSED directly, without calling
                // the network callback; nothing connects until Connect is called.
                this.m_ip = ip;
                this.m_port = port;
                this.m_processCallback = processor;
                this.m_networkChangeCallback = network;
                this.m_networkStatus = NetWorkState.CLOSED;
            }
        }

        public void UnInit()
        {
            DelegateBridge bridge = __Hotfix0_UnInit;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp4(this);
            }
            else
            {
                this.m_ip = string.Empty;
                this.m_port = 0;
                // The callbacks are cleared before CloseSocket, so the CLOSED change it raises
                // reaches no listener.
                this.m_processCallback = null;
                this.m_networkChangeCallback = null;
                this.CloseSocket();
            }
        }

        private void CloseSocket()
        {
            DelegateBridge bridge = __Hotfix0_CloseSocket;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp4(this);
            }
            else if (this.m_socket != null)
            {
                try
                {
                    // Shutdown and Close run only while the socket reports Connected; a socket
                    // that is still connecting is not closed here but is cleared below, and its
                    // connect callback then no longer matches m_socket and closes it.
                    if (this.m_socket.Connected)
                    {
                        this.m_socket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                        this.m_socket.Close();
                    }
                }
                catch (System.Net.Sockets.SocketException exception)
                {
                    // Errors while closing are only logged; the state still moves to CLOSED and
                    // the field is still cleared.
                    Debug.LogError($"{(int) exception.SocketErrorCode}{exception.Message},trace={exception.StackTrace}");
                }
                this.NetworkChanged(NetWorkState.CLOSED);
                // Clearing the field is what makes pending callbacks of this socket ignore their
                // results.
                this.m_socket = null;
            }
        }

        public void Connect()
        {
            DelegateBridge bridge = __Hotfix0_Connect;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp4(this);
            }
            else if ((this.m_ip != string.Empty) && (this.m_port != 0))
            {
                // Reached only with a non-empty ip and a non-zero port, so after UnInit Connect
                // does nothing; the old socket is closed first, which may report CLOSED before
                // CONNECTING.
                this.CloseSocket();
                this.NetworkChanged(NetWorkState.CONNECTING);
                try
                {
                    // The ip must be a numeric address, since IPAddress.Parse does no name lookup;
                    // the socket's address family follows it, so IPv4 and IPv6 both work.
                    System.Net.IPAddress address = System.Net.IPAddress.Parse(this.m_ip);
                    this.m_socket = new System.Net.Sockets.Socket(address.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    System.Net.IPEndPoint remoteEP = new System.Net.IPEndPoint(address, this.m_port);
                    // The callback runs on a socket completion thread and gets its own socket back
                    // through the state argument, not through m_socket.
                    this.m_socket.BeginConnect(remoteEP, delegate (IAsyncResult result) {
                        System.Net.Sockets.Socket asyncState = (System.Net.Sockets.Socket) result.AsyncState;
                        try
                        {
                            asyncState.EndConnect(result);
                            // A newer Connect or a CloseSocket replaced this socket while it was
                            // connecting; the late connection is closed and reports nothing.
                            if (asyncState != this.m_socket)
                            {
                                asyncState.Close();
                                return;
                            }
                            this.NetworkChanged(NetWorkState.CONNECTED);
                            // Receiving starts only once the connection is live, and only for the
                            // current socket.
                            this.Receive(asyncState);
                        }
                        catch (System.Net.Sockets.SocketException exception)
                        {
                            // A failure on a replaced socket is logged but does not overwrite the
                            // state of the current one.
                            if (asyncState == this.m_socket)
                            {
                                this.NetworkChanged(NetWorkState.ERROR);
                            }
                            Debug.LogError($"{(int) exception.SocketErrorCode}{exception.Message},trace={exception.StackTrace}");
                        }
                    }, this.m_socket);
                }
                catch (System.Net.Sockets.SocketException exception)
                {
                    // A SocketException while creating the socket or starting the connect is
                    // reported as INVALID rather than ERROR.
                    this.NetworkChanged(NetWorkState.INVALID);
                    Debug.LogError($"{(int) exception.SocketErrorCode}{exception.Message},trace={exception.StackTrace}");
                }
            }
        }

        public NetWorkState GetNetworkState()
        {
            DelegateBridge bridge = __Hotfix0_GetNetworkState;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp154(this);
            }
            return this.m_networkStatus;
        }

        private void NetworkChanged(NetWorkState status)
        {
            DelegateBridge bridge = __Hotfix0_NetworkChanged;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp148(this, status);
            }
            else
            {
                Debug.LogWarning("[SocketNet] NetWorkChanged!" + status.ToString());
                // Every call is logged, but the state and the callback change only when the status
                // differs, so repeated ERROR reports notify once; the callback runs on whichever
                // thread called, often a socket completion thread.
                if (this.m_networkStatus != status)
                {
                    this.m_networkStatus = status;
                    if (this.m_networkChangeCallback != null)
                    {
                        this.m_networkChangeCallback(status);
                    }
                }
            }
        }

        public void Send(NetPackage pkg)
        {
            DelegateBridge bridge = __Hotfix0_Send;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp44(this, pkg);
            }
            else
            {
                try
                {
                    // Send needs a connected m_socket; ToBytes frames the package and one
                    // BeginSend queues all of it, with the socket passed as state for
                    // SendCallback.
                    byte[] buffer = pkg.ToBytes();
                    this.m_socket.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(this.SendCallback), this.m_socket);
                }
                catch (System.Net.Sockets.SocketException exception)
                {
                    Debug.LogError($"{(int) exception.SocketErrorCode}{exception.Message},trace={exception.StackTrace}");
                    this.NetworkChanged(NetWorkState.ERROR);
                }
            }
        }

        private void SendCallback(IAsyncResult asyncSend)
        {
            DelegateBridge bridge = __Hotfix0_SendCallback;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp44(this, asyncSend);
            }
            else
            {
                System.Net.Sockets.Socket asyncState = (System.Net.Sockets.Socket) asyncSend.AsyncState;
                try
                {
                    // Only a SocketException from EndSend changes the state, to ERROR; a
                    // successful send changes nothing.
                    asyncState.EndSend(asyncSend);
                }
                catch (System.Net.Sockets.SocketException exception)
                {
                    Debug.LogError($"{(int) exception.SocketErrorCode}{exception.Message},trace={exception.StackTrace}");
                    this.NetworkChanged(NetWorkState.ERROR);
                }
            }
        }

        private void Receive(System.Net.Sockets.Socket socket)
        {
            DelegateBridge bridge = __Hotfix0_Receive;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp44(this, socket);
            }
            else
            {
                try
                {
                    // A fresh RecvObject per connection starts in RECV_HEAD with zero bytes
                    // counted, and it keeps its socket so completions can be matched against
                    // m_socket.
                    this.m_recvObj = new RecvObject {
                        socket = socket
                    };
                    // The first read asks for the 4 head bytes; TCP may return fewer, and
                    // ProcessRecv asks for the rest.
                    socket.BeginReceive(this.m_recvObj.pkgHeadBuffer, 0, 4, SocketFlags.None, new AsyncCallback(this.ReceiveCallback), this.m_recvObj);
                }
                catch (System.Net.Sockets.SocketException exception)
                {
                    Debug.LogError($"{(int) exception.SocketErrorCode}{exception.Message},trace={exception.StackTrace}");
                    this.NetworkChanged(NetWorkState.ERROR);
                }
            }
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            DelegateBridge bridge = __Hotfix0_ReceiveCallback;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp44(this, ar);
            }
            else
            {
                try
                {
                    RecvObject asyncState = (RecvObject) ar.AsyncState;
                    System.Net.Sockets.Socket socket = asyncState.socket;
                    // A read belonging to a socket that is no longer current is dropped, without
                    // ending it or posting another.
                    if (socket == this.m_socket)
                    {
                        // Zero bytes means the peer closed its side; no further read is posted and
                        // the state is left as it is.
                        int num = socket.EndReceive(ar);
                        if (num > 0)
                        {
                            // pkgBufferSize counts every byte of the current package, head
                            // included, so it selects both the phase and the write offset.
                            asyncState.pkgBufferSize += num;
                            // Exactly 4 means the head has just completed: it is parsed, a body
                            // array of the announced length is allocated and the phase switches to
                            // RECV_BODY.
                            if (asyncState.pkgBufferSize == 4)
                            {
                                asyncState.status = SessionStatus.RECV_BODY;
                                asyncState.netPkg = new NetPackage();
                                asyncState.netPkg.InitHead(asyncState.pkgHeadBuffer);
                            }
                            // Example: with a 10-byte body the package is dispatched at 14 counted
                            // bytes; a 0-byte body is dispatched in the same call that completed
                            // the head.
                            if ((asyncState.netPkg != null) && (asyncState.pkgBufferSize == (4 + asyncState.netPkg.body.Length)))
                            {
                                if (this.m_processCallback != null)
                                {
                                    this.m_processCallback(asyncState.netPkg);
                                }
                                // Reset returns to RECV_HEAD with the count at 0 and drops the
                                // package, so the read below starts the next head at offset 0.
                                asyncState.Reset();
                            }
                            // One read is posted after every non-empty read, so exactly one
                            // receive is pending per connection while data keeps flowing.
                            this.ProcessRecv(socket, asyncState);
                        }
                    }
                }
                catch (System.Net.Sockets.SocketException exception) when (exception.SocketErrorCode != SocketError.OperationAborted)
                {
                    // OperationAborted is filtered out here and falls to the silent handler below,
                    // together with the other closed-socket cases.
                    this.NetworkChanged(NetWorkState.ERROR);
                    Debug.LogError($"{(int) exception.SocketErrorCode}{exception.Message},trace={exception.StackTrace}");
                }
                catch (Exception exception) when (exception is ObjectDisposedException || exception is System.Net.Sockets.SocketException)
                {
                    // The socket was closed (Reconnect) after the check above, which disposes it or
                    // aborts its pending read: like a replaced socket's callback, this read is dropped.
                }
            }
        }

        private void ProcessRecv(System.Net.Sockets.Socket socket, RecvObject recvObj)
        {
            DelegateBridge bridge = __Hotfix0_ProcessRecv;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp42(this, socket, recvObj);
            }
            else if (recvObj.status == SessionStatus.RECV_HEAD)
            {
                // Example: after 3 head bytes, this asks for 1 more at offset 3 of the head
                // buffer.
                socket.BeginReceive(recvObj.pkgHeadBuffer, recvObj.pkgBufferSize, 4 - recvObj.pkgBufferSize, SocketFlags.None, new AsyncCallback(this.ReceiveCallback), recvObj);
            }
            else if (recvObj.status == SessionStatus.RECV_BODY)
            {
                // The body offset is the count minus the 4 head bytes; example: a 10-byte body
                // with 6 body bytes received (count 10) asks for 4 more at offset 6.
                socket.BeginReceive(recvObj.netPkg.body, recvObj.pkgBufferSize - 4, (recvObj.netPkg.body.Length + 4) - recvObj.pkgBufferSize, SocketFlags.None, new AsyncCallback(this.ReceiveCallback), recvObj);
            }
        }

        /// <summary>
        /// Per-connection receive state passed through every BeginReceive as its async state, so
        /// one object carries the partial head, the partial package and the byte count between
        /// callbacks.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        private class RecvObject
        {
            public System.Net.Sockets.Socket socket;
            /// <summary>
            /// Defaults to RECV_HEAD, the first enum member.
            /// </summary>
            public SessionStatus status;
            public int pkgBufferSize;
            /// <summary>
            /// Reused for every head; all 4 bytes are rewritten before each parse, so Reset need
            /// not clear it.
            /// </summary>
            public byte[] pkgHeadBuffer = new byte[4];
            public NetPackage netPkg;
            private static DelegateBridge _c__Hotfix0_ctor;
            private static DelegateBridge __Hotfix0_Reset;

            public RecvObject()
            {
                DelegateBridge bridge = _c__Hotfix0_ctor;
                if (bridge != null)
                {
                    bridge.__Gen_Delegate_Imp4(this);
                }
            }

            public void Reset()
            {
                DelegateBridge bridge = __Hotfix0_Reset;
                if (bridge != null)
                {
                    bridge.__Gen_Delegate_Imp4(this);
                }
                else
                {
                    this.status = SessionStatus.RECV_HEAD;
                    this.pkgBufferSize = 0;
                    this.netPkg = null;
                }
            }
        }

        /// <summary>
        /// Receive phase: reading the 4-byte head, or reading the body whose length that head
        /// announced.
        /// </summary>
        [Hotfix(HotfixFlag.Stateless)]
        private enum SessionStatus
        {
            RECV_HEAD,
            RECV_BODY
        }
    }
}
