/*
 * Creates on demand one GameObject named PlatformBridge, kept across scene loads while playing,
 * and attaches components to it so that the platform helper classes share that single host.
 */
using FENSALIXGameHall;
using System;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class PlatformBridge : MonoBehaviour
{
    private static GameObject m_gameObject;

    public static GameObject gameObj => 
        GetGameObj();

    public static void Init()
    {
        AddMisComponet<PlatformBridge>();
    }

    public static GameObject GetGameObj()
    {
        // Unity's overloaded null check also treats a destroyed object as null, so a new host is
        // created if the old one was destroyed.
        if (m_gameObject == null)
        {
            m_gameObject = new GameObject("PlatformBridge");
            // DontDestroyOnLoad is called only in play mode, so it is skipped when this runs in
            // the editor outside play.
            if (Application.isPlaying)
            {
                UnityEngine.Object.DontDestroyOnLoad(m_gameObject);
            }
        }
        return m_gameObject;
    }

    public static T AddMisComponet<T>() where T: Component
    {
        T component = gameObj.GetComponent<T>();
        // An existing component of type T is returned when present, so repeated calls never add a
        // second one.
        if (component == null)
        {
            component = gameObj.AddComponent<T>();
        }
        return component;
    }

    private void PostBug(string msg)
    {
        Debug.LogError(msg);
    }

    private void OnNativeShareSuccess(string result)
    {
    }

    private void OnNativeShareCancel(string result)
    {
    }

    private string GetRoleStatusMP4Path(string data) => 
        SolmeMexMaster.GetRoleStatusMP4Path();
}
