/*
 * Starts an Android share through a static call on a Java class and treats the app regaining focus
 * as the end of it. DoShare runs a coroutine on the component hosted by PlatformBridge's shared
 * object. The coroutine clears the focus flag, calls the native share, then waits until
 * OnApplicationFocus sets the flag true again. A request made while one is pending is logged and
 * dropped, and its callback is never called.
 */
using System;
using System.Collections;
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
public class AndroidShare : MonoBehaviour
{
    private static AndroidJavaClass m_ajc;
    private static AndroidShare m_instance;
    private static bool m_isFocus;
    private static bool m_isProcessing;
    private static Action<ShareStatus> m_onShareCallback;

    /// <summary>
    /// The static constructor runs before the first use of the class, so the Java class handle and
    /// the host component exist before DoShare needs them.
    /// </summary>
    static AndroidShare()
    {
        m_ajc = new AndroidJavaClass("com.pixelplan.share.Share");
        m_instance = PlatformBridge.AddMisComponet<AndroidShare>();
    }

    public static void DoShare(string msgTitle, string msgText, string url, string imgPath, Action<ShareStatus> shareCallback = null)
    {
        if (m_isProcessing)
        {
            Debug.Log("[ShareNative]share is processing!!!");
        }
        else
        {
            m_onShareCallback = shareCallback;
            m_instance.StartCoroutine(ShareCoroutine(msgTitle, msgText, url, imgPath));
        }
    }

    private static IEnumerator ShareCoroutine(string msgTitle, string msgText, string url, string imgPath)
    {
        m_isProcessing = true;
        m_isFocus = false;
        m_ajc.CallStatic("doShare", msgTitle, msgText, url, imgPath);
        // Returning from the share screen restores focus, and that is the only signal awaited; the
        // callback is then given Succ whatever happened on that screen.
        yield return new WaitUntil(() => m_isFocus);
        m_isProcessing = false;
        if (m_onShareCallback != null)
        {
            m_onShareCallback(ShareStatus.Succ);
        }
    }

    private void OnApplicationFocus(bool focus)
    {
        m_isFocus = focus;
    }
}
