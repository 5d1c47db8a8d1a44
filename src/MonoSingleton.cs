/*
 * Holds a static reference to the most recently awakened T, which stays null until some instance
 * wakes.
 */
using UnityEngine;

/**
 * 
 *  MonoBehaviour 单例模式
 * 
 */

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    private static T m_instance;

    public static T Instance
    {
        get
        {
            return m_instance;
        }
    }

    protected virtual void Awake()
    {
        if (m_instance != null)
        {
            // Only the older component is destroyed; its GameObject stays.
            Destroy(m_instance);
        }

        m_instance = this as T;
    }
 
}
