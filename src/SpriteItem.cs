using System;
using UnityEngine;
using XLua;

/// <summary>
/// One kind of sprite (gid 8xxxxx, one row of the SpriteEgg table) with what the player holds of
/// it: lvCount[0] is the number of eggs, lvCount[1..4] the number of hatched sprites at each
/// level, and lvShowCount the part of those that is set out in the sprite house. count follows
/// the egg count. SpriteData keeps one item per kind, and adding an item of a kind merges it into
/// that one.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class SpriteItem : Item
{
    /// <summary>
    /// Slot 0 is the egg, slots 1 to 4 are the levels a sprite grows through.
    /// </summary>
    const int LvSlotCount = 5;

    public int[] lvCount;
    public int[] lvShowCount;

    /// <summary>
    /// The highest level reached, as the sprite handbook reply reports it.
    /// </summary>
    public int maxLv;

    public SpriteItem(int gid) : base(gid)
    {
        type = ItemType.Sprite;
        lvCount = new int[LvSlotCount];
        lvShowCount = new int[LvSlotCount];
    }

    /// <summary>
    /// The icon of this egg in an incubator.
    /// </summary>
    public string incubatorEggIcon
    {
        get { return SpriteHelper.GetSpriteEggIcon(gid); }
    }

    /// <summary>
    /// The bag description of this kind (SpriteEgg table, PackDesLbid); -1 when it has no row.
    /// </summary>
    public int packageDesLbid
    {
        get
        {
            cfg_SpriteEgg cfg = SpriteEnegyHelper.GetCfg(gid);
            return cfg == null ? -1 : cfg.PackDesLbid;
        }
    }

    public bool IsHaveEgg()
    {
        return lvCount[0] > 0;
    }

    /// <summary>
    /// True when at least one egg of this kind has hatched, at any level.
    /// </summary>
    public bool IsHaveMature()
    {
        for (int lv = 1; lv < lvCount.Length; lv++)
        {
            if (lvCount[lv] > 0)
                return true;
        }
        return false;
    }

    /// <summary>
    /// True when a hatched sprite of this kind is in the bag, i.e. not set out in the sprite house.
    /// </summary>
    public bool IsPackHaveMature()
    {
        for (int lv = 1; lv < lvCount.Length; lv++)
        {
            if (lvCount[lv] - lvShowCount[lv] > 0)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Adds the eggs and the per-level counts of an item of the same kind.
    /// </summary>
    public override bool Compound(Item item)
    {
        var sprite = item as SpriteItem;
        if (sprite == null || sprite.gid != gid)
            return false;

        for (int i = 0; i < LvSlotCount; i++)
        {
            lvCount[i] += sprite.lvCount[i];
            lvShowCount[i] += sprite.lvShowCount[i];
        }
        count = lvCount[0];
        return true;
    }

    /// <summary>
    /// Takes count eggs off this item and returns them as a new egg item; null when count is not
    /// positive or there are fewer eggs.
    /// </summary>
    public override Item Separate(int count)
    {
        if (count <= 0)
            return null;
        if (lvCount[0] < count)
        {
            Debug.LogErrorFormat("sprite {0} has {1} eggs, {2} asked", gid, lvCount[0], count);
            return null;
        }
        lvCount[0] -= count;
        this.count = lvCount[0];
        return CreateEgg(gid, count);
    }

    /// <summary>
    /// A kind with nothing held yet.
    /// </summary>
    public static SpriteItem CreateEmpty(int gid)
    {
        SpriteItem item = new SpriteItem(gid);
        item.count = 0;
        item.nameLbid = GetNameLbid(gid);
        return item;
    }

    /// <summary>
    /// count eggs of the kind gid.
    /// </summary>
    public static SpriteItem CreateEgg(int gid, int count)
    {
        SpriteItem item = CreateEmpty(gid);
        item.lvCount[0] = count;
        item.count = count;
        return item;
    }

    /// <summary>
    /// One hatched sprite of the kind gid at level lv (1 to 4).
    /// </summary>
    public static SpriteItem CreateLv(int gid, int lv)
    {
        SpriteItem item = CreateEmpty(gid);
        item.lvCount[lv] = 1;
        return item;
    }

    static int GetNameLbid(int gid)
    {
        cfg_SpriteEgg cfg = SpriteEnegyHelper.GetCfg(gid);
        return cfg == null ? 0 : cfg.NameLbid;
    }
}
