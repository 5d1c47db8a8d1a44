/*
 * Keeps the gardener's level and the experience earned within that level, and advances the level
 * as experience is added. Both values are kept in their ExXor form in serialized fields and read
 * and written in plain form through curLevel and curExp. Each level's name label and upgrade cost
 * come from the GardenerData config entry for that level. The number of config entries sets the
 * maximum level.
 */
using System;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class GardenerData : DataBlockBase
{
    [SerializeField][EncryptFlag]private int level;//等级
    [EncryptFlag][SerializeField]private int exp;//当前等级经验
    public GardenerData()
    {
        Init();
    }

    /// <summary>
    /// 当前等级
    /// </summary>
    public int curLevel
    {
        // The stored field holds the ExXor form, so reads undo it here and writes apply it in the
        // setter; assigning the field directly would skip this step.
        get { return level.ExXor(); }
        set { level = value.ExXor(); }
    }
    
    /// <summary>
    /// 当前等级经验
    /// </summary>
    public int curExp
    {
        get { return exp.ExXor(); }
        set { exp = value.ExXor(); }
    }

    /// <summary>
    /// 获取园丁名称
    /// </summary>
    public int nameLbId { get { return GetNameLbid(); } }

    /// <summary>
    /// 获取当前等级的升级所需经验
    /// </summary>
    public int upgradeExp { get { return GetNeedExp();} }
    
    public void Init()
    {
        curLevel = 1;
        curExp = 0;
    }
    
    /// <summary>
    /// 获取当前园丁称谓
    /// </summary>
    /// <returns></returns>
    public int GetNameLbid()
    {
        var cfg = GetGardenerCfg(curLevel);
        if (cfg == null)
            return -1;
        
        return cfg.NameLbId;
    }
    
    /// <summary>
    /// 当前等级的升级所需经验
    /// </summary>
    /// <returns></returns>
    public int GetNeedExp()
    {
        // At the maximum level, or when a level has no config entry, the large constant makes any
        // later AddExp loop stop adding levels.
        var maxLv = GetMaxLv();
        if (curLevel == maxLv)
            return 9999999;
        
        var cfg = GetGardenerCfg(curLevel);
        if (cfg == null)
            return 9999999;

        return cfg.UpGradeExp;
    }

    /// <summary>
    /// 增加经验并计算级数
    /// </summary>
    /// <param name="expNum">经验</param>
    public void AddExp(int expNum)
    {
        // A negative amount lowers curExp but never lowers the level, because the loop below only
        // counts upward.
        curExp += expNum;
        
        // upgradeExp is read again on each pass, so each level uses its own cost. Example: level 1
        // costs 100 and level 2 costs 150; AddExp(260) from 0 goes 260→160 at level 2, then 160→10
        // at level 3.
        while (curExp >= upgradeExp)
        {
            var maxLv = GetMaxLv();
            // At the maximum level the leftover experience stays in curExp instead of being spent.
            if (curLevel == maxLv)
                break;
            
            curExp -= upgradeExp;
            curLevel++;
        }
    }
    
    public static int GetMaxLv()
    {
        // The maximum level is the number of entries in GardenerData config table 1.
        var elements = GameConfig.GardenerData_Num(1);
        return elements;
    }
    public static cfg_GardenerData GetGardenerCfg(int lv)
    {
        var elements = GameConfig.GardenerData_Num(1);
        // Levels below 1 or above the entry count have no config, so callers get null.
        if (lv <= 0 || lv > elements)
            return null;
        return GameConfig.GardenerData(1,lv);
    }
}
