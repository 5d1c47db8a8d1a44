/*
 * Keeps the player's item package in the shared PlayerData singleton in step with the server, and
 * answers item queries for UI and Lua callers. The static constructor registers the reply handler,
 * so GetPackageInfoReq empties the local package and sends the request, and GetPackageInfoRet
 * rebuilds it from the reply and then raises OnGetPackageInfo. Local adds bypass the server,
 * validate the gid and count, and save PlayerData at once. Lookups read the typed sub-lists and
 * return the first entry whose gid matches.
 */
using CSProto;
using System;
using System.Collections.Generic;
using XLua;

[LuaCallCSharp(XLua.GenFlag.No), Hotfix(XLua.HotfixFlag.Stateless)]
public class PackageModel
{
	/// <summary>
	/// Raised after every package reply, whether or not it succeeded, with the success flag and the
	/// server's error text.
	/// </summary>
	public static event Action<bool, string> OnGetPackageInfo;

	static PackageModel()
	{
		// Runs once, on first use of the class, so replies only reach GetPackageInfoRet after
		// something has touched PackageModel.
		NetManager.Instance.AddListener<S2C_Msg_GetPackageInfo_Ret>(new Action<int, S2C_Msg_GetPackageInfo_Ret>(GetPackageInfoRet));
	}

	public static void GetPackageInfoReq()
	{
		// The local package is emptied before the request goes out, so it reads as empty until a
		// successful reply refills it.
		Singleton<PlayerData>.Instance.package.Clear();
		C2S_Msg_GetPackageInfo_Req rpkg = new C2S_Msg_GetPackageInfo_Req();
		NetManager.Instance.SendPkg(rpkg);
	}

	private static void GetPackageInfoRet(int cmd, S2C_Msg_GetPackageInfo_Ret ret)
	{
		if (ret.bSucc)
		{
			// Hammer and map counts are reset alongside the package so that stale counts from
			// before this reply do not survive the rebuild.
			Singleton<PlayerData>.Instance.incubatorData.ClearHammer();
			Singleton<PlayerData>.Instance.mapTTData.ClearMapCount();
			Singleton<PlayerData>.Instance.package.Clear();
			// A null goods list on success leaves the package empty instead of failing.
			if (ret.Goods != null)
			{
				for (int i = 0; i < ret.Goods.Count; i++)
				{
					Proto_GoodsItem item = ret.Goods[i];
					ItemModel.AddItem(item.Gid, item.Count);
				}
			}
		}
		// The event fires even on failure, so listeners must check the flag before trusting the
		// package.
		if (OnGetPackageInfo != null)
		{
			OnGetPackageInfo(ret.bSucc, ret.ErrorMsg);
		}
	}

	public static bool IsHaveFood()
	{
		FoodData foodData = GetFoodList();
		// Returns true only when the food list holds at least one entry.
		return foodData.count > 0;
	}

	public static bool IsHaveEgg()
	{
		return SpriteModel.IsHaveEgg();
	}

	public static void AddGoodsItem(int gid, int count = 1)
	{
		// Unknown gids and counts of zero or less are dropped silently, and nothing is saved in
		// that case.
		if (!ItemModel.IsValidGid(gid) || count <= 0)
		{
			return;
		}
		GoodsItem goodsItem = GoodsItem.Create(gid, count);
		Singleton<PlayerData>.Instance.package.Add(goodsItem);
		// Each accepted add is written out immediately rather than batched.
		Singleton<PlayerData>.Instance.Save();
	}

	public static void AddFoodItem(int gid, int count = 1)
	{
		AddGoodsItem(gid, count);
	}

	public static void AddLuckItem(int gid, int count = 1)
	{
		AddGoodsItem(gid, count);
	}

	public static void AddToolItem(int gid, int count = 1)
	{
		AddGoodsItem(gid, count);
	}

	public static void AddSpecialtyItem(int gid, int count = 1)
	{
		if (!ItemModel.IsValidGid(gid) || count <= 0)
		{
			return;
		}
		SpecialtyItem spItem = SpecialtyItem.Create(gid, count);
		Singleton<PlayerData>.Instance.package.Add(spItem);
		Singleton<PlayerData>.Instance.Save();
	}

	public static bool IsHaveGoods(int gid)
	{
		GoodsItem goodsItem = GetGoodsItemByGid(gid);
		// An entry found but failing IsValid still counts as not owned.
		return goodsItem != null && goodsItem.IsValid();
	}

