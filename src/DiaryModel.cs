/*
 * Keeps the player's diary list in PlayerData.dairyData in step with the server. The static
 * constructor registers three response handlers. The public request methods only send packets.
 * Local data changes when the matching response arrives, and after that the handler raises its
 * event for UI listeners. The query methods read the cached list and never go to the network.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

using CSProto;

[Hotfix]
[LuaCallCSharp]
public class DiaryModel
{
    // 获取所有日志
    public static event Action<bool, string> OnGetDiaryData;
    // 删除日志
    public static event Action<bool, string> OnRemoveDairy;
    // 日志喜欢,取消喜欢
    public static event Action<bool, string, bool> OnDairyLike;

    /// <summary>
    /// A static constructor runs once, before the type is first used. The listeners therefore only
    /// exist after some DiaryModel member has been touched.
    /// </summary>
    static DiaryModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetDairyInfo_Ret>(GetDairyInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_RemoveDairyInfo_Ret>(RemoveDairyInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_MarkDairyFavoriteOrNot_Ret>(MarkDairyFavoriteOrNotRet);
    }

    public DiaryModel()
    {

    }

    // 获取所有日志
    public static void GetDairyInfoReq()
    {
        var req = new C2S_Msg_GetDairyInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// On success the cached list is cleared and rebuilt from the response. Entries whose DiaryId
    /// makes DiaryItem.Create return null are skipped. On failure the cache is left as it was. The
    /// event fires in both cases.
    /// </summary>
    private static void GetDairyInfoRet(int cmd, S2C_Msg_GetDairyInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // 清理日志
            Singleton<PlayerData>.Instance.dairyData.Clear();
            // 存储
            if(ret.DiaryList != null)
            {
                for (int i = 0; i < ret.DiaryList.Count; i++)
                {
                    Proto_DiaryItem curItem = ret.DiaryList[i];

                    DiaryItem item = DiaryItem.Create(curItem.DiaryId);
                    if (item == null)
                    {
                        continue;
                    }
                    item.bLike = curItem.bLike;

                    Singleton<PlayerData>.Instance.dairyData.Add(item);
                }
            }
        }

        

        if(OnGetDiaryData != null)
        {
            OnGetDiaryData(ret.bSucc, ret.ErrorMsg);
        }
    }

    // -------------------------------------
    // 删除

    // 删除留言请求
    static void RemoveDairyInfoReq(int gid)
    {
        C2S_Msg_RemoveDairyInfo_Req req = new C2S_Msg_RemoveDairyInfo_Req()
        {
            DiaryID = gid
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// The entry that gets removed is the gid echoed in the response, not a remembered request
    /// value. Failure leaves the cache unchanged.
    /// </summary>
    static void RemoveDairyInfoRet(int cmd, S2C_Msg_RemoveDairyInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            int gid = ret.DairyGid;
            Singleton<PlayerData>.Instance.dairyData.RemoveByGid(gid);
        }

        if(OnRemoveDairy != null)
        {
            OnRemoveDairy(ret.bSucc, ret.ErrorMsg);
        }
    }

    // -------------------------------------

    // 日记 喜欢
    public static void MarkDairyFavoriteOrNotReq(int gid, bool bLike)
    {
        C2S_Msg_MarkDairyFavoriteOrNot_Req req = new C2S_Msg_MarkDairyFavoriteOrNot_Req()
        {
            DiaryID = gid,
            bLike = bLike
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// A gid that is not in the cache is ignored. The event still fires, carrying the like state
    /// reported by the server.
    /// </summary>
    static void MarkDairyFavoriteOrNotRet(int cmd, S2C_Msg_MarkDairyFavoriteOrNot_Ret ret)
    {
        if(ret.bSucc)
        {
            int gid = ret.DiaryItem.DiaryId;
            DiaryItem item = GetDiaryByGid(gid);
            if (item != null)
            {
                item.bLike = ret.DiaryItem.bLike;
            }
        }

        if (OnDairyLike != null)
        {
            OnDairyLike(ret.bSucc, ret.ErrorMsg, ret.DiaryItem.bLike);
        }
    }
    // -------------------------------------

    public static int GetDiaryCount()
    {
        return GetDiaryList().count;
    }

    // 获取日志
    public static DiaryData GetDiaryList()
    {
        return Singleton<PlayerData>.Instance.dairyData;
    }

    // 获取喜欢的日志
    public static List<DiaryItem> GetLikeDiaryList()
    {
        List<DiaryItem> list = GetDiaryList().GetList();

        List<DiaryItem> likeList = new List<DiaryItem>();
        for (int i = 0, count = list.Count; i < count; i++)
        {
            if(list[i].bLike)
            {
                likeList.Add(list[i]);
            }
        }

        return likeList;
    }

    // 删除日志
    public static void DeleteDiary(int gid)
    {
        RemoveDairyInfoReq(gid);
    }

    // 根据gid查询日志
    public static DiaryItem GetDiaryByGid(int gid)
    {
        return Singleton<PlayerData>.Instance.dairyData.Find(gid);
    }

    // 日志
    public static DiaryItem GetDiaryByIndex(int index)
    {
        return GetDiaryList()[index];
    }

    // 日志
    public static DiaryItem GetLikeDiaryByIndex(int index)
    {
        return GetLikeDiaryList()[index];
    }
}
