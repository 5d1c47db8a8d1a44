using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's message bus: listeners of a MsgDef get the Hashtable sent with it, in the order they
/// were added. A listener that throws is logged and the others still run.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public static class MsgManager
{
    private static readonly Dictionary<MsgDef, Action<Hashtable>> m_listeners = new Dictionary<MsgDef, Action<Hashtable>>();

    public static void AddListner(MsgDef msg, Action<Hashtable> listener)
    {
        Action<Hashtable> list;
        m_listeners.TryGetValue(msg, out list);
        m_listeners[msg] = list + listener;
    }

    public static void RemoveListen(MsgDef msg, Action<Hashtable> listener)
    {
        Action<Hashtable> list;
        if (m_listeners.TryGetValue(msg, out list))
            m_listeners[msg] = list - listener;
    }

    public static void BroadCast(MsgDef msg, Hashtable param)
    {
        Action<Hashtable> list;
        if (!m_listeners.TryGetValue(msg, out list) || list == null)
            return;
        foreach (Action<Hashtable> listener in list.GetInvocationList())
        {
            try
            {
                listener(param);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}
