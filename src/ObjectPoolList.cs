/*
 * Pool of reference objects split into an in-use list and a free list. Get reuses the most
 * recently freed object or builds one through onCreateCallback, and Free moves an object back. The
 * destroy callback receives a flag that is true when the object was in use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class ObjectPoolList<T> where T : class
{
    protected List<T> m_used = new List<T>();
    protected List<T> m_free = new List<T>();

    public Func<T> onCreateCallback = null;
    public Action<T,bool> onDestoryCallback = null;

    public T Get()
    {
        // With nothing free and no create callback, Get returns null.
        if (m_free.Count == 0)
        {
            if (onCreateCallback != null)
            {
                T temp = onCreateCallback();
                m_used.Add(temp);
                return temp;
            }
            else
            {
                return null;
            }
        }
        else
        {
            // Taking from the end makes reuse last-in-first-out and keeps RemoveAt cheap.
            int lastIndex = m_free.Count - 1;
            T temp = m_free[lastIndex];
            m_free.RemoveAt(lastIndex);
            m_used.Add(temp);
            return temp;
        }
    }

    public void Free(T t)
    {
        if (m_used.Contains(t))
        {
            m_used.Remove(t);
        }
        // The object is appended to the free list even if it was never in the used list.
        m_free.Add(t);
    }

    public void Destory(T t)
    {
        if (m_used.Contains(t))
        {
            if (onDestoryCallback != null)
                onDestoryCallback(t, true);
            m_used.Remove(t);

        }
        else
        {
            if (onDestoryCallback != null)
                onDestoryCallback(t, false);
            m_free.Remove(t);
        }
    }

    /// <summary>
    /// Free objects are dropped without the destroy callback; the used list only releases spare
    /// capacity.
    /// </summary>
    public void Trim()
    {
        m_used.TrimExcess();
        m_free.Clear();     

    }

    public void Clear()
    {
		// Every used object is reported with true, then every free one with false, before both
		// lists are emptied.
		if (onDestoryCallback != null)
		{
			for (int index = 0; index < m_used.Count; index++)
			{
				T t = m_used[index];
				onDestoryCallback(t, true);
			}
			for (int index = 0; index < m_free.Count; index++)
			{
				T t = m_free[index];
				onDestoryCallback(t, false);
			}
		}
        m_used.Clear();
        m_free.Clear();
    }
}
