/*
 * Keeps the share callback for iOS and turns the two result methods, invoked by name on this
 * component, into Succ or Failed for that callback through SyncEventHelper.
 */
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
public class IOSShare : MonoBehaviour
{
    private static Action<ShareStatus> m_onShareCallback;
    private static IOSShare m_instance = PlatformBridge.AddMisComponet<IOSShare>();

    public static void DoShare(string text, Texture2D texture = null, Action<ShareStatus> shareCallback = null)
    {
        // A later call replaces the stored callback, so an earlier caller is not told of its
        // result.
        m_onShareCallback = shareCallback;
        Debug.Log("NativeShare");
    }

    private void OnNativeShareSuccess(string result)
    {
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(new Action(()=>{
            Debug.Log("[IOSShare]OnNativeShareCancel : " + result);
            if (m_onShareCallback != null)
            {
                m_onShareCallback(ShareStatus.Succ);
            }
            })
        );
  
    }

    private void OnNativeShareCancel(string result)
    {
        // The queued action reads the static callback when it runs, not when it is queued, and a
        // cancelled share is reported as Failed.
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>{
            Debug.Log("[IOSShare]OnNativeShareCancel : " + result);
            if (m_onShareCallback != null)
            {
                m_onShareCallback(ShareStatus.Failed);
            }
        });
    }
}
