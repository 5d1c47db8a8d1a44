// Stand-in for the Unity engine (namespace UnityEngine): only what the built game files call.
// Debug writes to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
