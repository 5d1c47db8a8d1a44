using System;

namespace Host
{
    /// <summary>
    /// Plays Unity's part for the game. The start component (GameStart) and the frame loop are
    /// not in the build yet, so for now it only says so.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("host: the game's start is not in the build yet");
            return 0;
        }
    }
}
