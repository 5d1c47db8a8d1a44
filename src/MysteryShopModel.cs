/*
 * Static model for the mystery shop. It asks the server for the goods list and rebuilds the shared
 * PlayerData.mysteryShopData from the reply. Purchases are checked locally by list index, sent by
 * the entry's uid, and settled by gid when the reply arrives. The static constructor hooks both
 * reply handlers the first time the class is touched, so any request method registers its handler
 * before the request is sent.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Mathf = UnityEngine.Mathf;
using CSProto;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp]
public class MysteryShopModel 
{
	#region 事件定义
	public static event Action<bool, string> OnGetMysteryShopInfo;//  获取神秘商店数据结果。
	public static event Action<bool, string>OnBuyMysteryShopGoods;//  购买神秘商店物品结果。
    #endregion

    static MysteryShopModel()
	{
        NetManager.Instance.AddListener<S2C_Msg_GetMysteryShopInfo_Ret>(GetMysteryShopInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_BuyMysteryShopGoods_Ret>(BuyMysteryShopGoodsRet);  
    }

    /// <summary>
    /// 获取神秘商店数据
    /// </summary>
    public static void GetMysteryShopInfoReq()
    {
        // 清空数据
        Singleton<PlayerData>.Instance.mysteryShopData.Clear();

        C2S_Msg_GetMysteryShopInfo_Req req = new C2S_Msg_GetMysteryShopInfo_Req();
        NetManager.Instance.SendPkg<C2S_Msg_GetMysteryShopInfo_Req>(req);
    }
    /// <summary>
    /// Entries are added only when the reply succeeds and carries a list. A failed reply leaves the
    /// list empty, because the request cleared it beforehand.
    /// </summary>
    static void GetMysteryShopInfoRet(int cmd, S2C_Msg_GetMysteryShopInfo_Ret ret)
    {
        if (ret.bSucc && ret.GoodsItems != null)
        {
            for(int i =0;i< ret.GoodsItems.Count; i++)
            {
                Proto_MysteryShopGoodsItem item = ret.GoodsItems[i];
                MysteryShopItem data = MysteryShopItem.Create(item.gid, item.Price, item.TicketPrice, item.Count);
                // The server's Index is kept as uid, because a purchase request must send this
                // value back.
                data.uid = item.Index;
                Singleton<PlayerData>.Instance.mysteryShopData.Add(data);
            }
            // Sorting happens after all entries are added. Index-based lookups therefore follow
            // the sorted order, not the order the server sent.
            Singleton<PlayerData>.Instance.mysteryShopData.Sort();
        }
        // Listeners are notified on success and on failure, and only after the data is rebuilt.
        if (OnGetMysteryShopInfo != null)
            OnGetMysteryShopInfo(ret.bSucc, ret.ErrorMsg);
    }



    //========================================

    /// <summary>
    /// 购买物品 使用uid
    /// </summary>
    static void BuyMysteryShopGoodsByUid(int uid)
    {
        C2S_Msg_BuyMysteryShopGoods_Req req = new C2S_Msg_BuyMysteryShopGoods_Req() { Index = uid };
        NetManager.Instance.SendPkg<C2S_Msg_BuyMysteryShopGoods_Req>(req);
    }

    /// <summary>
    /// 购买物品 index :0-n
    /// </summary>
    static void BuyMysteryShopGoods(int index)
    {
        MysteryShopItem item = GetGoodsByIndex(index);
        if (item != null)
        {
            BuyMysteryShopGoodsByUid(item.uid);
        }
    }



    static void BuyMysteryShopGoodsRet(int cmd, S2C_Msg_BuyMysteryShopGoods_Ret ret)
	{
		if (ret.bSucc)
		{
            // The bought entry is found by the gid in the reply, not by the uid that was sent.
            BugGoodsSuccByGid(ret.Goods.Gid);
        }
        if (null != OnBuyMysteryShopGoods )
			OnBuyMysteryShopGoods(ret.bSucc, ret.ErrorMsg);
	}


    /// <summary>
    /// 物品购买成功处理 gid 
    /// </summary>
    static void BugGoodsSuccByGid(int gid)
    {
        MysteryShopItem item = GetGoodsByGid(gid);
        if (item == null)
            return;

        // Marking the entry sold out makes CanBugGoodsByIndex return 1 for it from now on.
        item.bSoldOut = true;

        CurrencyModel.ReduceMoney(item.price);
        CurrencyModel.ReduceTicket(item.priceTicket);

        ItemModel.AddItem(item.gid, item.count);
    }


    //========================================


    /// <summary>
    /// 是否即将开启
    /// </summary>
    public static bool IsMysteryShopComing()
    {
        return Singleton<PlayerData>.Instance.mysteryShopData.bComing;
    }


    /// <summary>
    /// 数据数据
    /// </summary>
    public static MysteryShopData GetGoodsData()
    {
        return Singleton<PlayerData>.Instance.mysteryShopData;
    }

    /// <summary>
    /// 数据数组
    /// </summary>
    public static List<MysteryShopItem> GetGoodsList()
    {
        MysteryShopData data = GetGoodsData();
        return data.GetList();
    }


    /// <summary>
    /// 物品数据
    /// </summary>
    public static MysteryShopItem GetGoodsByIndex(int index)
    {
        MysteryShopData data = GetGoodsData();
        // Out-of-range indexes, including index equal to count, give null instead of reaching the
        // indexer.
        if (index < 0 || index >= data.count)
            return null;

        return data[index];
    }

    /// <summary>
    /// 通过gid 获取 物品
    /// </summary>
    public static MysteryShopItem GetGoodsByGid(int gid)
    {
        MysteryShopData data = GetGoodsData();
        return data.Find(gid);
    }

    /// <summary>
    /// 购买物品 是否可以购买
    /// </summary>
    public static int CanBugGoodsByIndex(int index)
    {
        MysteryShopItem item = GetGoodsByIndex(index);
        // Checks run in order and the first failure wins. A sold-out item that is also
        // unaffordable returns 1, not 2.
        if (item == null || item.bSoldOut)
            return 1;

        // A price of zero skips its currency check, so a ticket-only item never returns 2.
        if (item.price > 0 && !CurrencyModel.CanBuy(item.price))
            return 2;

        if (item.priceTicket > 0 && !CurrencyModel.CanBuyByTicket(item.priceTicket))
            return 3;

        return 0;
    }


    /// <summary>
    /// 购买物品直接调用
    /// </summary>
    public static void BugGoodsByIndex(int index)
    {
        // A nonzero check result drops the purchase silently; callers needing the reason should
        // call CanBugGoodsByIndex themselves.
        if (CanBugGoodsByIndex(index) != 0)
            return;

        BuyMysteryShopGoods(index);
    }

}
