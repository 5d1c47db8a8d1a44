/*
 * Starts in-app purchases and lists the purchasable offers drawn from pay configuration group 1.
 * DoPay stores the caller's callback, hands the role id and offer index to IAPMaster, and shows a
 * blocking mask; PayCallback queues the mask close and the stored callback through
 * SyncEventHelper.
 */
using System;
using System.Collections.Generic;
using XLua;

[LuaCallCSharp(XLua.GenFlag.No), Hotfix(XLua.HotfixFlag.Stateless)]
public class PayModel
{
	/// <summary>
	/// Holds one callback at a time, so a second DoPay before the first finishes replaces it.
	/// </summary>
	private static Action<bool> m_onPayCallback;

	static PayModel()
	{
		// IAPMaster is initialised on first use of the class, before any DoPay can run.
		IAPMaster.Init();
	}

	public static void Init()
	{
	}

	public static void DoPay(int index, Action<bool> onPayCallback)
	{
		List<PayUIItem> payShowList = GetPayShowList();
		m_onPayCallback = onPayCallback;
		IAPMaster.DoPay(Singleton<PlayerData>.Instance.role.roleId, index, PayCallback);
		MaskUIHelper.Open();
	}

	private static void PayCallback(bool succ)
	{
		// The close and callback are deferred through SyncEventHelper instead of running inside
		// the IAP callback.
		MonoSingleton<SyncEventHelper>.Instance.AddEvent(delegate
		{
			MaskUIHelper.Close();
			if (m_onPayCallback != null)
			{
				m_onPayCallback(succ);
			}
		});
	}

	public static void ConsumeFirstCharge()
	{
		Singleton<PlayerData>.Instance.user.bFirstCharge = false;
	}

	public static List<PayUIItem> GetPayShowList()
	{
		List<PayUIItem> list = new List<PayUIItem>();
		int num = GameConfig.Pay_Num(1);
		// Config rows are numbered from 1 up to Pay_Num inclusive.
		for (int i = 1; i <= num; i++)
		{
			cfg_Pay cfg = GameConfig.Pay(1, i);
			// Hidden rows are skipped but the config index is kept, so shown indexes can have
			// gaps: if rows 1 and 3 are shown, the list holds indexes 1 and 3.
			if (cfg.BShow == 1)
			{
				PayUIItem item = new PayUIItem
				{
					index = i,
					type = cfg.Type,
					titleLb = cfg.TitleLb,
					introLb = cfg.IntroLb,
					totalLb = cfg.TotalLb,
					duration = cfg.Duation,
					dayProfit = UserModel.GetVipDayProfit(),
					bRecommand = cfg.Brecommand,
					price = cfg.Price,
					realPrice = cfg.RealPrice,
					discount = cfg.Discount,
					discountLb = cfg.DiscountLb,
					money = cfg.Money,
					extraMoney = cfg.ExtraMoney,
					extraTicket = cfg.ExtraTicket
				};
				list.Add(item);
			}
		}
		return list;
	}

	public static PayUIItem GetItemByIndex(int index)
	{
		List<PayUIItem> payShowList = GetPayShowList();
		// Matches on the config index stored in each entry, not on list position, and gives
		// default(PayUIItem) when no shown row has that index.
		for (int i = 0; i < payShowList.Count; i++)
		{
			PayUIItem pu = payShowList[i];
			if (pu.index == index)
			{
				return payShowList[i];
			}
		}
		return default(PayUIItem);
	}
}
