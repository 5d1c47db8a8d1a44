/*
 * Wraps small items whose gid is the numeric value of a SmallItemType. The type is read back by
 * casting gid, and the name comes from the config row whose Gid matches.
 */
using UnityEngine;
using XLua;

[System.Serializable]
[Hotfix]
[LuaCallCSharp]
public class SmallItem : Item
{
    public SmallItem(int gid) : base(gid)
    {
        type = ItemType.None;
    }

    public SmallItemType smallType
    {
        get
        {
            return (SmallItemType) gid;
        }
    }

    /// <summary>
    /// If no config row matches, nameLbid keeps the value it has after construction.
    /// </summary>
    public static SmallItem Create(SmallItemType type, int count)
    {
        int gid = (int) type;
        SmallItem item = new SmallItem(gid);
        item.count = count;
        cfg_SmallItem cfg = GetCfg(gid);
        if (cfg != null)
        {
            item.nameLbid = cfg.NameLbid;
        }
        return item;
    }

    /// <summary>
    /// Scans rows 1 to SmallItem_Num(1) in order and returns the first whose Gid equals gid, or
    /// null if none does. Each call costs one pass over the table.
    /// </summary>
    public static cfg_SmallItem GetCfg(int gid)
    {
        int num = GameConfig.SmallItem_Num(1);
        for (int i = 1; i <= num; i++)
        {
            cfg_SmallItem res = GameConfig.SmallItem(1, i);
            if (res.Gid == gid)
                return res;
        }
        return null;
    }
}
