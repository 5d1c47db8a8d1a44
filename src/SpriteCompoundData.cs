/*
 * Holds sprite compound state: two lists of compound items, two int-to-int scene maps, and the
 * trainer's level and experience. A static helper looks up the trainer config row for a level.
 */
using System.Collections.Generic;

///
/// SpriteCompoundData.
///
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SpriteCompoundData : DataBlockBase
{
    public List<SpriteCompoundItem> spList = new List<SpriteCompoundItem>();
    public List<SpriteCompoundItem> spPackList = new List<SpriteCompoundItem>();
    public Dictionary<int, int> flowerSceneDic = new Dictionary<int, int>();
    /// <summary>
    /// Starts null, unlike the other collections here, so any reader must check it before use.
    /// </summary>
    public Dictionary<int, int> enegySceneDic;
    public int trainer_Lv = 0;
    public int curTrainerExp = 0;
}

///
/// SpriteCompoundHelper.
///
public class SpriteCompoundHelper
{
    #region GetTrainerCfg

    public static cfg_Trainer GetTrainerCfg(int lv)
    {
        // Always reads the Language_CHT table, whatever language is active.
        return GameConfig.Trainer(LangType.Language_CHT, lv);
    }
    #endregion
}
