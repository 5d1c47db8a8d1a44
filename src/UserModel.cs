/*
 * Thin accessors over PlayerData.Instance.user for auto-harvest and VIP state; among the writers,
 * only AddVip saves after changing a value.
 */
using XLua;

[Hotfix]
[LuaCallCSharp]
public class UserModel
{
   
    //获取自动收割状态
    public static bool GetHarvest()
    {
        return PlayerData.Instance.user.autoHarvest;
    }

    //是否自动收割
    public static bool IsAutoHavest()
    {
        return PlayerData.Instance.user.autoHarvest;
    }

    //是否是VIP
    public static bool IsVIPActive()
    {
        // Both values must be non-zero, so a vipTime of -1, which IsVipForever treats as
        // permanent, also counts as active.
        return PlayerData.Instance.user.vipLevel != 0 && PlayerData.Instance.user.vipTime != 0;
    }

    //获取VIP时间
    public static int GetVipRemainTime()
    {
        return PlayerData.Instance.user.vipTime;
    }

    //是否永久VIP
    public static bool IsVipForever()
    {
        return GetVipRemainTime() == -1;
    }

    //增加自动收割次数
    public static void AddHarvestCount(int count)
    {
        // Not saved here; the change persists only if something else later calls Save.
        PlayerData.Instance.user.autoTotalMoney +=  count;
    }

    //增加VIP时间
    public static void AddVip(int day)
    {
        // Adds the days straight to the stored value, so AddVip(7) on a vipTime of 3 gives 10.
        PlayerData.Instance.user.vipTime += day;
        PlayerData.Instance.Save();
    }

    //获取VIP每日收益
    public static int GetVipDayProfit()
    {
        return PlayerData.Instance.user.vipDayMoney;
    }
    //是否买过首充
    public static bool IsHaveFirstCharge()
    {
        return PlayerData.Instance.user.HaveFirstCharge();
    }
}
