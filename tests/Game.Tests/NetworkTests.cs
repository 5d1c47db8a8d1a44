/*
 * Integration tests for the client network layer, with real loopback sockets on ports the OS
 * picks. One test drives the shared NetManager against a StandInServer. The others accept a raw
 * TcpClient and hand-write frames to check framing, the handling of unknown commands and the
 * connection-state callbacks. RunUntil steps Engine frames so callbacks fire on the test thread,
 * and each test removes its handlers from the static events before it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CSProto;
using GameServer;
using UnityEngine;
using Xunit;
using ZENRIREN.Network;
using ZENRIREN.Network.Core;

namespace Game.Tests
{
    public class NetworkTests
    {
        /// <summary>Runs frames (with a little real time for the sockets) until the condition holds.</summary>
        private static void RunUntil(Func<bool> done)
        {
            // Checks the condition before each frame, for at most 200 rounds of a 10 ms sleep and
            // one Engine frame, so a wait gives up after about 2 s of sleeping plus frame time;
            // the final assert then reports the timeout.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Thread.Sleep(10);
                Engine.RunFrame();
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Builds the bytes a server would send for one command: NetPackage.Init sets the header
        /// from the command (narrowed to ushort) and the body, and ToBytes gives the wire form.
        /// </summary>
        private static byte[] Frame(int cmd, byte[] body)
        {
            var pkg = new NetPackage();
            pkg.Init((ushort)cmd, body);
            return pkg.ToBytes();
        }

        private static NetManager Net()
        {
            // Makes sure a SyncEventHelper singleton exists before the shared NetManager is used,
            // adding one on a new GameObject only when the instance is null.
            if (MonoSingleton<SyncEventHelper>.Instance == null)
                new GameObject("SyncEventHelper").AddComponent<SyncEventHelper>();
            return NetManager.Instance;
        }

        [Fact]
        public void RequestReachesServerAndReplyReachesTheModelsListener()
        {
            using (var server = new StandInServer(0, 0))
            {
                // Null means no reply has arrived yet, which is what RunUntil waits on; the
                // handler stores the reply's success flag.
                bool? renamed = null;
                Action<bool, string> onRename = (ok, err) => renamed = ok;
                RoleModel.RenameRoleOver += onRename;
                try
                {
                    Net().Connect("127.0.0.1", server.TcpPort);
                    Net().SendPkg(new C2S_Msg_RenameRole_Req { NewName = "Rose" });
                    RunUntil(() => renamed != null);
                }
                finally
                {
                    // RenameRoleOver is static, so the handler is removed even after a failed
                    // wait, or it would still fire in later tests.
                    RoleModel.RenameRoleOver -= onRename;
                }
                Assert.True(renamed);
                Assert.Equal("Rose", Singleton<PlayerData>.Instance.role.nickName);
                // Single also proves the client sent exactly one rename request.
                Assert.Equal("Rose", server.Received.OfType<C2S_Msg_RenameRole_Req>().Single().NewName);
            }
        }

        [Fact]
        public void FramesSplitOrJoinedOnTheWireArriveWhole()
        {
            // Port 0 lets the OS choose a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new ClientNet();
            client.Init("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, s => { });
            client.Connect();
            // Blocks until the client's Connect reaches the listener; the accepted socket plays
            // the server side.
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                NetworkStream stream = peer.GetStream();
                byte[] first = Frame((int)S2C_Msg.RenameRole_Ret, ProtoHelper.Encode(new S2C_Msg_RenameRole_Ret { bSucc = true, NewName = "Lily" }));
                // Only the first 3 bytes of the frame are sent; after 100 ms nothing may be
                // popped, so a partial frame must stay buffered rather than come out as a packet.
                stream.Write(first, 0, 3);
                stream.Flush();
                Thread.Sleep(100);
                Assert.Null(client.PopReceive());
                byte[] second = Frame((int)S2C_Msg.Heartbeat_Req, new byte[0]);
                // The rest of the first frame and the whole second frame go in a single write, so
                // one read can hold the end of one packet and all of the next.
                stream.Write(first.Skip(3).Concat(second).ToArray());

                NetPackage a = null, b = null;
                // The ?? keeps a packet once popped, and && pops b only after a exists, so the
                // packets come out in the order they were sent.
                RunUntil(() => (a = a ?? client.PopReceive()) != null && (b = b ?? client.PopReceive()) != null);
                Assert.Equal((int)S2C_Msg.RenameRole_Ret, a.head.cmd);
                Assert.Equal("Lily", ProtoHelper.Decode<S2C_Msg_RenameRole_Ret>(a.body).NewName);
                Assert.Equal((int)S2C_Msg.Heartbeat_Req, b.head.cmd);
                Assert.Empty(b.body);
            }
            client.Disconnect();
            listener.Stop();
        }

        [Fact]
        public void UnknownCommandIsDroppedAndLaterPacketsStillArrive()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            bool? renamed = null;
            Action<bool, string> onRename = (ok, err) => renamed = ok;
            RoleModel.RenameRoleOver += onRename;
            var errors = new List<string>();
            Action<string> onError = e => errors.Add(e);
            Debug.onError += onError;
            try
            {
                Net().Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    // Command 12345 has a small body so the client can skip it by its length; the
                    // known reply right behind it must still be decoded.
                    byte[] unknown = Frame(12345, new byte[] { 8, 1 });
                    byte[] known = Frame((int)S2C_Msg.RenameRole_Ret, ProtoHelper.Encode(new S2C_Msg_RenameRole_Ret { bSucc = false, ErrorMsg = "taken" }));
                    peer.GetStream().Write(unknown.Concat(known).ToArray());
                    RunUntil(() => renamed != null);
                }
            }
            finally
            {
                RoleModel.RenameRoleOver -= onRename;
                Debug.onError -= onError;
                listener.Stop();
            }
            Assert.False(renamed);
            // The dropped unknown command is expected to be reported through Debug.onError.
            Assert.NotEmpty(errors);
        }

        [Fact]
        public void ConnectionGoingAwayEndsInTheErrorState()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var states = new List<NetWorkState>();
            var client = new ClientNet();
            client.Init("127.0.0.1", port, s => { lock (states) states.Add(s); });
            client.Connect();
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                RunUntil(() => client.GetNetworkState() == NetWorkState.CONNECTED);
                // A linger of zero makes disposing the peer reset the connection instead of
                // closing it gracefully.
                peer.Client.LingerState = new LingerOption(true, 0);
            }
            listener.Stop();
            // The failure may only show up when the client writes, so a packet is queued every 20
            // ms, up to 50 times, until the state turns to ERROR.
            for (int i = 0; i < 50 && client.GetNetworkState() != NetWorkState.ERROR; i++)
            {
                var pkg = new NetPackage();
                pkg.Init(10007, ProtoHelper.Encode(new C2S_Msg_RenameRole_Req { NewName = "x" }));
                client.AddSend(pkg);
                Thread.Sleep(20);
            }
            Assert.Equal(NetWorkState.ERROR, client.GetNetworkState());
            // The callback and the test both touch the list under the same lock; Distinct keeps
            // first-seen order, so repeated reports collapse and the test checks the order in
            // which the states first appeared.
            lock (states)
                Assert.Equal(new[] { NetWorkState.CONNECTING, NetWorkState.CONNECTED, NetWorkState.ERROR }, states.Distinct());

            // The listener has been stopped, so a new connection to the same port is refused and
            // must end in ERROR as well.
            var refused = new ClientNet();
            refused.Init("127.0.0.1", port, s => { });
            refused.Connect();
            RunUntil(() => refused.GetNetworkState() == NetWorkState.ERROR);
        }
    }
}
