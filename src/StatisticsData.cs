/*
 * Keeps player statistics counters in masked form. Each backing field carries EncryptFlag. Each
 * setter stores value.ExXor(), and each getter applies ExXor to the stored field before returning
 * it. Two helpers turn the minute totals for travel and home time into whole hours.
 */
using System;

///
/// StatisticsData.
///
[Serializable]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class StatisticsData : DataBlockBase
{
    [EncryptFlag]
    [UnityEngine.SerializeField]
    private long m_pastTime;

    [EncryptFlag]
    [UnityEngine.SerializeField]
    private int m_travelCount;

    [EncryptFlag]
    [UnityEngine.SerializeField]
    private int m_titleCount;

    [EncryptFlag]
    [UnityEngine.SerializeField]
    private long m_travelTimeCount;

    [EncryptFlag]
    [UnityEngine.SerializeField]
    private int m_lotteryCount;

    [EncryptFlag]
    [UnityEngine.SerializeField]
    private int m_friendVisitCount;

    [EncryptFlag]
    private long m_homeTimeCount;

    /// <summary>
    /// Assigns through the properties, not the fields, so each field starts as the masked form of 0
    /// rather than a raw 0.
    /// </summary>
    public StatisticsData()
    {
        pastTime = 0;
        travelCount = 0;
        travelTimeCount = 0;  // 单位分钟
        lotteryCount = 0;
        friendVisitCount = 0;
        titleCount = 0;
        homeTimeCount = 0;
    }

    /// <summary>
    /// 游戏时间.
    /// </summary>
    public long pastTime
    {
        // Every property follows this pattern: never read or write the m_ fields directly, or the
        // value will skip the ExXor step.
        get { return m_pastTime.ExXor(); }
        set { m_pastTime = value.ExXor(); }
    }

    /// <summary>
    /// 旅行次数.
    /// </summary>
    public int travelCount
    {
        get { return m_travelCount.ExXor(); }
        set { m_travelCount = value.ExXor(); }
    }

    /// <summary>
    /// 称号.
    /// </summary>
    public int titleCount
    {
        get { return m_titleCount.ExXor(); }
        set { m_titleCount = value.ExXor(); }
    }

    /// <summary>
    /// 探险时长.
    /// </summary>
    public long travelTimeCount
    {
        get { return m_travelTimeCount.ExXor(); }
        set { m_travelTimeCount = value.ExXor(); }
    }

    /// <summary>
    /// 抽奖次数
    /// </summary>
    public int lotteryCount
    {
        get { return m_lotteryCount.ExXor(); }
        set { m_lotteryCount = value.ExXor(); }
    }

    /// <summary>
    /// 好友到访次数.
    /// </summary>
    public int friendVisitCount
    {
        get { return m_friendVisitCount.ExXor(); }
        set { m_friendVisitCount = value.ExXor(); }
    }

    public long homeTimeCount
    {
        get { return m_homeTimeCount.ExXor(); }
        set { m_homeTimeCount = value.ExXor(); }
    }

    /// <summary>
    /// travelTimeCount counts minutes. The cast to int drops any fractional part that Min2Hours
    /// returns.
    /// </summary>
    public int GetTravelTimeHours()
    {
        return (int)TimeUtil.Min2Hours(travelTimeCount);
    }

    public int GetHomeTimeHours()
    {
        // homeTimeCount is treated as minutes here, the same as travel time.
        return (int)TimeUtil.Min2Hours(homeTimeCount);
    }
}