	public static GoodsItem GetGoodsItemByGid(int gid)
	{
		ItemType typeByGid = ItemModel.GetTypeByGid(gid);
		// Only food, luck and tool gids are looked up here; every other item type returns null.
		switch (typeByGid)
		{
		case ItemType.Food:
			return GetFoodItemByGid(gid);
		case ItemType.Luck:
			return GetLuckItemByGid(gid);
		case ItemType.Tools:
			return GetToolsItemByGid(gid);
		default:
			return null;
		}
	}

	public static FoodItem GetFoodItemByGid(int gid)
	{
		if (!ItemModel.IsValidGid(gid))
		{
			return null;
		}
		// Linear scan; the first matching gid wins if the list holds duplicates.
		for (int i = 0; i < Singleton<PlayerData>.Instance.package.foodList.count; i++)
		{
			FoodItem foodItem = Singleton<PlayerData>.Instance.package.foodList[i];
			if (foodItem.gid == gid)
			{
				return foodItem;
			}
		}
		return null;
	}

	public static LuckItem GetLuckItemByGid(int gid)
	{
		if (!ItemModel.IsValidGid(gid))
		{
			return null;
		}
		for (int i = 0; i < Singleton<PlayerData>.Instance.package.luckList.count; i++)
		{
			LuckItem luckItem = Singleton<PlayerData>.Instance.package.luckList[i];
			if (luckItem.gid == gid)
			{
				return luckItem;
			}
		}
		return null;
	}

	public static ToolsItem GetToolsItemByGid(int gid)
	{
		if (!ItemModel.IsValidGid(gid))
		{
			return null;
		}
		for (int i = 0; i < Singleton<PlayerData>.Instance.package.toolList.count; i++)
		{
			ToolsItem toolsItem = Singleton<PlayerData>.Instance.package.toolList[i];
			if (toolsItem.gid == gid)
			{
				return toolsItem;
			}
		}
		return null;
	}

	public static SpecialtyItem GetSpecialtyItemByGid(int gid)
	{
		if (!ItemModel.IsValidGid(gid))
		{
			return null;
		}
		for (int i = 0; i < Singleton<PlayerData>.Instance.package.spList.count; i++)
		{
			SpecialtyItem specialtyItem = Singleton<PlayerData>.Instance.package.spList[i];
			if (specialtyItem.gid == gid)
			{
				return specialtyItem;
			}
		}
		return null;
	}

	public static TreasureItem GetTreasureItemByGid(int gid)
	{
		if (!ItemModel.IsValidGid(gid))
		{
			return null;
		}
		for (int i = 0; i < Singleton<PlayerData>.Instance.package.tsList.count; i++)
		{
			TreasureItem treasureItem = Singleton<PlayerData>.Instance.package.tsList[i];
			if (treasureItem.gid == gid)
			{
				return treasureItem;
			}
		}
		return null;
	}

	public static GoodsItem QueryGoodsByGid(int gid)
	{
		// Builds a fresh item with a count of 1 for display and never reads the package.
		return GoodsItem.Create(gid, 1);
	}

	public static FoodData GetFoodList()
	{
		return Singleton<PlayerData>.Instance.package.foodList;
	}

	public static LuckData GetLuckList()
	{
		return Singleton<PlayerData>.Instance.package.luckList;
	}

	public static ToolsData GetToolList()
	{
		return Singleton<PlayerData>.Instance.package.toolList;
	}

	public static SpecialtyData GetSpecialtyList()
	{
		return Singleton<PlayerData>.Instance.package.spList;
	}

	public static List<SpriteItem> GetSpriteEggList()
	{
		return SpriteModel.GetSpriteEggList();
	}

	/// <summary>
	/// Builds a new list on each call, holding only map kinds with a count above zero, in forest,
	/// grass, city order. For example, counts of forest 2, grass 0 and city 1 give two entries:
	/// ForestMap×2, then CityMap×1.
	/// </summary>
	public static List<SmallItem> GetMapList()
	{
		List<SmallItem> list = new List<SmallItem>();
		if (Singleton<PlayerData>.Instance.mapTTData.forestMapCount > 0)
		{
			SmallItem smallItem = SmallItem.Create(SmallItemType.ForestMap, Singleton<PlayerData>.Instance.mapTTData.forestMapCount);
			list.Add(smallItem);
		}
		if (Singleton<PlayerData>.Instance.mapTTData.grassMapCount > 0)
		{
			SmallItem smallItem2 = SmallItem.Create(SmallItemType.GrassMap, Singleton<PlayerData>.Instance.mapTTData.grassMapCount);
			list.Add(smallItem2);
		}
		if (Singleton<PlayerData>.Instance.mapTTData.cityMapCount > 0)
		{
			SmallItem smallItem3 = SmallItem.Create(SmallItemType.CityMap, Singleton<PlayerData>.Instance.mapTTData.cityMapCount);
			list.Add(smallItem3);
		}
		return list;
	}
}
