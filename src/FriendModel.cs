/*
 * Keeps the player's friend data in step with network replies and answers friend queries for other
 * code. The static constructor registers four reply handlers on NetManager the first time any
 * FriendModel member is used, so a reply that arrives before then is not routed here. Each Send
 * method builds a request and hands it to NetManager. The matching handler writes any results into
 * the friend entries of Singleton<PlayerData>, then raises its event with the success flag and
 * error text. The remaining methods read the current visitor, the per-type friend entries and
 * config tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CSProto;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class FriendModel
{
    /// <summary>
    /// The language runs a static constructor once, before the first static member use, so each
    /// handler is added a single time.
    /// </summary>
    static FriendModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetFriendDetailInfo_Ret>(
            GetFriendDetialDataRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ReadFriendPlot_Ret>(
            GetReadFriendPlotRet);

        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ReadFriendLetter_Ret>(
            GetReadFriendLetterRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_FeedFriend_Ret>(
            GetFeedFriendRet);

    }
    /// <summary>
    /// Each event is raised at the end of its reply handler on both success and failure, passing
    /// the reply's bSucc and ErrorMsg.
    /// </summary>
    public static event Action<bool, string> OnGetFriendDataOver;
    public static event Action<bool, string> OnReadFriendPlotOver;
    public static event Action<bool, string> OnReadFriendLetterOver;
    public static event Action<bool, string> OnFeedFriendOevr;

    /// <summary>
    /// The request carries no fields; GetFriendDetialDataRet applies its reply and then raises
    /// OnGetFriendDataOver.
    /// </summary>
    public static void SendGetFriendData()
    {
        C2S_Msg_GetFriendDetailInfo_Req req = new C2S_Msg_GetFriendDetailInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// Only sends the request: neither this method nor GetReadFriendPlotRet changes local read
    /// state.
    /// </summary>
    public static void SendReadPlot(Proto_FriendType friendType, int plotIndex)
    {
        C2S_Msg_ReadFriendPlot_Req req = new C2S_Msg_ReadFriendPlot_Req();
        req.Type = friendType;
        req.PlotIndex = plotIndex;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    public static void SendReadLetter(Proto_FriendType friendType)
    {
        C2S_Msg_ReadFriendLetter_Req req = new C2S_Msg_ReadFriendLetter_Req();
        req.Type = friendType;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// gid fills GoodsGid; on success, GetFeedFriendRet copies the reply's mood onto the current
    /// visitor.
    /// </summary>
    public static void SendFeedFriend(int gid)
    {
        C2S_Msg_FeedFriend_Req req = new C2S_Msg_FeedFriend_Req();
        req.GoodsGid = gid;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    //给朋友喂食的回调
    public static void GetFeedFriendRet(int cmd, S2C_Msg_FeedFriend_Ret ret)
    {
        // Each protocol mood is mapped to the local enum by hand, so a Mood outside the four
        // values handled here leaves the visitor's mood as it was.
        if (ret.bSucc)
        {
            if (ret.Mood == Proto_FriendMood.Hate)
            {
                GetVisitFriend().mood = FriendMood.Hate;
            }
            else if (ret.Mood == Proto_FriendMood.Like)
            {
                GetVisitFriend().mood = FriendMood.Like;
            }
            else if (ret.Mood == Proto_FriendMood.Normal)
            {
                GetVisitFriend().mood = FriendMood.Normal;
            }
            else if (ret.Mood == Proto_FriendMood.SpLike)
            {
                GetVisitFriend().mood = FriendMood.SpLike;
            }
        }
        else
        {
            Debug.LogError("[FriendModel]GetFeedFriendRet给朋友喂食失败！" + ret.ErrorMsg);
        }

        // Listeners hear about failures too, with ErrorMsg giving the reason.
        if (OnFeedFriendOevr != null)
        {
            OnFeedFriendOevr(ret.bSucc, ret.ErrorMsg);
        }
    }

    //获取当前的访客
    public static FriendItem GetVisitFriend()
    {
        // Returns the stored visitor slot without checking IsVisitFriend; CanFeed does that check
        // before reading it.
        return Singleton<PlayerData>.Instance.friend.visiteFrd;
    }
    //是否有朋友来到
    public static bool IsVisitFriend()
    {
        return Singleton<PlayerData>.Instance.friend.IsFriendCome();
    }

    //获取访客朋友的类型
    public static FriendType GetVisitFrdType()
    {
        return Singleton<PlayerData>.Instance.friend.visiteFrd.type;
    }

    public static FriendPos GetVisitFrdPos()
    {
        return Singleton<PlayerData>.Instance.friend.visiteFrd.pos;
    }

    public static int GetFriendMood()
    {
        return (int)Singleton<PlayerData>.Instance.friend.visiteFrd.mood;
    }
    //是否可以喂食
    public static bool CanFeed()
    {
        // With no visitor the result is false before visiteFrd is read; otherwise a visitor is
        // feedable only while IsFeed reports false.
        if (IsVisitFriend() == false)
            return false;
        return Singleton<PlayerData>.Instance.friend.visiteFrd.IsFeed() == false;
    }
    //获取朋友名字
    public static int GetFrdNameLbid(FriendType type)
    {
        // Looks up the entry through the friend collection's indexer by type, not through the
        // visitor slot.
        return Singleton<PlayerData>.Instance.friend[type].nameLbid;
    }

    public static string GetFriendName(FriendType type)
    {
        // Turns the type's name label id into text through LanguageModel.GetLabel.
        int lbid = GetFrdNameLbid(type);
        return LanguageModel.GetLabel(lbid);
    }

    public static string GetCurrentFriendName()
    {
        // Does the same lookup as GetFriendName, but for whichever friend is visiting now.
        return LanguageModel.GetLabel(Singleton<PlayerData>.Instance.friend.visiteFrd.nameLbid);
    }

    //获取朋友的某章剧情对话
    public static FriendPlotChat GetPlotChat(FriendType type, int plotIdx)
    {
        // Title and content ids come straight from config; the chat list is built from the
        // numbered Plot_ fields below.
        FriendPlotChat plotChat = new FriendPlotChat();
        plotChat.chatLbidList = new List<int>();

        // The integer value of the friend type is used as the friend id for the config lookup.
        int frdId = (int)type;
        cfg_FriendPlotChat config = GameConfig.FriendPlotChat(frdId, plotIdx);
        plotChat.titleLbid = config.TitleLbid;
        plotChat.contentLbid = config.ContentLbid;
        //获取剧情对话
        System.Type t = config.GetType();
        int pIdx = 0;        
        while (true)
        {
            ++pIdx;
            var field = t.GetField("Plot_" + pIdx);
            if (field == null)
                break;
            // Unboxing needs every Plot_ field to be declared int; any other type throws
            // InvalidCastException here.
            int chatLbid = (int)field.GetValue(config);
            if(chatLbid == 0)
                break;
            plotChat.chatLbidList.Add(chatLbid);
        }
        return plotChat;
    }

    //返回朋友数据
    public static FriendItem GetFriend(FriendType type)
    {
        // Linear search that returns the first entry of the given type, or null when none matches.
        List<FriendItem> frdList = Singleton<PlayerData>.Instance.friend.GetList();
        for (int i = 0, max = frdList.Count; i < max; ++i)
        {
            if (frdList[i].type == type)
                return frdList[i]; 
        }
        return null;
    }

    //获取朋友数据回调
    public static void GetFriendDetialDataRet(int cmd, S2C_Msg_GetFriendDetailInfo_Ret ret)
    {
        // Each received entry overwrites the local entry of the same type. Local friends missing
        // from FriendList keep their old values, and types not listed below are skipped.
        if (ret.bSucc)
        {
            List<Proto_FriendItem> friends = ret.FriendList;
            for (int i = 0, max = friends.Count; i < max; ++i)
            {
                if (friends[i].type == Proto_FriendType.ChaCha)
                {
                    FriendItem frd = GetFriend(FriendType.ChaCha);
                    frd.plotLevel = friends[i].PlotLevel;
                    frd.liking = friends[i].Favorability;
                    int readLv = friends[i].ReadPlotLevel;
                    // The list is cleared before refilling so read levels from an earlier reply do
                    // not remain alongside the new ones.
                    frd.hasReadLevel.Clear();
                    frd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readLv));
                    frd.hasReadLet = friends[i].bReadLetter;
                }
                else if (friends[i].type == Proto_FriendType.DuXiaoLang)
                {
                    FriendItem frd = GetFriend(FriendType.DuXiaoLang);
                    frd.plotLevel = friends[i].PlotLevel;
                    frd.liking = friends[i].Favorability;
                    int readLv = friends[i].ReadPlotLevel;
                    frd.hasReadLevel.Clear();
                    frd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readLv));
                    frd.hasReadLet = friends[i].bReadLetter;
                }
                else if (friends[i].type == Proto_FriendType.DaXia)
                {
                    FriendItem frd = GetFriend(FriendType.DaXia);
                    frd.plotLevel = friends[i].PlotLevel;
                    frd.liking = friends[i].Favorability;
                    int readLv = friends[i].ReadPlotLevel;
                    frd.hasReadLevel.Clear();
                    frd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readLv));
                    frd.hasReadLet = friends[i].bReadLetter;
                }
                else if (friends[i].type == Proto_FriendType.GuiWu)
                {
                    FriendItem frd = GetFriend(FriendType.GuiWu);
                    frd.plotLevel = friends[i].PlotLevel;
                    frd.liking = friends[i].Favorability;
                    int readLv = friends[i].ReadPlotLevel;
                    frd.hasReadLevel.Clear();
                    frd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readLv));
                    frd.hasReadLet = friends[i].bReadLetter;
                }
                else if (friends[i].type == Proto_FriendType.ATai)
                {
                    FriendItem frd = GetFriend(FriendType.ATai);
                    frd.plotLevel = friends[i].PlotLevel;
                    frd.liking = friends[i].Favorability;
                    int readLv = friends[i].ReadPlotLevel;
                    frd.hasReadLevel.Clear();
                    frd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readLv));
                    frd.hasReadLet = friends[i].bReadLetter;
                }
                else if (friends[i].type == Proto_FriendType.QuanJi)
                {
                    FriendItem frd = GetFriend(FriendType.QuanJi);
                    frd.plotLevel = friends[i].PlotLevel;
                    frd.liking = friends[i].Favorability;
                    int readLv = friends[i].ReadPlotLevel;
                    frd.hasReadLevel.Clear();
                    frd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readLv));
                    frd.hasReadLet = friends[i].bReadLetter;
                }
            }
        }
        else
        {
            Debug.Log("获取朋友数据失败！");
        }

        // Raised after the list is applied, so subscribers see the updated entries.
        if(OnGetFriendDataOver != null)
        {
            OnGetFriendDataOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    //阅读朋友剧情回调
    public static void GetReadFriendPlotRet(int cmd, S2C_Msg_ReadFriendPlot_Ret ret)
    {
        // Success needs no local change; both outcomes reach OnReadFriendPlotOver.
        if (ret.bSucc)
        {
        }
        else
        {
            Debug.Log("阅读朋友剧情失败！ " + ret.ErrorMsg);
        }

        if(OnReadFriendPlotOver != null)
        {
            OnReadFriendPlotOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    //阅读朋友信件的回调
    public static void GetReadFriendLetterRet(int cmd, S2C_Msg_ReadFriendLetter_Ret ret)
    {
        // As with plots, hasReadLet is not updated here; only a later friend-data reply sets it.
        if (ret.bSucc)
        {
        }
        else
        {
            Debug.Log("阅读朋友信件失败！ " + ret.ErrorMsg);
        }

        if (OnReadFriendLetterOver != null)
        {
            OnReadFriendLetterOver(ret.bSucc, ret.ErrorMsg);
        }
    }
    //随机朋友 - 心情语句
    public static int RandomFrdMoodLbid(FriendType type, FriendMood mood)
    {
        // Returns 0 when the mood has no configured lines; otherwise it returns an entry of
        // MoodLbids at the index from RandomUtil.RandomInt.
        cfg_FriendModeState config = FriendHelper.GetFriendMoodCfg(type, mood);
        if (config.MoodLbids.Length == 0)
            return 0;
        int rndIdx = RandomUtil.RandomInt(0, config.MoodLbids.Length);
        return config.MoodLbids[rndIdx];
    }
    //随机朋友 - 回应语句
    public static void RandomFrdRoleChat(FriendType type, 
        ref int frdLbid, ref int roleLbid)
    {
        // The first key is fixed at 1. If no row is found, frdLbid and roleLbid keep the values
        // the caller passed in.
        cfg_FriendIndoorSpeak config =  GameConfig.FriendIndoorSpeak(
            1, (int)type);
        if (config != null)
        {
            // The friend line and the player's response come from separate random calls on
            // separate arrays, so they are not paired by position.
            frdLbid = RandomUtil.RandomArrNormal(config.indoorSpeakLbids);
            roleLbid = RandomUtil.RandomArrNormal(config.MRoleResponseLbids);
        }
    }
}
