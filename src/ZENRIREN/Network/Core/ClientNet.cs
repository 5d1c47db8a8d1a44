using System;
using System.Collections.Generic;

namespace ZENRIREN.Network.Core
{
    /// <summary>
    /// The client NetManager drives: SocketNet's connection, with a queue of packets to send that
    /// waits until the socket is connected, and a queue of received packets that NetManager pops
    /// on the main thread.
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless), XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public class ClientNet : SocketNet
    {
        private readonly Queue<NetPackage> m_sendQueue = new Queue<NetPackage>();
        private readonly Queue<NetPackage> m_recvQueue = new Queue<NetPackage>();
        private Action<NetWorkState> m_stateCallback;

        public ClientNet() : base(string.Empty, 0, null)
        {
        }

        public void Init(string ip, int port, Action<NetWorkState> network)
        {
            m_stateCallback = network;
            Init(ip, port, OnReceive, OnNetworkChanged);
        }

        private void OnReceive(NetPackage pkg)
        {
            lock (m_recvQueue)
            {
                m_recvQueue.Enqueue(pkg);
            }
        }

        private void OnNetworkChanged(NetWorkState state)
        {
            if (state == NetWorkState.CONNECTED)
            {
                FlushSend();
            }
            if (m_stateCallback != null)
            {
                m_stateCallback(state);
            }
        }

        /// <summary>
        /// Sends at once when connected; otherwise the packet waits for the connection.
        /// </summary>
        public void AddSend(NetPackage pkg)
        {
            lock (m_sendQueue)
            {
                m_sendQueue.Enqueue(pkg);
            }
            if (GetNetworkState() == NetWorkState.CONNECTED)
            {
                FlushSend();
            }
        }

        private void FlushSend()
        {
            lock (m_sendQueue)
            {
                while (m_sendQueue.Count > 0)
                {
                    Send(m_sendQueue.Dequeue());
                }
            }
        }

        /// <summary>
        /// The oldest received packet, or null when none is waiting.
        /// </summary>
        public NetPackage PopReceive()
        {
            lock (m_recvQueue)
            {
                return m_recvQueue.Count > 0 ? m_recvQueue.Dequeue() : null;
            }
        }

        public void Reconnect()
        {
            Connect();
        }

        public void Disconnect()
        {
            UnInit();
        }

        public void ClearAll()
        {
            lock (m_sendQueue)
            {
                m_sendQueue.Clear();
            }
            lock (m_recvQueue)
            {
                m_recvQueue.Clear();
            }
        }
    }
}
