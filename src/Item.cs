/*
 * Represents a stackable item identified by a gid. Its type is derived from the gid in blocks of
 * ItemIndexLp, and its count is kept through ExXor. Items with the same type and gid merge by
 * adding counts in Compound. Separate splits a stack by deep-cloning it and moving part of the
 * count to the clone.
 */
using UnityEngine;
using System;
using XLua;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
[Serializable]
public class Item : EncryptData, ICloneable
{
	/// <summary>
	/// 存储物品的下标
	/// 
	/// </summary>
    public const int ItemIndexLp = 100000;
    public const int InvalidateGid = 0;

	[SerializeField]
    private ItemType m_type;
    public ItemType type
    {
        get { return m_type; }
        protected set { m_type = value; }
    }
    [SerializeField]
    private int m_gid;
    public int gid
    {
        get { return m_gid; }
        set { m_gid = value; }
    }

    [EncryptFlag]
    [SerializeField]
    private int m_count;
    public int count
    {
        get { return m_count.ExXor(); }
        set { m_count = value.ExXor(); }
    }
   
    [SerializeField]
    private int m_nameLbid;
    public int nameLbid
    {
        get { return m_nameLbid; }
        set { m_nameLbid = value; }
    }

    public Item(int gid)
    {
        this.gid = gid;
		this.count = 1;
    }
    public Item(int gid, int count)
    {
        this.gid = gid;
		this.count = count;
    }

    public virtual bool IsValid()
    {
        return IsValidGid(gid);
    }
    public virtual void SetInValid()
    {
        // Setting gid to 0 matches InvalidateGid, so IsValid returns false afterwards.
        type = ItemType.None;
        gid = 0;
        count = 0;
        nameLbid = 0;
    }

    public object Clone()
    {   
        // MemberwiseClone is shallow, so reference fields are shared with the copy; Separate uses
        // DeepClone instead.
        return this.MemberwiseClone();
    }
    public object DeepClone()
    {
        return DeepCopyUtil.DeepCopy_S(this);
    }
    public virtual bool Compound(Item item)
    {
        if (item.type == this.type && item.gid == this.gid)
        {
            // The passed item keeps its own count, so callers must discard or clear it themselves.
            this.count += item.count;
            return true;
        }
        else
        {
            return false;
        }
    }
   
    public static Item Separate(Item item, int count = 1)
    {
        if (count <= 0)
        {
            return null;
        }

        if(item == null || item.count < count)
        {
            Debug.LogErrorFormat("{0} count is not enough!", item != null ? (object)item.type : "null");
            return null;
        }
        // For example, a stack of 5 split by 2 leaves 3 on the original and returns a clone
        // holding 2.
        var newItem = item.DeepClone() as Item;
        item.count -= count;
        newItem.count = count;
        return newItem;
    }
    public virtual Item SeparateOne()
    {
        return Separate(this);
    }
	public virtual Item Separate(int count)
	{
		return Separate(this, count);
	}

    public static ItemType GetTypeByGid(int gid)
    {
        // This is integer division by 100000, so gid 300012 gives type 3.
        return (ItemType)(gid / ItemIndexLp);
    }
    public static bool IsValidGid(int gid)
    {
        return gid != InvalidateGid;
    }
}
