/*
 * Holds the mystery shop's item list, taken from Container, and a flag that Init resets.
 */
using System;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class MysteryShopData : Container<MysteryShopItem>
{
    public bool bComing;
    
    public MysteryShopData()
    {
    }

    /// <summary>
    /// The new keyword hides the base Init, so this version runs only when called through a
    /// MysteryShopData reference.
    /// </summary>
    public new void Init()
    {
        Clear();
        bComing = false;
    }

    public override void Sort()
    {
        // Sorts by priceTicket in descending order, then by price in descending order. For
        // example, (5,10), (0,50) and (5,20) become (5,20), (5,10), (0,50).
        m_itemList.Sort(delegate(MysteryShopItem x, MysteryShopItem y)
        {
            if (y.priceTicket > x.priceTicket)
                return 1;
            if(y.priceTicket < x.priceTicket)
                return -1;
            return y.price.CompareTo(x.price);
        });
    }
}
