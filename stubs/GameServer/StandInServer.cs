// Stand-in for the game's server, on 127.0.0.1. It has no game rules.
// - The web gate (HTTP, reached through the client's proxy setting): Common/GetVaildServer answers
//   127.0.0.1 and the TCP port; Version/GetNotice, Version/GetVersionInfo (no update needed unless
//   UpdateApk names a file it serves), Version/HotFixUpdateInfo
//   (with a ResUpdateInfo.json that lists no bundle), the sign-in paths (Visitors/Login, QQ/Login,
//   WeChat/Login, SMS/Login: an account made from what they are given) and IOS/VerifyOrder; and the
//   time services (game/time, api/time, cgi-bin/cgi_svrtime) with its clock.
// - The game server (TCP frames: 2-byte body length, 2-byte command, protobuf body, as the client's
//   NetPackage writes them): each C2S_Msg_X_Req is decoded with the project's message classes and
//   answered with S2C_Msg_X_Ret, filled from the request's same-named fields and marked successful.
//   It keeps only the accounts it registered and the roles it created. It sends the heartbeat
//   request on a period, and takes the client's heartbeat reply.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using CSProto;
using ZENRIREN.Network;
using ZENRIREN.Network.Core;

namespace GameServer
{
    public class StandInServer : IDisposable
    {
        private readonly TcpListener m_http;
        private readonly TcpListener m_tcp;
        private readonly float m_heartbeat;
        private readonly CancellationTokenSource m_stop = new CancellationTokenSource();
        private readonly List<Session> m_sessions = new List<Session>();
        private readonly Dictionary<string, string> m_accounts = new Dictionary<string, string>();
        private readonly Dictionary<string, C2S_Msg_CreateNewRole_Req> m_roles = new Dictionary<string, C2S_Msg_CreateNewRole_Req>();
        private readonly List<object> m_received = new List<object>();
        private readonly List<string> m_httpPaths = new List<string>();

        public Action<string> Log = s => { };

        /// <summary>Text of the public notice that Version/GetNotice hands out.</summary>
        public string Notice = "Welcome to the garden.";

        /// <summary>Paths answered with HTTP 500 this many more times (for error paths).</summary>
        public readonly Dictionary<string, int> FailNext = new Dictionary<string, int>();

        /// <summary>
        /// What a test makes the server answer: by request type name (e.g. "C2S_Msg_GetPostcard_Req"),
        /// called with the request and the echoed reply before the reply goes out.
        /// </summary>
        public readonly Dictionary<string, Action<object, object>> Replies = new Dictionary<string, Action<object, object>>();

        /// <summary>Files served under /Res/ (name to bytes), besides ResUpdateInfo.json.</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        /// <summary>
        /// The name of a file in Files that Version/GetVersionInfo offers as a needed app update (at
        /// its /Res/ address, with its MD5); null by default: no update is needed.
        /// </summary>
        public string UpdateApk;

        /// <summary>
        /// The clock of the time services the client asks (game/time: milliseconds since 1970;
        /// api/time and cgi-bin/cgi_svrtime: local date and time as text); now by default.
        /// </summary>
        public Func<DateTime> Now = () => DateTime.Now;

        /// <summary>The list of bundles that ResUpdateInfo.json names; none by default.</summary>
        public string ResUpdateInfo = "{\"timestamp\":0,\"platform\":\"Android\",\"version\":\"1\",\"lastWriteTime\":\"\",\"absInfo\":[]}";

        public StandInServer(int httpPort, int tcpPort, float heartbeatSeconds = 0f)
        {
            m_heartbeat = heartbeatSeconds;
            m_http = new TcpListener(IPAddress.Loopback, httpPort);
            m_tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            m_http.Start();
            m_tcp.Start();
            Task.Run(() => AcceptLoop(m_http, ServeHttp));
            Task.Run(() => AcceptLoop(m_tcp, ServeTcp));
        }

        public int HttpPort { get { return ((IPEndPoint)m_http.LocalEndpoint).Port; } }
        public int TcpPort { get { return ((IPEndPoint)m_tcp.LocalEndpoint).Port; } }

        /// <summary>Every message decoded from a client, in order.</summary>
        public List<object> Received
        {
            get { lock (m_received) return new List<object>(m_received); }
        }

        /// <summary>Every HTTP path asked for, in order.</summary>
        public List<string> HttpPaths
        {
            get { lock (m_httpPaths) return new List<string>(m_httpPaths); }
        }

        /// <summary>Sends a server message (a notify) to every connected client.</summary>
        public void Push(object message)
        {
            lock (m_sessions)
                foreach (Session s in m_sessions)
                    s.Send(message);
        }

