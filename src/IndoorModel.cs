/*
 * Wraps three server round trips for the indoor scene: indoor info, tipping and the tip count. It
 * also offers a few checks on the role's state. The static constructor registers the three reply
 * handlers with NetManager, and it runs on the first use of any static member, so the first Req
 * call registers them before its packet goes out. Each Req method only sends an empty request. The
 * matching Ret handler applies any success effects to player data, logs failures, and then raises
 * its static event with the success flag, the server's error message and any extra result.
 */
using System;
using UnityEngine;
using CSProto;
using XLua;

/// <summary>
/// 室内模型
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class IndoorModel
{
    #region 静态方法
    /// <summary>
    /// 给小费产生结果
    /// </summary>
    public static event Action<bool, string, TipReward> OnSpareChargeOver;
    /// <summary>
    /// 获得小费数量产生结果
    /// </summary>
    public static event Action<bool, string> OnGetTipCountOver;
    /// <summary>
    /// 获得室内信息产生结果
    /// </summary>
    public static event Action<bool, string, bool> OnGetIndoorInfoOver;
    /// <summary>
    /// 构造赋值事件
    /// </summary>
    static IndoorModel()
    {
        // Each handler receives the command number and the typed reply; none of the three reads
        // the command number.
        NetManager.Instance.AddListener<S2C_Msg_SpareChange_Ret>(GetSpareChangerRet);
        NetManager.Instance.AddListener<S2C_Msg_GetSpareChangeCount_Ret>(GetTipCountRet);
        NetManager.Instance.AddListener<S2C_Msg_GetIndoorInfo_Ret>(GetIndoorInfoRet);
    }
    /// <summary>
    /// 获得室内信息请求
    /// </summary>
    public static void GetIndoorInfoReq()
    {
        C2S_Msg_GetIndoorInfo_Req req = new C2S_Msg_GetIndoorInfo_Req();
        NetManager.Instance.SendPkg(req);
    }
    /// <summary>
    /// 获得室内信息结果返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetIndoorInfoRet(int cmd, S2C_Msg_GetIndoorInfo_Ret ret)
    {
        if (ret.bSucc)
        {
        }
        else
        {
            Debug.LogError("[IndoorModel]GetIndoorInfoRet刷新室内异常" + ret.ErrorMsg);
        }
        // The event fires on failure too, so subscribers must check the success flag; bCanGetOut
        // is passed through as received.
        if (OnGetIndoorInfoOver != null)
        {
            OnGetIndoorInfoOver(ret.bSucc, ret.ErrorMsg, ret.bCanGetOut);
        }
    }
    /// <summary>
    /// 请求给小费
    /// </summary>
    public static void GetSpareChangerReq()
    {
        C2S_Msg_SpareChange_Req req = new C2S_Msg_SpareChange_Req();
        NetManager.Instance.SendPkg(req);
    }
    /// <summary>
    /// 给小费返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetSpareChangerRet(int cmd, S2C_Msg_SpareChange_Ret ret)
    {
        // data stays null on failure, and subscribers receive it that way.
        TipReward data = null;
        if (ret.bSucc)
        {
            data = new TipReward();
            // Each reward kind is applied to local player data here before the event fires, so
            // listeners already see the updated items, tickets or role status.
            if (ret.Type == Proto_SpareChangeType.Goods)
            {
                ItemModel.AddItem(ret.Goods.Gid, ret.Goods.Count);
                data.type = TipRewardType.Goods;
                data.goods = new Item(ret.Goods.Gid, ret.Goods.Count);
            }
            else if (ret.Type == Proto_SpareChangeType.Ticket)
            {
                CurrencyModel.AddTicket(ret.TicketCount);
                data.type = TipRewardType.Ticketes;
                data.ticketCount = ret.TicketCount;
            }
            else if (Singleton<PlayerData>.Instance.luggage.HaveFood() && ret.Type == Proto_SpareChangeType.ToTravel)
            {
                Singleton<PlayerData>.Instance.role.roleStatus = RoleStatus.Travel;
                data.type = TipRewardType.Travel;
                Singleton<TimeLineEvent>.Instance.EvtRoleToTravle();
            }
        }
        else
        {
            Debug.Log("给小费失败！" + ret.ErrorMsg);
        }
        if (OnSpareChargeOver != null)
        {
            OnSpareChargeOver(ret.bSucc, ret.ErrorMsg, data);
        }
    }
    /// <summary>
    /// 请求获得消费数量
    /// </summary>
    public static void GetTipCountReq()
    {
        C2S_Msg_GetSpareChangeCount_Req req = new C2S_Msg_GetSpareChangeCount_Req();
        NetManager.Instance.SendPkg(req);
    }
    /// <summary>
    /// 获得消费数量成功返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetTipCountRet(int cmd, S2C_Msg_GetSpareChangeCount_Ret ret)
    {
        if (ret.bSucc)
        {
            // Only the success path overwrites the cached tip count; on failure the previous value
            // is kept.
            Singleton<PlayerData>.Instance.role.tipCount = ret.SpareChangeCount;
        }
        else
        {
            Debug.Log("获得消费数量失败！" + ret.ErrorMsg);
        }
        if (OnGetTipCountOver != null)
        {
            OnGetTipCountOver(ret.bSucc, ret.ErrorMsg);
        }
    }
    /// <summary>
    /// 室内人物是否在家
    /// </summary>
    public static bool IsInHome()
    {
        return RoleModel.IsInHome();
    }
    /// <summary>
    /// 是否逃家
    /// </summary>
    public static bool IsRunawayHome()
    {
        RoleStatus status = RoleModel.GetRoleStatus();
        return status == RoleStatus.Travel;
    }
    /// <summary>
    /// 给人物消费
    /// </summary>
    public static void GiveRoleTip()
    {
        // Deducts the role's pending tip from the player's money by passing its negative, then
        // zeroes it; for example, a tip count of 20 lowers money by 20.
        CurrencyModel.AddMoeney(-RoleModel.GetTipCount());
        RoleModel.SetTipCount(0);
    }
    #endregion //静态方法
}
