/*
 * Models luggage as four fixed typed slots: one food, one luck and two tools, in that index order.
 * Reads and writes go through the indexer and through GetItemByIndex and SetItemByIndex. A write
 * either stores the given object or rebuilds it as the slot's own item type from its gid and
 * count. Clear marks each slot invalid but keeps the slot objects.
 */
using System;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class LuggageData : DataBlockBase
{
    public const int MaxCapacity = 4;
    
    public bool bLock;
    
    public FoodItem food1;
    public LuckItem luck1;
    public ToolsItem tools1;
    public ToolsItem tools2;
    
    public LuggageData()
    {
        Init();
    }
    
    /// <summary>
    /// The count is always the fixed slot count, whatever the slots hold, so loops visit all four
    /// slots.
    /// </summary>
    public int count { get { return MaxCapacity; } }

    public GoodsItem this[int index]
    {
        get { return GetItemByIndex(index); }
        set { SetItemByIndex(index, value); }
    }

    public void Init()
    {
        // Every slot gets a fresh item, so none of the four is null after construction.
        food1 = new FoodItem();
        luck1 = new LuckItem();
        tools1 = new ToolsItem();
        tools2 = new ToolsItem();
    }

    public bool HaveFood()
    {
        // Slot 0 is the food slot.
        return this[0].IsValid();
    }
    
    public List<GoodsItem> GetVaildGoodsListByType(ItemType type)
    {
        List<GoodsItem> list = new List<GoodsItem>();
        for(int i = 0;i < count; i ++)
        {
            // The type is checked on each slot, so only tools slots can match ItemType.Tools, and
            // so on.
            if (type == this[i].type && this[i].IsValid())
                list.Add(this[i]);
        }
        return list;
    }
    
    public virtual void Clear()
    {
        for (int i = 0; i < count; i++)
        {
            var item = this[i];
            // The slot objects are kept and only marked invalid, so any references to them held
            // elsewhere now see invalid items.
            item.SetInValid();
        }
    }

    public GoodsItem GetItemByIndex(int index)
    {
        switch (index)
        {
            case 0:
                return food1;
            case 1:
                return luck1;
            case 2:
                return tools1;
            case 3:
                return tools2;
            default:
                // Out-of-range indices give null, so indexer reads past 3 return null instead of
                // throwing.
                return null;
        }
    }

    public void SetItemByIndex(int index, GoodsItem item)
    {
        switch (index)
        {
            case 0:
                SetFoodData(ref food1, item);
                break;
            case 1:
                SetLuckData(ref luck1, item);
                break;
            case 2:
                SetToolsData(ref tools1, item);
                break;
            case 3:
                SetToolsData(ref tools2, item);
                break;
            default:
                // Writes to out-of-range indices are ignored.
                return;
        }
    }

    private void SetFoodData(ref FoodItem item, GoodsItem target)
    {
        // A matching subtype is stored as the same reference, so changes to it later show up in
        // the slot.
        if (target is FoodItem)
        {
            item = target as FoodItem;
            return;
        }
            
        // For a general GoodsItem of the right type, a new FoodItem is built from its gid and
        // count. For any other type the slot keeps its current item.
        if (target.type == ItemType.Food)
            item = FoodItem.Create(target.gid, target.count);
    }

    private void SetLuckData(ref LuckItem item, GoodsItem target)
    {
        if (target is LuckItem)
        {
            item = target as LuckItem;
            return;
        }
            
        if (target.type == ItemType.Luck)
            item = LuckItem.Create(target.gid, target.count);
    }

    private void SetToolsData(ref ToolsItem item, GoodsItem target)
    {
        if (target is ToolsItem)
        {
            item = target as ToolsItem;
            return;
        }
            
        if (target.type == ItemType.Tools)
            item = ToolsItem.Create(target.gid, target.count);
    }
}
