using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using GameServer;

namespace Game.Tests
{
    /// <summary>
    /// One run of the game as a player has it: the stand-in server in this process, and the host in
    /// a process of its own with its own persistent-data folder, driven through standard input.
    /// </summary>
    public sealed class GameSession : IDisposable
    {
        private readonly Process m_host;
        private readonly StringBuilder m_output = new StringBuilder();
        private readonly AutoResetEvent m_done = new AutoResetEvent(false);

        public readonly StandInServer Server;
        public readonly string DataPath;

        public GameSession(StandInServer server = null, string dataPath = null)
        {
            Server = server ?? new StandInServer(0, 0);
            // Each session gets a fresh folder, so saved data carries over only when a path is
            // passed in.
            DataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "game-session-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("dotnet", "Host.dll --speed 10 --data " + DataPath)
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                StandardOutputEncoding = Encoding.UTF8,
            };
            // The host's plain-HTTP requests go through the in-process server as a proxy.
            // https_proxy and no_proxy are dropped so inherited settings cannot route around it.
            start.Environment["http_proxy"] = "http://127.0.0.1:" + Server.HttpPort;
            start.Environment["HTTP_PROXY"] = "http://127.0.0.1:" + Server.HttpPort;
            start.Environment.Remove("https_proxy");
            start.Environment.Remove("no_proxy");
            m_host = Process.Start(start);
            // Both streams feed one buffer, so errors show up in Output and in timeout messages.
            m_host.OutputDataReceived += (s, e) => Received(e.Data);
            m_host.ErrorDataReceived += (s, e) => Received(e.Data);
            m_host.BeginOutputReadLine();
            m_host.BeginErrorReadLine();
        }

        private void Received(string line)
        {
            // Null marks the end of a stream.
            if (line == null)
                return;
            lock (m_output)
                m_output.AppendLine(line);
            // Every command ends with a "> done" line, which releases the wait in Do.
            if (line.StartsWith("> done"))
                m_done.Set();
        }

        /// <summary>Everything the host has printed so far.</summary>
        public string Output
        {
            get { lock (m_output) return m_output.ToString(); }
        }

        /// <summary>Sends one command and returns what the host printed while carrying it out.</summary>
        public string Do(string command)
        {
            int from;
            // Output from this length on belongs to this command.
            lock (m_output)
                from = m_output.Length;
            m_host.StandardInput.WriteLine(command);
            m_host.StandardInput.Flush();
            // This limit is in real time, not game time.
            if (!m_done.WaitOne(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("host did not finish: " + command + "\n" + Output);
            lock (m_output)
                return m_output.ToString(from, m_output.Length - from);
        }

        public string Screen()
        {
            return Do("screen");
        }

        public string Wait(float seconds)
        {
            return Do("wait " + seconds.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>Runs frames until the screen shows the text, or fails after the given game time.</summary>
        public string WaitFor(string text, float seconds = 20f)
        {
            // Each pass looks at the screen once, then runs 0.5 s of game time.
            for (float t = 0f; t < seconds; t += 0.5f)
            {
                string screen = Screen();
                if (screen.Contains(text))
                    return screen;
                Wait(0.5f);
            }
            throw new Exception("never showed '" + text + "'\n" + Output);
        }

        public void Dispose()
        {
            try
            {
                // Asks the host to quit and kills it after 5 s. Errors here are ignored so that
                // the server is always disposed.
                if (!m_host.HasExited)
                {
                    m_host.StandardInput.WriteLine("quit");
                    m_host.StandardInput.Flush();
                    if (!m_host.WaitForExit(5000))
                        m_host.Kill();
                }
            }
            catch (Exception)
            {
            }
            Server.Dispose();
        }
    }
}
