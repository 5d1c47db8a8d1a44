/*
 * Holds one plant's saved state and derives its display data from it. Name, experience, breed
 * chance and description come from plant config row `kind` in table 1. Icon paths are built by
 * PlantIconHelper from gid and level. Static helpers count the config rows, pick a random kind
 * from each row's KindRandProb, and turn a gid into a kind by subtracting 900000.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 植物数据item
/// </summary>
[System.Serializable]
[Hotfix]
[LuaCallCSharp]
public class PlantItem : Item
{
    /// <summary>
    /// 植物栏位置
    /// </summary>
    public int index;
    
    /// <summary>
    /// 状态
    /// </summary>
    public PlantStatus status;
    
    /// <summary>
    /// 品级
    /// </summary>
    public PlantLevel level;

    /// <summary>
    /// 种类
    /// </summary>
    public int kind;

    /// <summary>
    /// 待施肥次数
    /// </summary>
    public int toManureTime;

    /// <summary>
    /// 最后时间戳
    /// </summary>
    public long lastTimestamp;

    /// <summary>
    /// 总施肥次数
    /// </summary>
    public int totalManureTime;
    
    /// <summary>
    /// 幼体的总时间
    /// </summary>
    public long childSecondCount;
    
    /// <summary>
    /// 成体的总时间
    /// </summary>
    public long youthSecondCount;

    /// <summary>
    /// Leaves gid at 0. The config-backed properties read kind and the icon properties read gid, so
    /// both must be set before those properties are used.
    /// </summary>
    public PlantItem() : base(0)
    {
        type = ItemType.Plant;
    }

    public PlantItem(int gid) : base(gid)
    {
        type = ItemType.Plant;
        this.gid = gid;
    }

    
    //NameLbId matureExp florid pokedexIcon seedIcon youthIcon matureIcon

    public int NameLbId
    {
        get
        {
            // Every config property re-reads its row on each access. The row is chosen by kind,
            // not gid, so kind must hold a valid row number; RandKind yields 1 to GetPlantCount.
            return GameConfig.Plant(1, kind).NameLbId;
        }
    }

    /// <summary>
    /// 学雏菊经验
    /// </summary>
    public int matureExp
    {
        get
        {
            return GameConfig.Plant(1, kind).MatureExp;
        }
    }

    /// <summary>
    /// 繁殖几率
    /// </summary>
    public int florid
    {
        get
        {
            return GameConfig.Plant(1, kind).Florid;
        }
    }

    /// <summary>
    /// 描述
    /// </summary>
    public int desStid
    {
        get
        {
            return GameConfig.Plant(1, kind).IntroLbId;
        }
    }

    /// <summary>
    /// 图鉴图标
    /// </summary>
    public string pokedexIcon
    {
        get
        {
            return PlantIconHelper.GetPokedexIcon(gid);
        }
    }

    /// <summary>
    /// 种子的图标
    /// </summary>
    public string seedIcon
    {
        get
        {
            // Does not depend on the plant: every instance returns the same path,
            // Plant/Plant_900000.
            return PlantIconHelper.GetSeedIcon();
        }
    }

    /// <summary>
    /// 幼体的图标
    /// </summary>
    public string childIcon
    {
        get
        {
            // Example: gid 900003 gives Plant/Plant_910203.
            return PlantIconHelper.GetChildIcon(gid);
        }
    }

    /// <summary>
    /// 成体的图标
    /// </summary>
    public string youthIcon
    {
        get
        {
            // Each level step shifts the number by 100. Example: gid 900003 with level value 2
            // gives Plant/Plant_920203; the mature icon adds 30000 instead, giving
            // Plant/Plant_930203.
            return PlantIconHelper.GetYouthIcon(gid, level);
        }
    }

    /// <summary>
    /// 成熟体的图标
    /// </summary>
    public string matureIcon
    {
        get
        {
            return PlantIconHelper.GetMatureIcon(gid, level);
        }
    }

    public static int GetPlantCount()
    {
        return GameConfig.Plant_Num(1);
    }

    /// <summary>
    /// Collects KindRandProb for rows 1 to count, with list position i holding row i+1. It then
    /// adds 1 to the position returned by RandomUtil.RandomArray to turn it back into a row number,
    /// so position 0 becomes kind 1.
    /// </summary>
    public static int RandKind()
    {
        int count = GetPlantCount();
        List<int> list = new List<int>();
        for (int i = 0; i < count; i++)
        {
            cfg_Plant plant = GameConfig.Plant(1, i + 1);
            list.Add(plant.KindRandProb);
        }
        return RandomUtil.RandomArray(list) + 1;
    }

    /// <summary>
    /// Example: gid 900005 yields kind 5. There is no range check, so a gid at or below 900000
    /// gives a kind of zero or less.
    /// </summary>
    public static int GetKindByGid(int gid)
    {
        return gid - 900000;
    }

    /// <summary>
    /// Goes from gid straight to the config row; unlike the instance properties, it needs no kind
    /// field to be set.
    /// </summary>
    public static cfg_Plant GetPlantCfg(int gid)
    {
        return GameConfig.Plant(1, GetKindByGid(gid));
    }
}

/// <summary>
/// Every path is the prefix Plant/Plant_ plus a number. Only the seed path ignores gid, and the
/// youth and mature paths add 100 per level step.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class PlantIconHelper
{
    public static string GetPokedexIcon(int gid)
    {
        return "Plant/Plant_" + gid;
    }
    
    public static string GetSeedIcon()
    {
        return "Plant/Plant_" + 900000;
    }

    public static string GetChildIcon(int gid)
    {
        return "Plant/Plant_" + (gid + 10200);
    }

    public static string GetYouthIcon(int gid, PlantLevel level)
    {
        return "Plant/Plant_" + (gid + 20000 + (int)level * 100);
    }

    public static string GetMatureIcon(int gid, PlantLevel level)
    {
        return "Plant/Plant_" + (gid + 30000 + (int)level * 100);
    }
}
