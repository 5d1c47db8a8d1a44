/*
 * Handles the shop's network requests and responses, and reads and updates the client-side copy of
 * the shop's goods held in PlayerData. The static constructor registers three response handlers
 * with NetManager, so the first use of any ShopModel member wires them up before a request can go
 * out. Requests are sent without waiting; each response handler updates state and then raises the
 * matching static event, whether the call succeeded or not. A shop list must first be filled by
 * GetShopInfoReq's response, because the buy and lookup helpers only search that cached list.
 */
using System;
using System.Collections.Generic;
using CSProto;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class ShopModel  
{
    public static event Action<bool, string> OnGetShopInfo;
    public static event Action<bool, string> OnBuyShopGoods;
    public static event Action<bool, string, Dictionary<int, int>> OnGetGoodsCount;

    /// <summary>
    /// Runs once, before the first static member is touched, so GetShopInfoReq cannot send before
    /// its handler is listening.
    /// </summary>
    static ShopModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetShopInfo_Ret>(GetShopInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BuyShopGoods_Ret>(BuyShopGoodsRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetGoodsCount_Ret>(GetGoodsCountRet);
    }
	
    public ShopModel()
	{
	}
	
    public static void GetShopInfoReq()
    {
        C2S_Msg_GetShopInfo_Req getShopInfoReq = new C2S_Msg_GetShopInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(getShopInfoReq);
    }

    private static void GetShopInfoRet(int cmd, S2C_Msg_GetShopInfo_Ret ret)
    {
        if(ret.bSucc)
        {
            // The list is cleared and rebuilt on success, so a refresh replaces the goods instead
            // of appending to them; on failure the previous list is kept.
            Singleton<PlayerData>.Instance.shop.Clear();
            for (int i = 0; i < ret.GoodsItems.Count; i++)
            {
                Proto_ShopGoodsItem goodsItem = ret.GoodsItems[i];
                // Each good is cached with count 1, and the server's Index is kept in uid because
                // it is the key a purchase sends back.
                GoodsItem item = GoodsItem.Create(goodsItem.gid, 1);
                item.uid = goodsItem.Index;
                item.bCanBy = goodsItem.bCanBuy;
                item.price = goodsItem.Price;
                Singleton<PlayerData>.Instance.shop.Add(item);
            }
        }

        // Listeners are told on both success and failure, with the server's error text.
        if (OnGetShopInfo != null)
        {
            OnGetShopInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void BuyShopGoodsReq(long uid)
    {
        C2S_Msg_BuyShopGoods_Req BuyGoodsReq = new C2S_Msg_BuyShopGoods_Req();
        // uid came from an int Index, so narrowing it back to int keeps its value.
        BuyGoodsReq.Index = (int)uid;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(BuyGoodsReq);
    }

    public static void GetGoodsCountReq(int gid)
    {
        C2S_Msg_GetGoodsCount_Req GetGoodsCountReq = new C2S_Msg_GetGoodsCount_Req();
        // Only one gid is asked for, but the reply's Gid2Count dictionary is passed on as
        // received.
        GetGoodsCountReq.GidList = new List<int>();
        GetGoodsCountReq.GidList.Add(gid);
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(GetGoodsCountReq);
    }

    private static void GetGoodsCountRet(int cmd, S2C_Msg_GetGoodsCount_Ret ret)
    {
        if (OnGetGoodsCount != null)
        {
            OnGetGoodsCount(ret.bSucc, ret.ErrorMsg, ret.Gid2Count);
        }
    }

    public static void BuyGoodsByIndex(int index)
    {
        GoodsItem goodsItem = Singleton<PlayerData>.Instance.shop[index];
        // When no good is found, no request is sent and no event fires.
        if (goodsItem == null)
        {
            return;
        }
        BuyShopGoodsReq(goodsItem.uid);
    }

    public static void BuyGoodsByGid(int gid)
    {
        GoodsItem goodsItem = Singleton<PlayerData>.Instance.shop.Find(gid);
		if (goodsItem == null)
		{
			return;
		}
		BuyShopGoodsReq(goodsItem.uid);
    }

	private static void BuyShopGoodsRet(int cmd, S2C_Msg_BuyShopGoods_Ret ret)
    {
        if(ret.bSucc)
        {
            // Local effects are applied before listeners are told, so handlers see the updated
            // money, goods and inventory.
            BuyGoodsSucc(ret.GoodsGid);
        }

        if (OnBuyShopGoods != null)
        {
            OnBuyShopGoods(ret.bSucc, ret.ErrorMsg);
        }

    }

    public static void BuyGoodsSucc(int gid)
    {
        // The good is looked up by the gid the server returned, not by the index that was sent.
        GoodsItem goodsItem = GetGoodsByGid(gid);
        CurrencyModel.ReduceMoney(goodsItem.price);
        // A permanent good is held for ever once bought, so it cannot be bought again; any other good
        // stays buyable.
        goodsItem.bCanBy = !goodsItem.permanent;
        ItemModel.AddItem(gid, 1);
    }

    public static List<GoodsItem> GetShopGoods()
    {
       return Singleton<PlayerData>.Instance.shop.GetList();
    }
	
	public static List<GoodsItem> GetShopFoodList()
    {
       return GetShopGoodsByType(ShopKind.Food);
    }
	
	public static List<GoodsItem> GetShopLuckList()
    {
       return GetShopGoodsByType(ShopKind.Luck);
    }
	
	public static List<GoodsItem> GetShopToolList()
    {
       return GetShopGoodsByType(ShopKind.Tool);
    }
	
    /// <summary>
    /// Maps ShopKind Food, Luck and Tool to ItemType Food, Luck and Tools, keeping shop order in a
    /// new list; any other kind gives an empty list.
    /// </summary>
    public static List<GoodsItem> GetShopGoodsByType(ShopKind kind)
    {
       List<GoodsItem> shopGoodsList = new List<GoodsItem>();
       List<GoodsItem> shopGoods = GetShopGoods();
       int i = 0;
		for(int cout = shopGoods.Count; i < cout; i++)
        {
            if (kind == ShopKind.Food && ItemModel.GetTypeByGid(shopGoods[i].gid) == ItemType.Food )
            {
                shopGoodsList.Add(shopGoods[i]);
            }
            else if (kind == ShopKind.Luck && ItemModel.GetTypeByGid(shopGoods[i].gid) == ItemType.Luck)
            {
                shopGoodsList.Add(shopGoods[i]);
            }
            else if (kind == ShopKind.Tool && ItemModel.GetTypeByGid(shopGoods[i].gid) == ItemType.Tools)
            {
                shopGoodsList.Add(shopGoods[i]);
            }
        }
       return shopGoodsList;
    }
	
	public static GoodsItem GetGoodsByGid(int gid)
    {
       return Singleton<PlayerData>.Instance.shop.Find(gid);
    }

    /// <summary>
    /// Returns 0 when the good can be bought, 1 when it is marked not buyable and 2 when the player
    /// cannot afford it; count is written only on 0. For example, a buyable, affordable good with 3
    /// in the package returns 0 and sets count to 3.
    /// </summary>
    public static int CanBugGoods(int gid, ref int count)
    {
        GoodsItem goodsItem = GetGoodsByGid(gid);
        if(!goodsItem.bCanBy)
        {
            return 1;
        }
        if(!CurrencyModel.CanBuy(goodsItem.price))
        {
            return 2;
        }
        GoodsItem tmp = PackageModel.GetGoodsItemByGid(gid);
        count = tmp == null ? 0 : tmp.count;
        return 0;
    }
}
