/*
 * Keeps one FriendItem per friend type in a serialized list and tracks the friend who is currently
 * visiting. Init fills the list in type order. Lookup by type can index straight into that order
 * or scan the whole list, and the liking methods change each entry whose type matches.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
[Serializable]
public class FriendData : DataBlockBase, IContainer<FriendItem>
{
    [SerializeField]
    List<FriendItem> m_frdList;

    /// <summary>
    /// Not serialized; this is set from outside and cleared by SetVisiteFrdInValid.
    /// </summary>
    public FriendItem visiteFrd = null;

    /// <summary>
    /// Init runs here, so a new instance already holds one entry per type.
    /// </summary>
    public FriendData()
    {
        m_frdList = new List<FriendItem>();
        Init();
    }

    public int count
    {
        get
        {
            return m_frdList.Count;
        }
    }

    public FriendItem this[int index]
    {
        get
        {
            return m_frdList[index];
        }
    }

    public FriendItem this[FriendType type]
    {
        get
        {
            return GetFriendByType(type);
        }
    }

    /// <summary>
    /// Adds types from Doll up to, but not including, Max in ascending order, so each type's
    /// position follows its enum value.
    /// </summary>
    public void Init()
    {
        m_frdList.Clear();
        for (int i = (int)FriendType.Doll; i < (int)FriendType.Max; i++)
        {
            m_frdList.Add(FriendItem.Create((FriendType)i));
        }
    }


    /// <summary>
    /// Reads at index type minus one, which relies on the list still being in the order Init built.
    /// None and values at or above Max return null.
    /// </summary>
    public FriendItem GetFriendByType(FriendType type)
    {
        if (type == FriendType.None || type >= FriendType.Max) return null;
        return m_frdList[(int)type - 1];
    }

    /// <summary>
    /// Scans the whole list instead of indexing, so it still works after Add or Remove. It returns
    /// the first match, or null.
    /// </summary>
    public FriendItem GetFriend(FriendType type)
    {
        for (int i = 0; i < m_frdList.Count; i++)
        {
            if (m_frdList[i].type == type)
            {
                return m_frdList[i];
            }
        }

        return null;
    }


    public bool IsFriendCome()
    {
        return visiteFrd != null && visiteFrd.IsValid();
    }

    /// <summary>
    /// visiteFrd must not be null here. Its mood is cleared before the reference is dropped, so
    /// IsFriendCome can no longer count that item.
    /// </summary>
    public void SetVisiteFrdInValid()
    {
        visiteFrd.mood = FriendMood.None;
        visiteFrd = null;
    }

    public bool Contains(FriendItem t)
    {
        return m_frdList.Contains(t);

    }
    public void Add(FriendItem t)
    {
        this.m_frdList.Add(t);
    }
    public bool Remove(FriendItem t)
    {
        return this.m_frdList.Remove(t);
    }
    public void RemoveAt(int index)
    {
        this.m_frdList.RemoveAt(index);
    }
    public void Clear()
    {
        this.m_frdList.Clear();
    }

    /// <summary>
    /// This returns the list itself, not a copy, so changes made through it change this object's
    /// data.
    /// </summary>
    public List<FriendItem> GetList()
    {
        return this.m_frdList;
    }

    /// <summary>
    /// Every entry whose type matches is updated, including any duplicates.
    /// </summary>
    public void AddLikingValue(FriendType type, int count)
    {
        for (int i = 0; i < m_frdList.Count; i++)
        {
            if (m_frdList[i].type == type)
            {
                m_frdList[i].AddLiking(count);
            }
        }
    }

    /// <summary>
    /// Copies the current liking into lastLiking for each entry of this type.
    /// </summary>
    public void RefreshLastLiking(FriendType type)
    {
        for (int i = 0; i < m_frdList.Count; i++)
        {
            if (m_frdList[i].type == type)
            {
                m_frdList[i].lastLiking = m_frdList[i].liking;
            }
        }
    }

}
