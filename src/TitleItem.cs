using System;
using XLua;

/// <summary>
/// A title the player holds (gid 11xxxxx), filled from its row of the Title table.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class TitleItem : Item
{
    /// <summary>
    /// The row id in the Title table, 1-based; the title list shows the title in that slot.
    /// </summary>
    public int index;

    public TitleItem(int gid) : base(gid)
    {
        type = ItemType.Title;
    }

    /// <summary>
    /// Returns null when the gid maps to no row of the Title table.
    /// </summary>
    public static TitleItem Create(int gid)
    {
        int cfgIndex = -1;
        int cfgId = -1;
        ItemModel.GetCfgIndex(gid, ref cfgIndex, ref cfgId);
        if (cfgIndex == -1 || cfgId == -1)
            return null;
        cfg_Title cfg = GameConfig.Title(cfgIndex, cfgId);
        if (cfg == null)
            return null;

        TitleItem item = new TitleItem(gid);
        item.count = 1;
        item.nameLbid = cfg.NameLb;
        item.index = cfg.id;
        return item;
    }
}
