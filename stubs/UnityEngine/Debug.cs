// Stand-in for the Unity engine (namespace UnityEngine): Debug writes to the console.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public static class Debug
    {
        /// <summary>Called with each error and exception that is logged (a stand-in hook for tests).</summary>
        public static event Action<string> onError;

        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        /// <summary>
        /// The context object is ignored here, while Unity uses it to highlight that object when
        /// the message is selected in the Console.
        /// </summary>
        public static void Log(object message, Object context)
        {
            Log(message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Log(string.Format(format, args));
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogWarning(object message, Object context)
        {
            LogWarning(message);
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            LogWarning(string.Format(format, args));
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
            onError?.Invoke(Convert.ToString(message));
        }

        public static void LogError(object message, Object context)
        {
            LogError(message);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            LogError(string.Format(format, args));
        }

        public static void LogException(Exception exception)
        {
            LogError(exception);
        }

        /// <summary>
        /// Both DrawLine overloads draw nothing in this stub; Unity draws the line in the Scene
        /// view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
        {
        }
    }
}
