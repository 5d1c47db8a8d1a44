// Stand-in for the game's server: starts StandInServer on this machine and runs until the process is
// stopped. Settings: --http PORT (web gate), --tcp PORT (game server),
// --heartbeat SECONDS (0: none), --replies FILE (default: the GAMESERVER_REPLIES environment
// variable): a JSON object that names, by request type, fields to set in its reply, e.g.
// {"C2S_Msg_GetSpriteSceneBaseInfo_Req": {"SpriteTrainerLv": 1, "SpList": [{"UID": 1, "Gid": 800001, "Lv": 1}]}};
// an array of such objects answers successive requests of that type, the last one repeating.
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int http = 8080, tcp = 9000;
            float heartbeat = 30f;
            string replies = Environment.GetEnvironmentVariable("GAMESERVER_REPLIES");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--http") http = int.Parse(args[i + 1]);
                else if (args[i] == "--tcp") tcp = int.Parse(args[i + 1]);
                else if (args[i] == "--heartbeat") heartbeat = float.Parse(args[i + 1], System.Globalization.CultureInfo.InvariantCulture);
                else if (args[i] == "--replies") replies = args[i + 1];
                else
                {
                    Console.Error.WriteLine("usage: GameServer [--http PORT] [--tcp PORT] [--heartbeat SECONDS] [--replies FILE]");
                    return 2;
                }
            }
            using (var server = new StandInServer(http, tcp, heartbeat))
            {
                server.Log = Console.WriteLine;
                if (!string.IsNullOrEmpty(replies))
                    LoadReplies(server, File.ReadAllText(replies));
                Console.WriteLine("game server stand-in: http 127.0.0.1:{0}, tcp 127.0.0.1:{1}", server.HttpPort, server.TcpPort);
                var done = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => done.Set();
                done.Wait();
            }
            return 0;
        }

        private static readonly JsonSerializerOptions s_json = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };

        /// <summary>
        /// Each request type named in the JSON gets its reply's named fields set to the values given;
        /// an array of such objects gives one to each reply in turn, the last one repeating.
        /// </summary>
        private static void LoadReplies(StandInServer server, string json)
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
