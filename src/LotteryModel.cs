/*
 * Client side of a lottery draw: the static constructor registers LotteryRet with NetManager,
 * GetLottery sends an empty draw request, and the reply deducts tickets and adds the won item on
 * success, then raises OnLotteryOver either way. The other static helpers read prize pools,
 * descriptions, names and probabilities from GameConfig tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CSProto;
using XLua;

/// <summary>
/// 抽奖页面
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class LotteryModel
{
    /// <summary>
    /// Ticket cost of one draw, read from row (1,1) of the Common table on every access rather than
    /// cached.
    /// </summary>
    public static int lotteryConsume {
        get {
            return GameConfig.Common(1, 1).TicketNum;
        }
    }

    public static event Action<bool, string, CSProto.LotteryType, int, int> OnLotteryOver;

    /// <summary>
    /// Runs once before the class is first used, so since GetLottery touches the class, the
    /// listener is in place before any request is sent.
    /// </summary>
    static LotteryModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_Dolottery_Ret>(LotteryRet);
    }

    #region method
    /// <summary>
    /// 向服务器请求抽奖
    /// </summary>
    public static void GetLottery()
    {
        var nReq = new C2S_Msg_Dolottery_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(nReq);
    }
    #endregion

    #region callback
    public static void LotteryRet(int cmd, S2C_Msg_Dolottery_Ret ret)
    {
        if (ret.bSucc)
        {
            // Tickets are deducted only on success, using the current lotteryConsume value rather
            // than an amount from the reply.
            CurrencyModel.ReduceTicket(lotteryConsume);
            ItemModel.AddItem(ret.Gid, ret.Count);
        }
        else
        {
            Debug.Log("抽奖响应失败");
        }

        // Fires on failure too, so subscribers must check the bool; the null check skips the call
        // when nobody subscribed.
        if (OnLotteryOver != null)
        {
            OnLotteryOver(ret.bSucc, ret.ErrorMsg, ret.Type, ret.Count, ret.Gid);
        }
    }
    #endregion

    #region function

    /// <summary>
    /// 判断抽奖所需抽奖券是否足够
    /// </summary>
    public static bool CanDoLottery()
    {
        int ticket = CurrencyModel.GetTicket();
        return ticket >= lotteryConsume;
    }

    /// <summary>
    /// 抽奖
    /// </summary>
    public static void DoLottery(Action<int,int,LotteryType> rltCallback)
    {
        if (!CanDoLottery())
        {
            return;
        }
    }
    //提取表格数据
    public static List<int> GetPrizeList(LotteryType type)
    {

        List<int> prizePool = new List<int>();
        int t = (int)type;

        int count = GameConfig.Lotto_Num(t);
        // Lotto rows are numbered from 1, hence i + 1; a count of 3 reads rows 1, 2 and 3.
        for (int i=0; i < count; i++) {
            prizePool.Add(GameConfig.Lotto(t, i + 1).Gid);
        }
        return prizePool;
    }

    public static int GetPrizeDes(int type, int gid)
    {
        int t = type;
        int count = GameConfig.Lotto_Num(t);
        for (int i = 0; i < count; i++) {
            // The first matching row wins; 0 is returned when no row matches or the pool is empty.
            if (gid == GameConfig.Lotto(t, i + 1).Gid) {
                return GameConfig.Lotto(t, i + 1).DesLbID;
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取物品详情
    /// </summary>
    /// <returns>详情对应的本地化ID</returns>
    public static int GetItemDesByGid(int gid)
    {
        ItemType type = ItemModel.GetTypeByGid(gid);
        if (type == ItemType.Sprite)
        {
            // An egg of count 1 is built only to read its description id.
            SpriteItem item = SpriteItem.CreateEgg(gid, 1);
            return item.packageDesLbid;
        }
        else
        {
            cfg_Goods goods = GoodsItem.GetGoodsCfg(gid);
            return goods.DesShop;
        }
    }

    public static int GetItemNameByGid(int gid)
    {
        ItemType type = ItemModel.GetTypeByGid(gid);
        switch (type)
        {
            case ItemType.Currency:
                // The gid is cast straight to SmallItemType, so currency gids must equal that
                // enum's values.
                return ItemModel.GetSmallItemNameLbid((SmallItemType)gid);
            case ItemType.Sprite:
                cfg_SpriteEgg cfg = SpriteHelper.GetCfg(gid);
                return cfg.NameLbid;
            default:
                cfg_Goods goodscfg = GoodsItem.GetGoodsCfg(gid);
                return goodscfg.DesName;
        }
    }
    /// <summary>
    /// 读表得到概率
    /// </summary>
    public static int[] GetProbs()
    {
        return GameConfig.Common(1, 1).LottleProb;
    }
    #endregion

}
