/*
 * Holds one friend's state: type, mood, position, liking, plot levels and which plot levels have
 * been read. Each int field marked EncryptFlag stores its value after passing it through ExXor,
 * and its property passes it through ExXor again on read. Name, intro, story and visit values are
 * not stored. They are fetched from the friend config by type on each read, and fall back to 0
 * when FriendHelper returns no config.
 */
using UnityEngine;
using System.Collections.Generic;

using XLua;
using System;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
[System.Serializable]
public class FriendItem : EncryptData
{
    private const int MaxLiking = 100;

    public FriendType type;
    public FriendMood mood;
    public FriendPos pos;

    [EncryptFlag]
    [SerializeField]
    private int m_liking;
    public int liking
    {
        get { return m_liking.ExXor(); }
        // Only values above MaxLiking are clamped. For example, liking 95 plus AddLiking(10)
        // stores 100, while negative values pass through unchanged.
        set { m_liking = (value > MaxLiking ? MaxLiking : value).ExXor(); }
    }
    [SerializeField]
    [EncryptFlag]
    private int m_lastLiking;
    public int lastLiking
    {
        get { return m_lastLiking.ExXor(); }
        set { m_lastLiking = value.ExXor(); }
    }
    [SerializeField]
    [EncryptFlag]
    private int m_plotLevel;
    public int plotLevel
    {
        get { return m_plotLevel.ExXor(); }
        set { m_plotLevel = value.ExXor(); }
    }
    [EncryptFlag]
    [SerializeField]
    private int m_lastPlotLevel;
    public int lastPlotLevel
    {
        get { return m_lastPlotLevel.ExXor(); }
        set { m_lastPlotLevel = value.ExXor(); }
    }
    [SerializeField]
    private List<int> m_hasReadPlot;
    public List<int> hasReadLevel
    { 
        get { return m_hasReadPlot; }
        set { m_hasReadPlot = value; }
    }

    public FriendItem()
    {
        // The list is created here so hasReadLevel starts non-null on every new instance,
        // including one built by Create.
        m_hasReadPlot = new List<int>();
    }

    public int nameLbid { get { return GetNameLbid(); } }
    public int introLbid { get { return GetIntroLbid(); } }
    public int bgStoryLbid { get { return GetBGStoryLbid(); } }

    /// <summary>
    /// 拜访好感值了
    /// </summary>
    public int visitLikingLimit { get { return GetVisitLikingLimit(); } }
    /// <summary>
    /// 拜访概率
    /// </summary>
    public int visitProb { get { return GetVisitProb(); } }
    public int normalVisitLimit { get { return GetNormalVisitLimit(); } }
    public int LikingGood { get { return GetLikingGoodId(); } }

    private bool m_hasReadLet;
    public bool hasReadLet
    { 
        get { return m_hasReadLet; }
        set { m_hasReadLet = value; }
    }

    public bool IsValid()
    {
        return type != FriendType.None;
    }
    public void AddLiking(int count)
    {
        // The addition goes through the liking property, so the sum is clamped at MaxLiking.
        liking += count;
    }

    public bool IsCanVisit()
    {
        // When the type has no config the limit is 0, so any liking of 0 or more counts as able to
        // visit.
        return liking >= visitLikingLimit;
    }
    public bool IsFeed()
    {
        return mood != FriendMood.None;
    }

    public int GetPlotCount()
    {
        return GameConfig.FriendPlotChat_Num((int)type);
    }

    /// <summary>
    /// Each of these getters fetches the config again by type, and type 0 or FriendType.Max yields
    /// 0.
    /// </summary>
    public int GetNameLbid()
    {
        var cfg = FriendHelper.GetFriendCfg(type);
        return cfg == null ? 0 : cfg.NameLbId;
    }
    public int GetIntroLbid()
    {
        var cfg = FriendHelper.GetFriendCfg(type);
        return cfg == null ? 0 : cfg.IntroLbId;
    }
    public int GetBGStoryLbid()
    {
        var cfg = FriendHelper.GetFriendCfg(type);
        return cfg == null ? 0 : cfg.BgStoryLbId;
    }
    public int GetVisitLikingLimit()
    {
        var cfg = FriendHelper.GetFriendCfg(type);
        return cfg == null ? 0 : cfg.VisiteLimit;
    }
    public int GetVisitProb()
    {
        var cfg = FriendHelper.GetFriendCfg(type);
        return cfg == null ? 0 : cfg.VisitorProp;
    }
    public int GetNormalVisitLimit()
    {
        var cfg = FriendHelper.GetFriendCfg(type);
        return cfg == null ? 0 : cfg.NormalVisitLimit;
    }

    public int GetLikingGoodId()
    {
        var cfg = FriendHelper.GetFriendCfg(type);
        return cfg == null ? 0 : cfg.LikingGoodId;
    }

    public static FriendItem Create(FriendType type)
    {
        // The object initializer runs after the constructor, so the read-plot list already exists.
        // The counters start at 0 through their properties, mood starts at None and position at
        // Outdoor0.
        return new FriendItem()
        {
            type = type,
            liking = 0,
            lastLiking = 0,
            plotLevel = 0,
            lastPlotLevel = 0,
            mood = FriendMood.None,
            pos = FriendPos.Outdoor0
        };
    }
}
