/*
 * Holds the map state: map counts by kind, the current map and theme, its event items and a start
 * timestamp. It also estimates the current server time from one server timestamp plus the unscaled
 * local time that has passed since that timestamp was set.
 */
using System.Collections.Generic;

public class MapTTData : DataBlockBase
{
    public int forestMapCount;
    public int cityMapCount;
    public int grassMapCount;
    
    public MapTTType map;
    public int theme;

    public List<MapTTEventItem> evtItemList;
    public long startTimestamp = 0; //开始时间戳

    private long m_curSvrTimestamp;
    private long m_localGameTimestamp; //记录时间戳时对应的客户端的游戏时间（不计算进游戏之后的卡顿时间）
    
    public MapTTData()
    {
        evtItemList = new List<MapTTEventItem>();
    }
    
    /// <summary>
    /// 当前服务器时间
    /// </summary>
    public long curSvrTimestamp
    {
        get { return GetCurSvrTimestamp(); }
        set { SetCurSvrTimestamp(value); }
    }

    public void SetCurSvrTimestamp(long timestamp)
    {
        m_curSvrTimestamp = timestamp;
        // Setting the server time also records the local unscaled time, converted with Seconds2Ms,
        // for use by later reads.
        m_localGameTimestamp = TimeUtil.Seconds2Ms(UnityEngine.Time.unscaledTime);//记录时间戳时对应的客户端的游戏时间（不计算进游戏之后的卡顿时间）
    }

    /// <summary>
    /// 获取当前服务器时间，时间每次刷新可能会有些许误差（毫秒级）
    /// </summary>
    /// <returns></returns>
    public long GetCurSvrTimestamp()
    {
        // unscaledTime is not affected by Time.timeScale, so changes to the game speed do not move
        // the estimate.
        long localTimestamp = TimeUtil.Seconds2Ms(UnityEngine.Time.unscaledTime);
        long diff = localTimestamp - m_localGameTimestamp;
        // Example: if the set stored 1,000,000 when local time was 5,000, then a read at local
        // 7,500 returns 1,002,500. Before any set, both stored values are 0.
        return m_curSvrTimestamp + diff;
    }

    public void ClearMapCount()
    {
        // Only the three counters are reset; the map, theme, events and timestamps are left as
        // they are.
        forestMapCount = 0;
        cityMapCount = 0;
        grassMapCount = 0;
    }
}
