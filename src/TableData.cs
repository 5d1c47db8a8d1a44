/*
 * Models a table with eight fixed slots: two food, two luck and four tools. Each slot is exposed
 * through an index from 0 to 7, so callers can loop up to count. The indexer maps each index to
 * its named field. Setting a slot keeps an item of the exact slot class by reference. An item of
 * another class whose type matches is copied through that class's Create. Listing and clearing
 * both walk all eight slots through the indexer.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 桌子数据.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class TableData : DataBlockBase
{
    /// <summary>
    /// count always returns this, so loops visit every slot whether or not it is filled. It must
    /// stay equal to the number of cases in GetItemByIndex and SetItemByIndex.
    /// </summary>
    public const int MaxCapacity = 8;
    public FoodItem food1;
    public FoodItem food2;
    public LuckItem luck1;
    public LuckItem luck2;
    public ToolsItem tools1;
    public ToolsItem tools2;
    public ToolsItem tools3;
    public ToolsItem tools4;

    public TableData()
    {
        // Fills every slot with a fresh item, so no index returns null right after construction.
        Init();
    }

    public int count
    {
        get { return MaxCapacity; }
    }

    public GoodsItem this[int index]
    {
        get { return GetItemByIndex(index); }
        set { SetItemByIndex(index, value); }
    }

    public void Init()
    {
        food1 = new FoodItem();
        food2 = new FoodItem();
        luck1 = new LuckItem();
        luck2 = new LuckItem();
        tools1 = new ToolsItem();
        tools2 = new ToolsItem();
        tools3 = new ToolsItem();
        tools4 = new ToolsItem();
    }

    /// <summary>
    /// Returns the slots whose type equals the given type and that report IsValid, in index order.
    /// For example, ItemType.Luck can only come from indices 2 and 3.
    /// </summary>
    public List<GoodsItem> GetVaildGoodsListByType(ItemType type)
    {
        List<GoodsItem> list = new List<GoodsItem>();
        for (int i = 0; i < count; i++)
        {
            if (type == this[i].type && this[i].IsValid())
            {
                list.Add(this[i]);
            }
        }

        return list;
    }

    /// <summary>
    /// Marks each slot invalid in place instead of replacing it, so anyone holding a slot's object
    /// sees the change.
    /// </summary>
    public virtual void Clear()
    {
        for (int i = 0; i < count; i++)
        {
            GoodsItem item = this[i];
            item.SetInValid();
        }
    }

    /// <summary>
    /// An index outside 0 to 7 returns null instead of throwing. For example, this[8] gives null.
    /// </summary>
    public GoodsItem GetItemByIndex(int index)
    {
        switch (index)
        {
            case 0:
                return food1;

            case 1:
                return food2;

            case 2:
                return luck1;

            case 3:
                return luck2;

            case 4:
                return tools1;

            case 5:
                return tools2;

            case 6:
                return tools3;

            case 7:
                return tools4;
        }

        return null;
    }

    /// <summary>
    /// An index outside 0 to 7 is ignored, and no slot changes.
    /// </summary>
    public void SetItemByIndex(int index, GoodsItem item)
    {
        switch (index)
        {
            case 0:
                SetFoodData(ref food1, item);
                break;

            case 1:
                SetFoodData(ref food2, item);
                break;

            case 2:
                SetLuckData(ref luck1, item);
                break;

            case 3:
                SetLuckData(ref luck2, item);
                break;

            case 4:
                SetToolsData(ref tools1, item);
                break;

            case 5:
                SetToolsData(ref tools2, item);
                break;

            case 6:
                SetToolsData(ref tools3, item);
                break;

            case 7:
                SetToolsData(ref tools4, item);
                break;
        }
    }

    /// <summary>
    /// If the target is null, target.type throws. Any item whose type is not Food leaves the slot
    /// unchanged.
    /// </summary>
    private void SetFoodData(ref FoodItem item, GoodsItem target)
    {
        if (target is FoodItem)
        {
            item = target as FoodItem;
        }
        else if (target.type == ItemType.Food)
        {
            item = FoodItem.Create(target.gid, target.count);
        }
    }

    private void SetLuckData(ref LuckItem item, GoodsItem target)
    {
        // Same rule as the food slots: the exact class is kept by reference, and a matching type
        // is rebuilt from gid and count.
        if (target is LuckItem)
        {
            item = target as LuckItem;
        }
        else if (target.type == ItemType.Luck)
        {
            item = LuckItem.Create(target.gid, target.count);
        }
    }

    private void SetToolsData(ref ToolsItem item, GoodsItem target)
    {
        // A non-tools item of another class is ignored, so a tools slot never holds food or luck.
        if (target is ToolsItem)
        {
            item = target as ToolsItem;
        }
        else if (target.type == ItemType.Tools)
        {
            item = ToolsItem.Create(target.gid, target.count);
        }
    }

    /// <summary>
    /// Calls handle on each of the eight slots in index order. A null handle does nothing.
    /// </summary>
    private void Foreach(Action<GoodsItem> handle)
    {
        if (handle == null)
        {
            return;
        }

        for (int i = 0; i < count; i++)
        {
            GoodsItem item = this[i];
            handle(item);
        }
    }
}
