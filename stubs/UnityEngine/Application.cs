// Stand-in for the Unity engine (namespace UnityEngine): Application's paths and settings.
// dataPath and streamingAssetsPath lie under the program's Assets/ folder; persistentDataPath is a
// writable folder that Engine.persistentDataPath (or the PERSISTENT_DATA_PATH variable) can move.
using System;
using System.IO;

namespace UnityEngine
{
    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public static class Application
    {
        public static string dataPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Assets"); }
        }

        public static string streamingAssetsPath
        {
            get { return Path.Combine(dataPath, "StreamingAssets"); }
        }

        public static string persistentDataPath
        {
            get
            {
                string path = Engine.persistentDataPath;
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string temporaryCachePath
        {
            get
            {
                string path = Path.Combine(persistentDataPath, "Cache");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static RuntimePlatform platform
        {
            // Fixed in this stub; Unity reports the platform actually running.
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static bool isPlaying
        {
            get { return true; }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        public static bool isMobilePlatform
        {
            get { return false; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static bool runInBackground { get; set; }

        public static string version { get; set; } = "1.0.0";

        public static bool isQuitting { get; private set; }

        public static string lastOpenedURL { get; private set; }

        public static void Quit()
        {
            // Unity's Quit shuts the player down; here only the flag is set and OnApplicationQuit
            // sent, and the program keeps running.
            isQuitting = true;
            Engine.SendApplicationMessage("OnApplicationQuit");
        }

        public static void OpenURL(string url)
        {
            // Only recorded and logged; Unity opens the URL in a browser.
            lastOpenedURL = url;
            Debug.Log("OpenURL " + url);
        }
    }
}
