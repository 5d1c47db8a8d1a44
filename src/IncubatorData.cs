/*
 * Keeps the incubator slots, at most three and one for each slot index, together with a count for
 * each of three hammer types. Add replaces any item that has the same index before it checks the
 * cap. Because of this, Init and later updates can re-add slots without making duplicates. Hammer
 * configs are looked up by a zero-based index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class IncubatorData : DataBlockBase, IContainer<IncubatorItem>
{
    public const int HammerTypeCount = 3;
    public const int MaxIncubatorCount = 3;
    
    [SerializeField]
    private List<IncubatorItem> m_dataList;

    /// <summary>
    /// One counter for each hammer type, sized by HammerTypeCount.
    /// </summary>
    public int[] hammerCount;
    
    public IncubatorData()
    {
        m_dataList = new List<IncubatorItem>();

        hammerCount = new int[HammerTypeCount];
    }
    
    public int count
    {
        get
        {
            return m_dataList.Count;
        }
    }
    
    public IncubatorItem this[int index]
    {
        get { return m_dataList[index]; }
        set { m_dataList[index] = value; }
    }

    public static int HammerGidToType(int gid)
    {
        // The hammer type is the last decimal digit of the gid; for example, gid 1002 gives type
        // 2.
        return gid % 10;
    }
    
    public void ClearHammer()
    {
        for (int i = 0; i < hammerCount.Length; i++)
            hammerCount[i] = 0;
    }

    public int GetMaxIncubatorCount()
    {
        return MaxIncubatorCount;
    }

    public void Init()
    {
        m_dataList.Clear();

        // Makes items for indices 0 to MaxIncubatorCount-1 after clearing, so the list starts
        // full.
        for (int i = 0; i < MaxIncubatorCount; i++)
            Add(IncubatorItem.Create(i));
    }

    public bool Contains(IncubatorItem t)
    {
        return m_dataList.Contains(t);
    }

    public void Add(IncubatorItem t)
    {
        // Walks backward so that RemoveAt does not shift items that have not been checked yet.
        // Example: with indices 0,1,2, adding index 1 removes the old one, and the new one goes at
        // the end, giving 0,2,1.
        for (int i = count - 1; i >= 0; i--)
        {
            var item = this[i];
            if (item.index == t.index)
                RemoveAt(i);
        }

        // The cap is checked after the same-index item is removed, so a replacement always fits. A
        // new index is dropped once the list is full.
        if (m_dataList.Count >= MaxIncubatorCount)
            return;

        m_dataList.Add(t);
    }

    public bool Remove(IncubatorItem t)
    {
        return m_dataList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_dataList.RemoveAt(index);
    }

    public void Clear()
    {
        m_dataList.Clear();
    }

    public List<IncubatorItem> GetList()
    {
        return m_dataList;
    }
    
    public static cfg_IncubatorHammer GetHammerCfg(int index)
    {
        // Config ids start at 1, so the zero-based index is moved up by one.
        return GameConfig.IncubatorHammer(1, index + 1);
    }
}
