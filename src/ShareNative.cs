/*
 * Forwards a share request to AndroidShare with title, text, link and image path; the texture
 * argument is not passed on.
 */
using System;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless), LuaCallCSharp(GenFlag.No)]
public class ShareNative
{
    public static void DoShare(string msgTitle, string msgText, string url, Texture2D texture, string imgPath, Action<ShareStatus> shareCallback = null)
    {
        AndroidShare.DoShare(msgTitle, msgText, url, imgPath, shareCallback);
    }
}
