// Stand-in for the game's Android share plugin, the Java class com.pixelplan.share.Share, which
// AndroidShare reaches through AndroidJavaClass.CallStatic("doShare", title, text, url, imagePath).
// The plugin opens the system share sheet, which takes the app's focus until the player comes
// back. Here the share is kept in a list that can be read back (PixelplanShare.Shares), and the
// app loses its focus and gets it back on the next frame, as when the sheet is closed.
using System.Collections.Generic;
using UnityEngine;

public static class PixelplanShare
{
    public const string ClassName = "com.pixelplan.share.Share";

    /// <summary>One share as the plugin was given it.</summary>
    public sealed class Share
    {
        public string title;
        public string text;
        public string url;
        public string imagePath;
    }

    public static readonly List<Share> Shares = new List<Share>();

    /// <summary>A static call on the Java class.</summary>
    public static void CallStatic(string methodName, object[] args)
    {
        if (methodName != "doShare" || args == null || args.Length < 4)
            return;
        Shares.Add(new Share { title = args[0] as string, text = args[1] as string, url = args[2] as string, imagePath = args[3] as string });
        Debug.Log("[PixelplanShare] doShare " + args[0] + " " + args[3]);
        Engine.SendApplicationMessage("OnApplicationFocus", false);
        Engine.RunOnMainThread(() => Engine.SendApplicationMessage("OnApplicationFocus", true));
    }
}
