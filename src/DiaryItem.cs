/*
 * Builds diary items from a gid by looking up their configuration through ItemModel.GetCfgIndex
 * and GameConfig.Diary, then copying the config's id and DesLbId onto the item with a count of
 * one. The two Create overloads differ only in whether bLike starts false or takes the caller's
 * value. Both return null when either lookup fails.
 */
using UnityEngine;
using XLua;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
[System.Serializable]
public class DiaryItem : Item
{
    public int contentLbid;
    public int id;
    [SerializeField]
    public bool m_bLike;
    public bool bLike
    {
        get { return m_bLike; }
        set { m_bLike = value; }
    }

    public override bool IsValid()
    {
        return Item.IsValidGid(gid);
    }

    public DiaryItem(int gid) : base(gid)
    {
        type = ItemType.Diary;
    }

    public static DiaryItem Create(int gid)
    {
        int cfgIndex = -1;
        int cfgOffset = -1;
        ItemModel.GetCfgIndex(gid, ref cfgIndex, ref cfgOffset);
        // Both indices start at -1 and stay there if GetCfgIndex finds nothing, so -1 in either
        // one means there is no config and the method returns null.
        if (cfgIndex == -1 || cfgOffset == -1)
        {
            return null;
        }
        var item = new DiaryItem(gid);
        var cfg = GameConfig.Diary(cfgIndex, cfgOffset);
        if (cfg == null)
        {
            return null;
        }

        item.count = 1;
        item.contentLbid = cfg.DesLbId;
        item.bLike = false;
        item.id = cfg.id;
        return item;
    }
    public static DiaryItem Create(int gid, bool bLike)
    {
        var item = new DiaryItem(gid);
        item.bLike = bLike;
        int cfgIndex = -1;
        int cfgOffset = -1;
        ItemModel.GetCfgIndex(gid, ref cfgIndex, ref cfgOffset);
        if (cfgIndex == -1 || cfgOffset == -1)
        {
            return null;
        }
        var cfg = GameConfig.Diary(cfgIndex, cfgOffset);
        if (cfg == null)
        {
            return null;
        }

        item.count = 1;
        item.contentLbid = cfg.DesLbId;
        item.id = cfg.id;
        return item;
    }
}
