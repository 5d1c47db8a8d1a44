using XLua;

/// <summary>
/// 精灵
/// Lookups for one kind of sprite (gid 8xxxxx): its row of the SpriteEgg table and the names of
/// its icons and scene prefab. Icon names follow the item icon rule of IconManager
/// ("Sprite/Sprite_800001" for the egg of gid 800001); the per-level pictures add the level.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class SpriteHelper
{
    /// <summary>
    /// The SpriteEgg row of a sprite gid; null when the gid maps to no row.
    /// </summary>
    public static cfg_SpriteEgg GetCfg(int gid)
    {
        int index = -1;
        int id = -1;
        ItemModel.GetCfgIndex(gid, ref index, ref id);
        if (id == -1 || index == -1)
            return null;
        return GameConfig.SpriteEgg(index, id);
    }

    /// <summary>
    /// 蛋的图标, e.g. gid 800003 gives "Sprite/Sprite_800003".
    /// </summary>
    public static string GetSpriteEggIcon(int gid)
    {
        return "Sprite/Sprite_" + gid;
    }

    /// <summary>
    /// 精灵能量的图标; gid is the energy gid (16xxxxx), e.g. 1600003 gives
    /// "SpriteEnegy/SpriteEnegy_1600003".
    /// </summary>
    public static string GetSpriteEnegyIcon(int gid)
    {
        return "SpriteEnegy/SpriteEnegy_" + gid;
    }

    /// <summary>
    /// 某等级精灵的图标, e.g. gid 800003 at lv 2 gives "Sprite/Sprite_800003_2". Level 0 is the
    /// egg, which has the egg icon.
    /// </summary>
    public static string GetSpriteLvIcon(int gid, int lv)
    {
        if (lv <= 0)
            return GetSpriteEggIcon(gid);
        return "Sprite/Sprite_" + gid + "_" + lv;
    }

    /// <summary>
    /// 某等级精灵的头像, e.g. gid 800003 at lv 2 gives "SpriteHead/SpriteHead_800003_2".
    /// </summary>
    public static string GetSpriteHeadPortroit(int gid, int lv)
    {
        return "SpriteHead/SpriteHead_" + gid + "_" + lv;
    }

    /// <summary>
    /// 场景里精灵的预设路径, without the ".prefab" the caller adds; one folder a kind, like the
    /// friends' prefabs: gid 800003 at lv 2 gives "Prefab/Sprite/sprite3/sprite3_2".
    /// </summary>
    public static string GetSpScenePath(int gid, int lv)
    {
        int kind = gid % 100000;
        return string.Format("Prefab/Sprite/sprite{0}/sprite{0}_{1}", kind, lv);
    }
}
