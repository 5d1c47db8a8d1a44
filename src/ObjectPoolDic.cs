/*
 * Keyed cache with least-recently-used eviction. The dictionary holds the values, and the parallel
 * key list holds the same keys ordered oldest to newest. Reads through GetObject or the indexer
 * move a key to the end of the list. AddObject evicts from the front once the count passes the
 * maximum. An optional veto callback can spare entries, and a removal callback is told of each
 * eviction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class ObjectPoolDic<K, T>
{
    Dictionary<K, T> m_objDic = new Dictionary<K, T>();
    /// <summary>
    /// Holds each dictionary key exactly once, with index 0 the least recently used. Both
    /// collections must change together.
    /// </summary>
    List<K> m_keyList = new List<K>();
    /// <summary>
    /// With a maximum of 0 and no veto callback, every add is evicted at once. Adding A gives count
    /// 1 &gt; 0, so A itself is removed.
    /// </summary>
    private int m_poolMaxSize = 0;

    public Action onAddPreCallBack = null;
    public Func<K, T, bool> onCanRemoveCallBack = null;
    public Action<K, T> onRemoveCallBack = null;

    public ObjectPoolDic(int maxSize)
    {
        m_poolMaxSize = maxSize;
    }

    public int size
    {
        get
        {
            return m_objDic.Count;
        }
    }

    /// <summary>
    /// Returns the live list, not a copy; editing it desynchronizes the order from the dictionary.
    /// </summary>
    public List<K> GetKeys()
    {
        return m_keyList;
    }

    public void SetMaxPoolSize(int maxSize)
    {
        m_poolMaxSize = maxSize;
    }

    public bool ContainsKey(K key)
    {
        return m_objDic.ContainsKey(key);
    }

    public void Clear()
    {
        m_objDic.Clear();
        m_keyList.Clear();
    }

    /// <summary>
    /// Yields default(T) for a missing key. A hit also counts as a use and reorders the key.
    /// </summary>
    public T this[K key]
    {
        get
        {
            T result = default(T);
            GetObject(key, ref result);
            return result;
        }
    }

    public bool GetObject(K curKey, ref T ret)
    {
        if (m_objDic.ContainsKey(curKey))
        {
            ret = m_objDic[curKey];
            // Remove and then Add moves the key to the end (most recent); this is a linear scan of
            // the list.
            m_keyList.Remove(curKey);
            m_keyList.Add(curKey);
            return true;
        }
        else
        {
            return false;
        }
    }
    public void AddObject(K curKey, T curObject)
    {
        // Fires before any change, including when an existing key is being replaced.
        if (onAddPreCallBack != null)
            onAddPreCallBack();

        // Dropping the old entry first stops Dictionary.Add from throwing on a duplicate and puts
        // the key back at the newest end.
        if (m_objDic.ContainsKey(curKey))
        {
            //Trans 有相同的添加进来 过滤掉
            m_objDic.Remove(curKey);
            m_keyList.Remove(curKey);
        }
        m_keyList.Add(curKey);
        m_objDic.Add(curKey, curObject);

        // Without a veto, exactly one entry goes per add. If SetMaxPoolSize lowers the limit from
        // 3 to 1 with 3 entries, an add gives 4 and then evicts to 3, so the pool shrinks only
        // gradually.
        if (m_keyList.Count > m_poolMaxSize)
        {
            if (onCanRemoveCallBack == null)
            {
                K tempkey = m_keyList[0];
                T temp = m_objDic[tempkey];
                m_keyList.RemoveAt(0);
                m_objDic.Remove(tempkey);
                // In this branch the callback runs after the entry is gone. In the veto branch it
                // runs before removal.
                if (onRemoveCallBack != null)
                    onRemoveCallBack(tempkey, temp);
            }
            else
            {
                // The bound Count - 1 skips the newest key, so a just-added entry is never evicted
                // here. Example with max 2 and keys [A,B,C], where A is refused and B is allowed:
                // B goes and the result is [A,C]. If every key is refused, the pool stays over the
                // limit.
                for (int i = 0; i < m_keyList.Count - 1; i++)
                {
                    K tempkey = m_keyList[i];
                    T temp = m_objDic[tempkey];
                    if (onCanRemoveCallBack(tempkey, temp))
                    {
                        if (onRemoveCallBack != null)
                            onRemoveCallBack(tempkey, temp);
                        m_keyList.Remove(tempkey);
                        m_objDic.Remove(tempkey);
                        // Removal shifts the following keys left, so the index steps back to avoid
                        // skipping one.
                        i--;
                    }
                    if (m_keyList.Count <= m_poolMaxSize)
                    {
                        break;
                    }
                }
            }
        }
    }



    /// <summary>
    /// A missing key is ignored. The force flag bypasses only the veto callback, and the removal
    /// callback is still invoked before the entry is dropped.
    /// </summary>
    public void Remove(K key, bool force = false)
    {
        if (ContainsKey(key))
        {
            T temp = m_objDic[key];
            bool canRemove = false;
            if (onCanRemoveCallBack == null)
            {
                canRemove = true;
            }
            else if (force)
            {
                canRemove = true;
            }
            else if (onCanRemoveCallBack(key, temp))
            {
                canRemove = true;
            }
            if (canRemove)
            {
                if (onRemoveCallBack != null)
                    onRemoveCallBack(key, temp);

                m_objDic.Remove(key);
                m_keyList.Remove(key);
            }

        }
    }
}
