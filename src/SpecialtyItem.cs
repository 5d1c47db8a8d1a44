/*
 * Models a specialty item and answers how each friend type reacts to eating it. The config row
 * found by SpecialtyHelper holds per-friend arrays indexed by the friend type's value minus 1.
 * Both Create overloads end in the gid-based one, which returns null when no config row exists.
 */
using UnityEngine;
using XLua;

[System.Serializable]
[Hotfix]
[LuaCallCSharp]
public class SpecialtyItem : Item
{
    public int index;
    public int desLbid;

    public SpecialtyItem(int gid) : base(gid)
    {
        type = ItemType.Specialty;
    }

    public override bool IsValid()
    {
        return IsValidGid(gid);
    }

    /// <summary>
    /// FriendType value n reads array slot n-1. Values of 0 or less, or past the end of the array,
    /// log an error and return None, as does a missing config row.
    /// </summary>
    public FriendMood GetFrdEatMode(FriendType type)
    {
        cfg_Specialty spe = SpecialtyHelper.GetCfg(gid);
        if (spe == null)
            return FriendMood.None;
        int index = (int)type - 1;
        if (index < 0 || spe.FriendEatMode.Length <= index)
        {
            Debug.LogError("[SpecialtyItem]EatSpecialty wtf? gid:" + gid);
            return FriendMood.None;
        }
        return (FriendMood)spe.FriendEatMode[index];
    }

    /// <summary>
    /// Uses the same indexing as GetFrdEatMode, with 0 as the fallback.
    /// </summary>
    public int GetFrdEatLiking(FriendType type)
    {
        cfg_Specialty spe = SpecialtyHelper.GetCfg(gid);
        if (spe == null)
            return 0;
        int index = (int)type - 1;
        if (index < 0 || spe.FriendEatLiking.Length <= index)
        {
            Debug.LogError("[SpecialtyItem]EatSpecialty wtf? gid:" + gid);
            return 0;
        }
        return spe.FriendEatLiking[index];
    }


    /// <summary>
    /// Builds gid as 500000 + id, so id 7 gives 500007. A call with two ints binds to the gid
    /// overload instead, because C# prefers the candidate that omits no optional argument; this
    /// overload needs all three arguments.
    /// </summary>
    public static SpecialtyItem Create(int index, int id, int count = 1)
    {
        int gid = 500000 + id;
        SpecialtyItem item = Create(gid, count);
        return item;
    }

    /// <summary>
    /// The base constructor receives 0 and the initializer then sets the real gid. Index is taken
    /// from the config row's id.
    /// </summary>
    public static SpecialtyItem Create(int gid, int count = 1)
    {
        cfg_Specialty cfg = SpecialtyHelper.GetCfg(gid);
        if (cfg == null)
            return null;
        return new SpecialtyItem(0)
        {
            gid = gid,
            count = count,
            nameLbid = cfg.NameLbId,
            desLbid = cfg.DesLbId,
            index = cfg.id
        };
    }
}
[Hotfix]
[LuaCallCSharp]
public class SpecialtyHelper
{
    public static cfg_Specialty GetCfg(int gid)
    {
        int index = -1;
        int id = -1;
        ItemModel.GetCfgIndex(gid, ref index, ref id);
        if (id == -1 || index == -1)
            return null;
        cfg_Specialty cfg = GameConfig.Specialty(index, id);
        return cfg;
    }
}
