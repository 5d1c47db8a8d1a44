/*
 * Picks a random gameplay tip label, drawing an index from 1 up to TipsCount.
 */
using UnityEngine;
using XLua;
[Hotfix]
[LuaCallCSharp]
public class GamePlayTipsModel
{

    public static int TipsCount
    {
        get { return GameConfig.GamePlayTips_Num(1); }
    }

    public static int RandomTips()
    {
        int rndIdx = RandomUtil.RandomIntClo(1, TipsCount);
        return GameConfig.GamePlayTips(1, rndIdx).TipsLb;
    }
}
