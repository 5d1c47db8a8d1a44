/*
 * Holds a sprite entry's id, level, status and energy timers. It stamps the local time at creation
 * and copies two name ids from the cfg_SpriteEgg row that ItemModel.GetCfgIndex resolves from gid.
 */
using XLua;

/// <summary>
/// 栗子屋
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class SpriteCompoundItem
{   
    /// <summary>
    /// 唯一id
    /// </summary>
    public int uid;
    /// <summary>
    /// kind
    /// </summary>
    public int gid;
    /// <summary>
    /// Lv等级
    /// </summary>
    public int lv;
    /// <summary>
    /// 精灵状态（用来判断是否可收藏）
    /// </summary>
    public SpriteSceneStatus stateNow;
    /// <summary>
    /// 能量补充总时间
    /// </summary>
    public long totalTime;
    /// <summary>
    ///  能量补充剩余时间
    /// </summary>
    public long leftTime;
    /// <summary>
    /// 本地时间 秒
    /// </summary>
    public long localTime;
    /// <summary>
    /// 能量名本地化索引
    /// </summary>
    public int nameLbid;
    /// <summary>
    /// 精灵名本地化索引
    /// </summary>
    public int spNameLbid;
    /// <summary>
    /// Shorthand that starts the sprite as Hungry, with total and remaining time both 0.
    /// </summary>
    public static SpriteCompoundItem Create(int uid,int gid,int lv)
    {
        return Create(uid,gid,lv,SpriteSceneStatus.Hungry,0,0);
    }

    public static SpriteCompoundItem Create(int uid, int gid, int lv,SpriteSceneStatus stateNow,long totalTime,long leftTime)
    {
        SpriteCompoundItem item = new SpriteCompoundItem();
        item.uid = uid;
        item.gid = gid;
        item.lv = lv;
        item.stateNow = stateNow;
        item.totalTime = totalTime;
        item.leftTime = leftTime;
        // Records the local time at creation; totalTime and leftTime are stored exactly as passed.
        item.localTime = TimeUtil.GetLocalCurrentTimeStamp();

        // When no row is found, both name ids stay 0.
        cfg_SpriteEgg cfg = GetCfg(gid);
        if (cfg != null)
        {
            item.nameLbid = cfg.SpriteEnegyNameLbid;
            item.spNameLbid = cfg.NameLbid;
        }
        return item;
    }

    /// <summary>
    /// Returns null when either resolved value stays at -1.
    /// </summary>
    public static cfg_SpriteEgg GetCfg(int gid)
    {
        int index = -1;
        int id = -1;
        ItemModel.GetCfgIndex(gid, ref index, ref id);
        if (index == -1 || id == -1)
            return null;
        return GameConfig.SpriteEgg(index, id);
    } 
}
