/*
 * Reads and updates the gardener's level and experience held in Singleton<PlayerData>, raising
 * OnUpgradeLv when an update leaves the level higher than before.
 */
using System;
using CSProto;
using XLua;
[LuaCallCSharp]
[Hotfix]
public class GardenerModel
{
    public static event Action<int> OnUpgradeLv;
    //获取园丁等级 
    public static int GetGarLevel()
    {
        return Singleton<PlayerData>.Instance.gardener.curLevel;
    }

    //获取园丁等级对应多语言
    public static int GetGarLevelLb()
    {
        return Singleton<PlayerData>.Instance.gardener.nameLbId;
    }
    //获取园丁等级经验
    public static int GetCurExp()
    {
        return Singleton<PlayerData>.Instance.gardener.curExp;
    }

    public static int GetUpGradeExp()
    {
        return Singleton<PlayerData>.Instance.gardener.upgradeExp;
    }

    //添加经验
    public static void AddGarExp(int expNum)
    {
        // The level is sampled before and after AddExp, so one event fires with the final level
        // even if the level rose by more than one.
        int lv = GetGarLevel();
        Singleton<PlayerData>.Instance.gardener.AddExp(expNum);
        int lvNew = GetGarLevel();
        if (lvNew > lv && OnUpgradeLv != null)
        {
            OnUpgradeLv(lvNew);
        }
    }

    //刷新经验
    public static void RefreshExp(int lv, int exp)
    {
        // Overwrites level and experience directly without checking exp against upgradeExp; an
        // equal or lower lv raises no event.
        int lvOld = GetGarLevel();
        Singleton<PlayerData>.Instance.gardener.curLevel = lv;
        Singleton<PlayerData>.Instance.gardener.curExp = exp;

        if (lv > lvOld && OnUpgradeLv != null)
        {
            OnUpgradeLv(lv);
        }
    }
}
