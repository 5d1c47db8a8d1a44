/*
 * Requests the player's statistics from the server and, on a successful reply, copies the counters
 * into PlayerData. Listeners of OnGetStatisticsInfo learn the outcome either way, and GetData
 * returns the stored copy.
 */
using CSProto;
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class StatisticsModel
{
    public static event Action<bool, string> OnGetStatisticsInfo;

    /// <summary>
    /// Runs once, before the class is first used, so the reply handler is registered before any
    /// request can be sent.
    /// </summary>
    static StatisticsModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetStatisticsInfo_Ret>(GetStatisticsInfoRet);
    }

    public static void GetStatisticsInfoReq()
    {
        C2S_Msg_GetStatisticsInfo_Req req = new C2S_Msg_GetStatisticsInfo_Req();
        NetManager.Instance.SendPkg(req);
    }

    static void GetStatisticsInfoRet(int cmd, S2C_Msg_GetStatisticsInfo_Ret ret)
    {
        // On failure the stored counters keep their earlier values, while the event below is still
        // raised with the error message.
        if (ret.bSucc)
        {
            PlayerData.Instance.statisticsData.homeTimeCount = ret.AtHomeTime;  //在家时间统计
            PlayerData.Instance.statisticsData.friendVisitCount = ret.FriendVisitCount;
            PlayerData.Instance.statisticsData.lotteryCount = ret.lotteryCount;
            PlayerData.Instance.signData.signCount = ret.SignCount;
            PlayerData.Instance.statisticsData.titleCount = ret.TitleCount;
            PlayerData.Instance.statisticsData.travelTimeCount = ret.TotalTravelTime;
            PlayerData.Instance.statisticsData.travelCount = ret.TravelCount;
        }

        if (OnGetStatisticsInfo != null)
        {
            OnGetStatisticsInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static StatisticsData GetData()
    {
        return PlayerData.Instance.statisticsData;
    }
}
