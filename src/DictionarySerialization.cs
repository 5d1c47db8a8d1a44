using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// A dictionary that JsonUtility can write and read: it is kept as a list of keys and a list of
/// values of the same order.
/// </summary>
[Serializable]
[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class DictionarySerialization<K, V> : ISerializationCallbackReceiver
{
    [SerializeField]
    private List<K> keys = new List<K>();

    [SerializeField]
    private List<V> values = new List<V>();

    [NonSerialized]
    private Dictionary<K, V> m_dic;

    public DictionarySerialization()
    {
        m_dic = new Dictionary<K, V>();
    }

    public DictionarySerialization(Dictionary<K, V> dic)
    {
        m_dic = dic ?? new Dictionary<K, V>();
    }

    /// <summary>A copy of the entries.</summary>
    public Dictionary<K, V> ToDictionary()
    {
        return new Dictionary<K, V>(m_dic);
    }

    public void OnBeforeSerialize()
    {
        keys = new List<K>(m_dic.Keys);
        values = new List<V>(m_dic.Values);
    }

    public void OnAfterDeserialize()
    {
        m_dic = new Dictionary<K, V>();
        for (int i = 0; i < keys.Count && i < values.Count; i++)
            m_dic[keys[i]] = values[i];
    }
}