        /// <summary>Closes every client connection, as a server going away would.</summary>
        public void DropClients()
        {
            lock (m_sessions)
            {
                foreach (Session s in m_sessions)
                    s.client.Close();
                m_sessions.Clear();
            }
        }

        public void Dispose()
        {
            m_stop.Cancel();
            m_http.Stop();
            m_tcp.Stop();
            DropClients();
        }

        private async Task AcceptLoop(TcpListener listener, Func<TcpClient, Task> serve)
        {
            while (!m_stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync(m_stop.Token);
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(async () =>
                {
                    try
                    {
                        await serve(client);
                    }
                    catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
                    {
                    }
                    catch (Exception e)
                    {
                        Log("server error: " + e);
                    }
                });
            }
        }

        // ---------------------------------------------------------------- HTTP

        private async Task ServeHttp(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var head = new StringBuilder();
                var one = new byte[1];
                // The head is read one byte at a time up to the blank line. After it, the body is
                // read only by its Content-Length header, so a request body sent in chunks, which
                // HTTP/1.1 allows, is not read here.
                while (!head.ToString().EndsWith("\r\n\r\n"))
                {
                    if (await stream.ReadAsync(one, 0, 1) == 0)
                        return;
                    head.Append((char)one[0]);
                }
                string[] lines = head.ToString().Split("\r\n");
                string target = lines[0].Split(' ')[1];
                int length = 0;
                foreach (string line in lines)
                    if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        length = int.Parse(line.Substring(15).Trim());
                var body = new byte[length];
                for (int read = 0; read < length;)
                {
                    int n = await stream.ReadAsync(body, read, length - read);
                    if (n == 0)
                        break;
                    read += n;
                }
                string path = target.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(target).AbsolutePath : target.Split('?')[0];
                path = path.TrimStart('/');
                lock (m_httpPaths)
                    m_httpPaths.Add(path);
                Log("http " + path);
                int status = 200;
                byte[] reply;
                lock (FailNext)
                {
                    int left;
                    if (FailNext.TryGetValue(path, out left) && left > 0)
                    {
                        FailNext[path] = left - 1;
                        status = 500;
                    }
                }
                reply = status == 200 ? Gate(path, Encoding.UTF8.GetString(body)) : null;
                if (reply == null)
                {
                    status = status == 200 ? 404 : status;
                    reply = Encoding.UTF8.GetBytes(status == 404 ? "Not Found" : "Internal Server Error");
                }
                // Every answer, JSON ones included, is labelled text/plain and closes the
                // connection after one exchange, whereas an HTTP/1.1 server by default keeps the
                // connection open for further requests.
                string header = "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error")
                    + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n";
                byte[] h = Encoding.ASCII.GetBytes(header);
                await stream.WriteAsync(h, 0, h.Length);
                await stream.WriteAsync(reply, 0, reply.Length);
            }
        }

        private static string Field(string json, string name)
        {
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json))
                {
                    JsonElement e;
                    if (doc.RootElement.ValueKind == JsonValueKind.Object && doc.RootElement.TryGetProperty(name, out e))
                        return e.ValueKind == JsonValueKind.String ? e.GetString() : e.ToString();
                }
            }
            catch (JsonException)
            {
            }
            return null;
        }

        private static byte[] Json(object value)
        {
            return JsonSerializer.SerializeToUtf8Bytes(value);
        }

        private static string Md5(string text)
        {
            return Md5(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>The MD5 of the bytes in lower-case hex, as the game compares it.</summary>
        public static string Md5(byte[] bytes)
        {
            return Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant();
        }

        /// <summary>Registers (once) an account made from a sign-in's own id, and hands it out.</summary>
        private byte[] SignIn(string prefix, string id)
        {
            if (string.IsNullOrEmpty(id))
                return Json(new Dictionary<string, object> { { "bSucc", false }, { "ErrorMsg", "no id" }, { "Account", "" }, { "Password", "" } });
            string account = prefix + id;
            string password = Md5(account);
            lock (m_accounts)
                m_accounts[account] = password;
            return Json(new Dictionary<string, object> { { "bSucc", true }, { "ErrorMsg", "" }, { "Account", account }, { "Password", password } });
        }

        private byte[] Gate(string path, string body)
        {
            switch (path)
            {
                case "Common/GetVaildServer":
                    return Json(new Dictionary<string, object> { { "IpAdress", "127.0.0.1" }, { "Port", TcpPort } });
                case "Version/GetNotice":
                    return Json(new Dictionary<string, object> { { "Notice", Notice } });
                case "Version/GetVersionInfo":
                    byte[] apk = null;
                    if (UpdateApk != null)
                        Files.TryGetValue(UpdateApk, out apk);
                    return Json(new Dictionary<string, object> { { "bNeedUpdate", apk != null }, { "UpdateUrl", apk != null ? "http://gate.pelsalia.example/Res/" + UpdateApk : "" },
                        { "ApkMd5", apk != null ? Md5(apk) : "" }, { "bLink2Store", false } });
                case "Version/HotFixUpdateInfo":
                    return Json(new Dictionary<string, object> { { "ResInfoMd5", Md5(ResUpdateInfo) }, { "ResUrl", "http://gate.pelsalia.example/Res/" } });
                case "Res/ResUpdateInfo.json":
                    return Encoding.UTF8.GetBytes(ResUpdateInfo);
                case "Visitors/Login":
                    return SignIn("v_", Field(body, "DeviceIEMI"));
                case "QQ/Login":
                    return SignIn("qq_", Field(body, "OpenId"));
                case "WeChat/Login":
                    return SignIn("wx_", Field(body, "OpenId"));
                case "SMS/Login":
                    return SignIn("sms_", Field(body, "Phone"));
                case "game/time":
                    return Encoding.UTF8.GetBytes(new DateTimeOffset(Now()).ToUnixTimeMilliseconds().ToString());
                case "api/time":
                case "cgi-bin/cgi_svrtime":
                    return Encoding.UTF8.GetBytes(Now().ToString("yyyy-MM-dd HH:mm:ss"));
                case "IOS/VerifyOrder":
                    return Encoding.UTF8.GetBytes(string.IsNullOrEmpty(Field(body, "receipt-data")) ? "Fail" : "Succ");
            }
            byte[] file;
            if (path.StartsWith("Res/") && Files.TryGetValue(path.Substring(4), out file))
                return file;
            return null;
        }

        // ---------------------------------------------------------------- TCP

        private class Session
        {
            public TcpClient client;
            public NetworkStream stream;
            public string account;
            private readonly object m_writeLock = new object();

            public void Send(object message)
            {
                int cmd = ProtoHelper.GetCmd(message.GetType().ToString());
                byte[] body = (byte[])typeof(ProtoHelper).GetMethod("Encode").MakeGenericMethod(message.GetType()).Invoke(null, new[] { message });
                var frame = new byte[NetPackageHead.HEAD_LENGTH + body.Length];
                BytesHelper.WriteUShort(0, (ushort)body.Length, frame);
                BytesHelper.WriteUShort(NetPackageHead.BODY_LENGTH_SIZE, (ushort)cmd, frame);
                BytesHelper.WriteBytes(body, 0, frame, NetPackageHead.HEAD_LENGTH, body.Length);
                lock (m_writeLock)
                {
                    try
                    {
                        stream.Write(frame, 0, frame.Length);
                    }
                    catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                    {
                    }
                }
            }
        }

        private static async Task<bool> ReadExactly(NetworkStream stream, byte[] buffer)
        {
            for (int read = 0; read < buffer.Length;)
            {
                int n = await stream.ReadAsync(buffer, read, buffer.Length - read);
                if (n == 0)
                    return false;
                read += n;
            }
            return true;
        }

        private async Task ServeTcp(TcpClient client)
        {
            var session = new Session { client = client, stream = client.GetStream() };
            lock (m_sessions)
                m_sessions.Add(session);
            Timer heartbeat = null;
            if (m_heartbeat > 0f)
                heartbeat = new Timer(_ => session.Send(new S2C_Msg_Heartbeat_Req()), null, TimeSpan.FromSeconds(m_heartbeat), TimeSpan.FromSeconds(m_heartbeat));
            try
            {
                var head = new byte[NetPackageHead.HEAD_LENGTH];
                while (await ReadExactly(session.stream, head))
                {
                    var body = new byte[BytesHelper.ReadUShort(0, head)];
                    int cmd = BytesHelper.ReadUShort(NetPackageHead.BODY_LENGTH_SIZE, head);
                    if (!await ReadExactly(session.stream, body))
                        break;
                    Type type = ProtoHelper.GetType(cmd);
                    if (type == null)
                    {
                        Log("tcp unknown command " + cmd);
                        continue;
                    }
                    object request = ProtoHelper.Decode(type, body);
                    lock (m_received)
                        m_received.Add(request);
                    Log("tcp " + type.Name);
                    object reply = Answer(session, request);
                    if (reply != null)
                        session.Send(reply);
                }
            }
            finally
            {
                heartbeat?.Dispose();
                lock (m_sessions)
                    m_sessions.Remove(session);
                client.Close();
            }
        }

        private object Answer(Session session, object request)
        {
            string name = request.GetType().FullName;
            if (!name.StartsWith("CSProto.C2S_Msg_") || !name.EndsWith("_Req"))
                return null;
            Type replyType = typeof(S2C_Msg).Assembly.GetType("CSProto.S2C_Msg_" + name.Substring(16, name.Length - 20) + "_Ret");
            if (replyType == null)
                return null;
            object reply = Activator.CreateInstance(replyType);
            CopyFields(request, reply);
            SetField(reply, "bSucc", true);
            SetField(reply, "ErrorMsg", "");
            Accounts(session, request, reply);
            FillEmpty(reply, 0);
            Action<object, object> fill;
            lock (Replies)
                Replies.TryGetValue(request.GetType().Name, out fill);
            if (fill != null)
                fill(request, reply);
            return reply;
        }

        /// <summary>What a plain server must keep: the accounts it registered (and their password changes) and the roles it created.</summary>
        private void Accounts(Session session, object request, object reply)
        {
            lock (m_accounts)
            {
                if (request is C2S_Msg_RegisterAccount_Req reg)
                {
                    bool known = m_accounts.ContainsKey(reg.Account ?? "");
                    if (!known)
                        m_accounts[reg.Account ?? ""] = reg.Password;
                    SetField(reply, "bSucc", !known);
                    SetField(reply, "ErrorMsg", known ? "account exists" : "");
                }
                else if (request is C2S_Msg_LoginAccount_Req login)
                {
                    string password;
                    bool ok = login.Account != null && m_accounts.TryGetValue(login.Account, out password) && password == login.Password;
                    session.account = ok ? login.Account : null;
                    var ret = (S2C_Msg_LoginAccount_Ret)reply;
                    ret.bSucc = ok;
                    ret.ErrorMsg = ok ? "" : "wrong account or password";
                    ret.RoleID = ok && m_roles.ContainsKey(login.Account) ? RoleId(login.Account) : -1; // -1: no role yet
                }
                else if (request is C2S_Msg_ChangePsd_Req change)
                {
                    string password;
                    bool ok = change.Account != null && m_accounts.TryGetValue(change.Account, out password) && password == change.Password;
                    if (ok)
                        m_accounts[change.Account] = change.NewPassWord;
                    SetField(reply, "bSucc", ok);
                    SetField(reply, "ErrorMsg", ok ? "" : "wrong account or password");
                }
                else if (request is C2S_Msg_CreateNewRole_Req create && session.account != null)
                {
                    m_roles[session.account] = create;
                    ((S2C_Msg_CreateNewRole_Ret)reply).RoleId = RoleId(session.account);
                }
                else if (request is C2S_Msg_GetRoleBaseInfo_Req)
                {
                    C2S_Msg_CreateNewRole_Req role;
                    if (session.account != null && m_roles.TryGetValue(session.account, out role))
                        CopyFields(role, reply);
                    else
                        SetField(reply, "bSucc", false);
                }
            }
        }

        private int RoleId(string account)
        {
            return 1 + new List<string>(m_roles.Keys).IndexOf(account);
        }

        /// <summary>Same-named fields: names that differ only in case count as one (the messages spell some both ways, Index/index).</summary>
        private static void CopyFields(object from, object to)
        {
            foreach (FieldInfo f in from.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo t = to.GetType().GetField(f.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (t != null && t.FieldType.IsAssignableFrom(f.FieldType))
                    t.SetValue(to, f.GetValue(from));
            }
        }

        private static void SetField(object target, string name, object value)
        {
            FieldInfo f = target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (f != null && f.FieldType == value.GetType())
                f.SetValue(target, value);
        }

        /// <summary>Gives empty message fields an empty message, so that nested data is present.</summary>
        private static void FillEmpty(object message, int depth)
        {
            if (depth > 3)
                return;
            foreach (FieldInfo f in message.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = f.FieldType;
                if (f.GetValue(message) != null || !t.IsClass || t == typeof(string) || t.IsArray || typeof(IList).IsAssignableFrom(t)
                    || t.GetConstructor(Type.EmptyTypes) == null || t.GetCustomAttribute<ProtoBuf.ProtoContractAttribute>() == null)
                    continue;
                object value = Activator.CreateInstance(t);
                FillEmpty(value, depth + 1);
                f.SetValue(message, value);
            }
        }
    }
}
