// Stand-in for the Unity engine (namespace UnityEngine): the device side (Screen, SystemInfo,
// Input, Handheld). Nothing is drawn and the screen is touched only by Input.Tap (a host's tap):
// these keep what callers set and answer plain values; SystemInfo's device id stays the same on one machine.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static float dpi { get; set; } = 160f;
        public static bool fullScreen { get; set; } = true;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        public static string deviceName
        {
            get { return Environment.MachineName; }
        }

        public static string deviceModel
        {
            get { return "StandIn"; }
        }

        public static string operatingSystem
        {
            get { return Environment.OSVersion.ToString(); }
        }
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4,
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
        public int tapCount { get; set; }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
        public static Vector3 acceleration { get; set; }
        public static bool multiTouchEnabled { get; set; } = true;

        public static int touchCount
        {
            get { return 0; }
        }

        public static Touch GetTouch(int index)
        {
            throw new ArgumentException("Index out of bounds.");
        }

        private static int s_tapFrame = -1;

        /// <summary>Stand-in: a tap on the screen, seen as mouse button 0 going down during the next frame.</summary>
        public static void Tap()
        {
            s_tapFrame = Time.frameCount + 1;
        }

        public static bool GetMouseButton(int button) { return button == 0 && Time.frameCount == s_tapFrame; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && Time.frameCount == s_tapFrame; }
        public static bool GetMouseButtonUp(int button) { return false; }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }

        private static KeyCode s_pressedKey;
        private static int s_pressedFrame = -1;

        /// <summary>True during the frame in which the key went down (see PressKey).</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return key == s_pressedKey && s_pressedFrame == Time.frameCount;
        }

        /// <summary>Stand-in: a key press (a host's key), seen as the key going down during the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            s_pressedKey = key;
            s_pressedFrame = Time.frameCount + 1;
        }
    }

    public static class Handheld
    {
        public static int vibrations { get; private set; }

        public static void Vibrate()
        {
            vibrations++;
        }
    }
}
