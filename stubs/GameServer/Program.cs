// Stand-in for the game's server: starts StandInServer on this machine and runs until the process is
// stopped. Settings: --http PORT (web gate), --tcp PORT (game server),
// --heartbeat SECONDS (0: none).
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int http = 8080, tcp = 9000;
            float heartbeat = 30f;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--http") http = int.Parse(args[i + 1]);
                else if (args[i] == "--tcp") tcp = int.Parse(args[i + 1]);
                else if (args[i] == "--heartbeat") heartbeat = float.Parse(args[i + 1], System.Globalization.CultureInfo.InvariantCulture);
                else
                {
                    Console.Error.WriteLine("usage: GameServer [--http PORT] [--tcp PORT] [--heartbeat SECONDS]");
                    return 2;
                }
            }
            using (var server = new StandInServer(http, tcp, heartbeat))
            {
                server.Log = Console.WriteLine;
                Console.WriteLine("game server stand-in: http 127.0.0.1:{0}, tcp 127.0.0.1:{1}", server.HttpPort, server.TcpPort);
                var done = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => done.Set();
                done.Wait();
            }
            return 0;
        }
    }
}
