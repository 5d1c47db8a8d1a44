using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// A data section that is a list of items of one kind (FoodData, SpriteData, ShopData, TitleData...).
/// Items are keyed by gid: Add stacks an item onto a stored one of the same type and gid
/// (Item.Compound) and appends it otherwise; Find and RemoveByGid take the first item with that gid.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class Container<T> : DataBlockBase, IContainer<T> where T : Item
{
    [SerializeField]
    protected List<T> m_itemList;

    public Container()
    {
        m_itemList = new List<T>();
    }

    public int count
    {
        get { return m_itemList.Count; }
    }

    public T this[int index]
    {
        get { return m_itemList[index]; }
        set { m_itemList[index] = value; }
    }

    /// <summary>
    /// A null item is ignored. An item whose type and gid match a stored one is merged into it (its
    /// count is added, and the argument is not kept); any other item is appended.
    /// </summary>
    public void Add(T t)
    {
        if (t == null)
            return;

        for (int i = 0; i < m_itemList.Count; i++)
        {
            if (m_itemList[i].Compound(t))
                return;
        }
        m_itemList.Add(t);
    }

    public bool Contains(T t)
    {
        return m_itemList.Contains(t);
    }

    public bool Remove(T t)
    {
        return m_itemList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_itemList.RemoveAt(index);
    }

    /// <summary>
    /// Removes the first item with that gid; nothing happens when none has it.
    /// </summary>
    public void RemoveByGid(int gid)
    {
        for (int i = 0; i < m_itemList.Count; i++)
        {
            if (m_itemList[i].gid == gid)
            {
                m_itemList.RemoveAt(i);
                return;
            }
        }
    }

    public void Clear()
    {
        m_itemList.Clear();
    }

    /// <summary>
    /// The live list, not a copy.
    /// </summary>
    public List<T> GetList()
    {
        return m_itemList;
    }

    /// <summary>
    /// The first item with that gid, or null.
    /// </summary>
    public T Find(int gid)
    {
        for (int i = 0; i < m_itemList.Count; i++)
        {
            if (m_itemList[i].gid == gid)
                return m_itemList[i];
        }
        return null;
    }

    /// <summary>
    /// Takes count pieces off the stored item with that gid (Item.Separate) and returns them as a
    /// new item; null when there is no such item or it holds fewer. With removeEmpty the stored
    /// item is dropped once nothing is left of it.
    /// </summary>
    public T SeparateItem(int gid, int count, bool removeEmpty)
    {
        T item = Find(gid);
        if (item == null)
            return null;

        T part = item.Separate(count) as T;
        if (part != null && removeEmpty && item.count <= 0)
        {
            m_itemList.Remove(item);
        }
        return part;
    }

    /// <summary>
    /// Ascending gid. Sections with another order override it.
    /// </summary>
    public virtual void Sort()
    {
        m_itemList.Sort((x, y) => x.gid.CompareTo(y.gid));
    }
}

/// <summary>
/// A container of items of any kind, used to pool item lists (MapTTModel sums the prizes of all
/// travel events with it).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class Container : Container<Item>
{
    /// <summary>
    /// Adds a copy of each item, so that stacking equal items does not change the lists the items
    /// came from. Null items are skipped.
    /// </summary>
    public void AddRange(List<Item> items)
    {
        if (items == null)
            return;
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i] != null)
                Add(items[i].Clone() as Item);
        }
    }
}
