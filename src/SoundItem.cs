/*
 * Represents a collected sound. Create resolves gid into a config table index and row id through
 * ItemModel.GetCfgIndex, reads cfg_Sound, and maps the table index to a SoundType. The music path
 * and rarity tier are computed from gid alone.
 */
using System;
using UnityEngine;
using XLua;

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class SoundItem : Item
{
    public const int SoundIndexLp = 50000;

    /// <summary>
    /// 种类索引
    /// </summary>
    public SoundType soundType;

    /// <summary>
    /// 是否喜欢
    /// </summary>
    public bool bLike;

    /// <summary>
    /// gid sound+index
    /// </summary>
    public int id;
    
    /// <summary>
    /// sound+index
    /// </summary>
    public int index;

    public int detailDesLbid;

    public SoundItem() : base(0)
    {
        type = ItemType.Sound;
    }

    public SoundItem(int gid) : base(gid)
    {
        type = ItemType.Sound;
    }

    public string musicPath
    {
        get
        {
            return GetMusicName(gid);
        }
    }

    public override bool IsValid()
    {
        return IsValidGid(gid);
    }

    /// <summary>
    /// Returns null when GetCfgIndex leaves either value at -1 or the row is missing. Table indexes
    /// 1 to 4 map to Animal, Special, Tool and Nature; any other index leaves soundType at its
    /// default. Count is fixed at 1.
    /// </summary>
    public static SoundItem Create(int gid, bool bLike = false)
    {
        int index = -1;
        int id = -1;
        ItemModel.GetCfgIndex(gid, ref index, ref id);
        if (index == -1 || id == -1)
            return null;
        cfg_Sound cfg = GameConfig.Sound(index, id);
        if (cfg == null)
            return null;
        SoundItem item = new SoundItem(gid);
        if (index == 1)
            item.soundType = SoundType.Animal;
        if (index == 2)
            item.soundType = SoundType.Special;
        if (index == 3)
            item.soundType = SoundType.Tool;
        if (index == 4)
            item.soundType = SoundType.Nature;
        item.count = 1;
        item.index = index;
        item.id = id;
        item.bLike = bLike;
        item.nameLbid = cfg.NameLbid;
        item.detailDesLbid = cfg.DetailDesLbid;
        return item;
    }

    /// <summary>
    /// Example: gid 12 gives Sound_12, the enum name followed by the gid.
    /// </summary>
    public static string GetMusicName(int gid)
    {
        return ItemType.Sound.ToString() + "_" + gid;
    }

    /// <summary>
    /// Returns a tier from 1 to 4 based on gid modulo 1000000: below 10000 gives 1, below 20000
    /// gives 2, below 30000 gives 3, otherwise 4. Example: gid 1025000 leaves 25000, giving 3.
    /// </summary>
    public static int IsRare(int gid)
    {
        int gap = 1000000;
        int v = gid % gap;
        if (v < 10000)
        {
            return 1;
        }
        else if (v < 20000)
        {
            return 2;
        }
        else if (v < 30000)
        {
            return 3;
        }
        else
        {
            return 4;
        }
    }
}
