// Stand-in for the game's server: starts StandInServer on this machine and runs until the process is
// stopped. Settings: --http PORT (web gate), --tcp PORT (game server),
// --heartbeat SECONDS (0: none), --replies FILE (default: the GAMESERVER_REPLIES environment
// variable): a JSON object that names, by request type, fields to set in its reply, e.g.
// {"C2S_Msg_GetSpriteSceneBaseInfo_Req": {"SpriteTrainerLv": 1, "SpList": [{"UID": 1, "Gid": 800001, "Lv": 1}]}};
// an array of such objects answers successive requests of that type, the last one repeating
// (world.json beside this file is a role's world for every job);
// --apk FILE (the version check answers with a forced update to that file), --bundle FILE
// (ResUpdateInfo.json lists that file as a changed bundle holding one asset named as the file less
// its extension). Its console (standard input) takes "push S2C_Msg_X {JSON fields}", which sends
// that message to the connected game, and "drop", which closes the game's connection.
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int http = 8080, tcp = 9000;
            float heartbeat = 30f;
            string replies = Environment.GetEnvironmentVariable("GAMESERVER_REPLIES"), apk = null, bundle = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--http") http = int.Parse(args[i + 1]);
                else if (args[i] == "--tcp") tcp = int.Parse(args[i + 1]);
                else if (args[i] == "--heartbeat") heartbeat = float.Parse(args[i + 1], System.Globalization.CultureInfo.InvariantCulture);
                else if (args[i] == "--replies") replies = args[i + 1];
                else if (args[i] == "--apk") apk = args[i + 1];
                else if (args[i] == "--bundle") bundle = args[i + 1];
                else
                {
                    Console.Error.WriteLine("usage: GameServer [--http PORT] [--tcp PORT] [--heartbeat SECONDS] [--replies FILE] [--apk FILE] [--bundle FILE]");
                    return 2;
                }
            }
            using (var server = new StandInServer(http, tcp, heartbeat))
            {
                server.Log = Console.WriteLine;
                if (!string.IsNullOrEmpty(replies))
                    LoadReplies(server, File.ReadAllText(replies));
                if (apk != null)
                    ServeApk(server, apk);
                if (bundle != null)
                    ServeBundle(server, bundle);
                Console.WriteLine("game server stand-in: http 127.0.0.1:{0}, tcp 127.0.0.1:{1}", server.HttpPort, server.TcpPort);
                var done = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => done.Set();
                new Thread(() =>
                {
                    string line;
                    while ((line = Console.ReadLine()) != null)
                        Command(server, line);
                }) { IsBackground = true }.Start();
                done.Wait();
            }
            return 0;
        }

        private static readonly JsonSerializerOptions s_json = new JsonSerializerOptions
        {
            IncludeFields = true, PropertyNameCaseInsensitive = true, Converters = { new JsonStringEnumConverter() },
        };

        /// <summary>A console line: "push S2C_Msg_X {JSON fields}" sends that message to the game, "drop" closes its connection.</summary>
        public static void Command(StandInServer server, string line)
        {
            string[] parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            Type type = parts.Length >= 2 && parts[0] == "push" ? typeof(CSProto.S2C_Msg).Assembly.GetType("CSProto." + parts[1]) : null;
            try
            {
                if (type != null)
                    server.Push(JsonSerializer.Deserialize(parts.Length > 2 ? parts[2] : "{}", type, s_json));
                else if (line.Trim() == "drop")
                    server.DropClients();
                else if (parts.Length > 0)
                    Console.WriteLine("console: push S2C_Msg_X {JSON fields} | drop");
            }
            catch (JsonException e)
            {
                Console.WriteLine("console: " + e.Message);
            }
        }

        /// <summary>--apk FILE: the version check answers with a forced update to that file.</summary>
        public static void ServeApk(StandInServer server, string file)
        {
            server.Files[Path.GetFileName(file)] = File.ReadAllBytes(file);
            server.UpdateApk = Path.GetFileName(file);
        }

        /// <summary>--bundle FILE: ResUpdateInfo.json lists that file as a changed bundle, with its MD5, holding one asset named as the file less its extension.</summary>
        public static void ServeBundle(StandInServer server, string file)
        {
            string name = Path.GetFileName(file), asset = Path.GetFileNameWithoutExtension(file);
            byte[] bytes = File.ReadAllBytes(file);
            server.Files[name] = bytes;
            server.ResUpdateInfo = JsonSerializer.Serialize(new
            {
                timestamp = 1, platform = "Android", version = "1", lastWriteTime = "", absInfo = new[]
                {
                    new
                    {
                        bundleName = asset, md5 = StandInServer.Md5(bytes),
                        size = bytes.Length, assetType = (int)ZENRIREN.ABHotUpdate.AssetsType.Must, relativePath = name, lastWritTime = "", dependentBundles = new string[0],
                        assetsInfo = new[] { new { assetPath = asset, bundleRelativePath = name } }, bDown = false,
                    },
                },
            });
        }

        /// <summary>
        /// Each request type named in the JSON gets its reply's named fields set to the values given;
        /// an array of such objects gives one to each reply in turn, the last one repeating.
        /// </summary>
        public static void LoadReplies(StandInServer server, string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                foreach (JsonProperty request in doc.RootElement.EnumerateObject())
                {
                    var turns = new System.Collections.Generic.List<string>();
                    if (request.Value.ValueKind == JsonValueKind.Array)
                        foreach (JsonElement e in request.Value.EnumerateArray())
                            turns.Add(e.GetRawText());
                    else
                        turns.Add(request.Value.GetRawText());
                    int turn = 0;
                    server.Replies[request.Name] = (req, reply) =>
                    {
                        string fields = turns[Math.Min(turn++, turns.Count - 1)];
                        using (JsonDocument values = JsonDocument.Parse(fields))
                        {
                            foreach (JsonProperty f in values.RootElement.EnumerateObject())
                            {
                                FieldInfo field = reply.GetType().GetField(f.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                                if (field != null)
                                    field.SetValue(reply, JsonSerializer.Deserialize(f.Value.GetRawText(), field.FieldType, s_json));
                            }
                        }
                    };
                }
            }
        }
    }
}
