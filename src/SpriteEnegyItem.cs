/*
 * Represents a stack of sprite energy, built either from a kind (gid = 1600000 + kind) or from a
 * gid. Its name comes from the same cfg_SpriteEgg table that SpriteCompoundItem reads.
 */
using System;
using UnityEngine;
using XLua;

/// <summary>
/// 精灵能量
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class SpriteEnegyItem : Item
{
    public SpriteEnegyItem() : base(0)
    {
        type = ItemType.SpriteEnegy;
    }

    public SpriteEnegyItem(int gid) : base(gid)
    {
        type = ItemType.SpriteEnegy;
    }

    /// <summary>
    /// A call with a single int binds here rather than to the gid overload, because C# prefers the
    /// candidate without omitted optional arguments; pass a count to use a gid. Kind 4 gives gid
    /// 1600004.
    /// </summary>
    public static SpriteEnegyItem Create(int kind)
    {
        int gid = 1600000 + kind;
        return Create(gid, 1);
    }

    public static SpriteEnegyItem Create(int gid, int count = 1)
    {
        SpriteEnegyItem item = new SpriteEnegyItem();
        item.gid = gid;
        item.count = count;
    
        cfg_SpriteEgg cfg = SpriteEnegyHelper.GetCfg(gid);
        if (cfg != null)
        {
            item.nameLbid = cfg.SpriteEnegyNameLbid;
        }
        return item;
    }

    /// <summary>
    /// Adds num as given, so a negative num lowers count and nothing clamps it at zero.
    /// </summary>
    public void AddCount(int num)
    {
        count = count + num;
    }
}
[Hotfix]
[LuaCallCSharp]
public class SpriteEnegyHelper
{
    public static cfg_SpriteEgg GetCfg(int gid)
    {
        int index = -1;
        int id = -1;
        ItemModel.GetCfgIndex(gid, ref index, ref id);
        if (id == -1 || index == -1)
            return null;
        cfg_SpriteEgg cfg = GameConfig.SpriteEgg(index, id);
        return cfg;
    }
}
