/*
 * Keeps the callback for an iOS image save and reports success or failure when the matching method
 * is invoked on the component hosted by PlatformBridge's shared object; each result is queued on
 * SyncEventHelper before the callback runs.
 */
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
public class IOSSaveImg2Album : MonoBehaviour
{
    private static IOSSaveImg2Album m_instance = PlatformBridge.AddMisComponet<IOSSaveImg2Album>();
    private static Action<SaveImageStatus> m_saveImgCallback;

    public static void DoSaveImage(string name, byte[] bytes, Action<SaveImageStatus> saveCallback = null)
    {
        // Only the callback is stored, and a later call replaces it, so only the latest caller
        // hears of a result.
        m_saveImgCallback = saveCallback;
    }

    private void OnNativeSaveImg2AlbumFailed()
    {
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(delegate {
            if (m_saveImgCallback != null)
            {
                m_saveImgCallback(SaveImageStatus.Failed);
            }
        });
    }

    private void OnNativeSaveImg2AlbumSucc()
    {
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(delegate {
            if (m_saveImgCallback != null)
            {
                m_saveImgCallback(SaveImageStatus.Succ);
            }
        });
    }
}
