/*
 * Ad-reward networking and state. The static constructor registers three server-response handlers
 * with the NetManager singleton before any member of this class runs. Each Req method sends a
 * request packet. The matching Ret handler first updates player data or items, then raises its
 * static event, so subscribers always see state that has already been updated. The getters read
 * the PlayerData singleton and the gift box config.
 */
using System;
using System.Collections.Generic;
using CSProto;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class AdsModel
{
	public static event Action<bool, string, int> OnFinishLookAdsRet;

	public static event Action<bool, string, List<Proto_GoodsItem>, int, int> OnExchangeAdGift;

	public static event Action<bool, string> OnGetAdDataInfoRet;

	/// <summary>
	/// Runs before the first access to any member. Calling a Req method therefore registers the
	/// listeners before the first packet is sent.
	/// </summary>
	static AdsModel()
	{
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_FinishLookAds_Ret>(AdsModel.FinishLookAdsRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ExchangeAdGiftBox_Ret>(AdsModel.ExchangeAdGiftBoxRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetAdDataInfo_Ret>(AdsModel.GetAdDataInfoRet);
	}

	public static void ExchangeAdGiftBoxReq(int LV)
	{
		CSProto.C2S_Msg_ExchangeAdGiftBox_Req c2S_Msg_ExchangeAdGiftBox_Req = new CSProto.C2S_Msg_ExchangeAdGiftBox_Req();
		c2S_Msg_ExchangeAdGiftBox_Req.GiftBoxLv = LV;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<CSProto.C2S_Msg_ExchangeAdGiftBox_Req>(c2S_Msg_ExchangeAdGiftBox_Req);
	}

	public static void ExchangeAdGiftBoxRet(int cmd, S2C_Msg_ExchangeAdGiftBox_Ret ret)
	{
		// Rewards are applied only on success. The event below still fires on failure, with the
		// server's error message.
		if (ret.bSucc)
		{
			global::CurrencyModel.AddTicket(ret.Ticket);
			// Adds each goods entry to the items separately. An empty list adds nothing.
			for (int i = 0; i < ret.GoodList.Count; i++)
			{
				global::ItemModel.AddItem(ret.GoodList[i].Gid, ret.GoodList[i].Count);
			}
		}
		// The null check skips raising the event when nothing is subscribed.
		if (AdsModel.OnExchangeAdGift != null)
		{
			AdsModel.OnExchangeAdGift(ret.bSucc, ret.ErrorMsg, ret.GoodList, ret.LeftAdPoint, ret.Ticket);
		}
	}

	public static void FinishLookAdsReq()
	{
		CSProto.C2S_Msg_FinishLookAds_Req c2S_Msg_FinishLookAds_Req = new CSProto.C2S_Msg_FinishLookAds_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<CSProto.C2S_Msg_FinishLookAds_Req>(c2S_Msg_FinishLookAds_Req);
	}

	private static void FinishLookAdsRet(int cmd, S2C_Msg_FinishLookAds_Ret ret)
	{
		if (ret.bSucc)
		{
			global::PlayerData playerData = Singleton<global::PlayerData>.Instance;
			// Adds to the current total rather than replacing it. For example, 10 points plus a
			// GainPoint of 5 gives 15.
			playerData.adsData.adsPoint += ret.GainPoint;
		}
		else
		{
			UnityEngine.Debug.LogError("[AdsModel]FinishLookAdsRet" + ret.ErrorMsg);
		}
		if (AdsModel.OnFinishLookAdsRet != null)
		{
			AdsModel.OnFinishLookAdsRet(ret.bSucc, ret.ErrorMsg, ret.GainPoint);
		}
	}

	public static void GetAdDataInfoReq()
	{
		CSProto.C2S_Msg_GetAdDataInfo_Req c2S_Msg_GetAdDataInfo_Req = new CSProto.C2S_Msg_GetAdDataInfo_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<CSProto.C2S_Msg_GetAdDataInfo_Req>(c2S_Msg_GetAdDataInfo_Req);
	}

	private static void GetAdDataInfoRet(int cmd, S2C_Msg_GetAdDataInfo_Ret ret)
	{
		if (ret.bSucc)
		{
			global::PlayerData playerData = Singleton<global::PlayerData>.Instance;
			// Overwrites both counters with the server's totals, replacing any gains added locally
			// since the last sync.
			playerData.adsData.adsPoint = ret.TotalAdPoint;
			playerData.adsData.adsDayPoint = ret.ToDayAdPoint;
		}
		else
		{
			UnityEngine.Debug.LogErrorFormat("[AdsModel]GetAdDataInfoRet :" + ret.ErrorMsg, new object[0]);
		}
		if (AdsModel.OnGetAdDataInfoRet != null)
		{
			AdsModel.OnGetAdDataInfoRet(ret.bSucc, ret.ErrorMsg);
		}
	}

	public static int GetAdsPoint()
	{
		return Singleton<global::PlayerData>.Instance.adsData.adsPoint;
	}

	public static int GetDayAdsPoint()
	{
		return Singleton<global::PlayerData>.Instance.adsData.adsDayPoint;
	}

	public static bool CanWatchAds()
	{
		return Singleton<global::PlayerData>.Instance.adsData.canWatchAds;
	}

	public static int GetAdPointOfGiftLV1()
	{
		// The three gift-level getters differ only in the second argument (1, 2 or 3). The first
		// argument is always 1.
		return global::GameConfig.AdGiftBox(1, 1).GiftBoxPrice;
	}

	public static int GetAdPointOfGiftLV2()
	{
		return global::GameConfig.AdGiftBox(1, 2).GiftBoxPrice;
	}

	public static int GetAdPointOfGiftLV3()
	{
		return global::GameConfig.AdGiftBox(1, 3).GiftBoxPrice;
	}
}
