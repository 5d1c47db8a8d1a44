/*
 * Reads and updates the player's sprite collection in PlayerData.sprite and fetches handbook data
 * from the server. The static constructor registers GetSpritePokedexRet with NetManager, and
 * SendGetSPritePokedexData sends the request. The reply writes each listed sprite's maxLv onto the
 * matching stored SpriteItem before raising OnGetSpriteDataOver. The remaining methods query that
 * collection (egg, mature and pack-mature filters, a per-sprite level check) or build config gid
 * lists, egg timing ranges and click sound paths.
 */
using CSProto;
using System;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class SpriteModel
{
	/// <summary>
	/// Runs before any static member is first used, so the handler is in place before the request
	/// can go out.
	/// </summary>
	static SpriteModel()
	{
		// 注册精灵图鉴返回
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSpriteHandBook_Ret>(GetSpritePokedexRet);
	}

	#region 属性
	#endregion

	#region 方法
	/// <summary>
	/// Carries the success flag, the error text and the raw handbook list from the reply.
	/// </summary>
	public static event Action<bool, string, List<Proto_SpriteHandbookItem>> OnGetSpriteDataOver;

	/// <summary>
	/// 请求精灵图鉴数据
	/// </summary>
	public static void SendGetSPritePokedexData()
	{
		C2S_Msg_GetSpriteHandBook_Req req = new C2S_Msg_GetSpriteHandBook_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_GetSpriteHandBook_Req>(req);
	}

	/// <summary>
	/// 获取精灵列表
	/// </summary>
	/// <returns></returns>
	public static List<SpriteItem> GetSpriteList()
	{
		return Singleton<PlayerData>.Instance.sprite.GetList();
	}

	/// <summary>
	/// 判断这个物品gid 是不是精灵gid
	/// </summary>
	/// <param name="gid"></param>
	/// <returns></returns>
	public static bool IsSpriteGid(int gid)
	{
		var type = ItemModel.GetTypeByGid(gid);

		// The type is looked up from the item gid, and only ItemType.Sprite counts.
		return type == ItemType.Sprite;

	}


	public static SpriteData GetSpriteData()
	{
		return Singleton<PlayerData>.Instance.sprite;
	}

	/// <summary>
	/// 获取精灵点击的音效资源
	/// </summary>
	/// <param name="gid"></param>
	/// <param name="lv"></param>
	/// <returns></returns>
	public static string GetSpriteClickMusic(int gid, int lv)
	{
		// Levels up to 2 share one generic sound; for example, gid 101 at level 3 gives
		// "Sprite/sprite_101_3".
		return lv <= 2 ? "Sprite/" + "sprite_normalClick" : "Sprite/" + "sprite_" + gid + "_" + lv;
	}

	public static string GetSpriteClickMusic(int uid)
	{
		// Looks the sprite up in SpriteCompoundModel by uid; an unknown uid yields an empty string
		// instead of a path.
		SpriteCompoundItem sprite = SpriteCompoundModel.GetSpriteItemByUid(uid);
		if (sprite == null)
		{
			return string.Empty;
		}

		return GetSpriteClickMusic(sprite.gid, sprite.lv);
	}

	/// <summary>
	/// 根据精灵的gid 获取这个精灵
	/// </summary>
	/// <param name="gid"></param>
	/// <returns></returns>
	public static SpriteItem GetSpriteByGid(int gid)
	{
		return Singleton<PlayerData>.Instance.sprite.Find(gid);
	}

	/// <summary>
	/// 根据精灵的索引 获取这个精灵
	/// </summary>
	/// <param name="index"></param>
	/// <returns></returns>
	public static SpriteItem GetSpriteByIndex(int index)
	{
		// An index at or beyond count returns null instead of reaching the indexer.
		if (Singleton<PlayerData>.Instance.sprite.count <= index)
		{
			return null;
		}
		return Singleton<PlayerData>.Instance.sprite[index];
	}

	/// <summary>
	/// 根据Gid和Lv，添加一个spriteItem
	/// </summary>
	/// <param name="gid">精灵Gid，非物品Gid</param>
	/// <param name="lv"></param>
	public static void AddSprite(int gid, int lv)
	{
		var item = SpriteItem.CreateLv(gid, lv);
		Singleton<PlayerData>.Instance.sprite.Add(item);
		// Saves right after adding, so the new sprite is persisted at once.
		Singleton<PlayerData>.Instance.Save();
	}

	/// <summary>
	/// 获取图鉴配置里，所有的Sprite物品Gid：
	/// 四个属性的 1阶，2阶，3阶
	/// </summary>
	public static List<int> GetAllSpGid()
	{
		var tempList = new List<int>();
		// Only config group 1 is read, from entry 1 through the count it reports, inclusive.
		var cfgCount = GameConfig.SpriteEgg_Num(1);
		for (int i = 1; i <= cfgCount; i++)
		{
			var cfg = GameConfig.SpriteEgg(1, i);
			tempList.Add(cfg.Gid);
		}
		return tempList;
	}

	/// <summary>
	/// 是否拥有蛋的状态
	/// </summary>
	/// <returns></returns>
	public static bool IsHaveEgg()
	{
		// Builds the full egg list only to test whether it is empty.
		var list = GetSpriteEggList();
		return list.Count > 0;
	}

	/// <summary>
	/// 获取有蛋的精灵列表
	/// </summary>
	/// <returns></returns>
	public static List<SpriteItem> GetSpriteEggList()
	{
		List<SpriteItem> eggList = new List<SpriteItem>();

		var allSpriteData = Singleton<PlayerData>.Instance.sprite;
		for (int i = 0; i < allSpriteData.count; i++)
		{
			var item = allSpriteData[i];
			if (item.IsHaveEgg())
			{
				eggList.Add(item);
			}
		}
		return eggList;
	}

	/// <summary>
	/// 获取成熟的精灵列表
	/// </summary>
	/// <returns></returns>
	public static List<SpriteItem> GetMatureSpriteList()
	{
		List<SpriteItem> matureList = new List<SpriteItem>();

		var allSpriteData = Singleton<PlayerData>.Instance.sprite;
		for (int i = 0; i < allSpriteData.count; i++)
		{
			var item = allSpriteData[i];
			if (item.IsHaveMature())
			{
				matureList.Add(item);
			}
		}
		return matureList;
	}

	/// <summary>
	/// 获取背包里的成熟精灵
	/// </summary>
	/// <returns></returns>
	public static List<SpriteItem> GetPackMatureSpriteList()
	{
		List<SpriteItem> matureList = new List<SpriteItem>();

		var allSpriteData = Singleton<PlayerData>.Instance.sprite;
		for (int i = 0; i < allSpriteData.count; i++)
		{
			var item = allSpriteData[i];
			// Differs from GetMatureSpriteList only in the check used: IsPackHaveMature instead of
			// IsHaveMature.
			if (item.IsPackHaveMature())
			{
				matureList.Add(item);
			}
		}
		return matureList;
	}

    /// <summary>
    /// 拿到时间的最大最小值
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="min"></param>
    /// <param name="max"></param>
    public static void GetSpEggTimeCount(int gid, ref int min, ref int max)
    {
        var cfg = SpriteHelper.GetCfg(gid);
        // TimeCount is read as a pair: index 0 is the minimum and index 1 is the maximum.
        min = cfg.TimeCount[0];
        max = cfg.TimeCount[1];
    }

	/// <summary>
	/// 根据所有精灵判断，是否触发了惊喜2
	/// </summary>
	/// <returns></returns>
	public static bool IsUnluckSurprise1()
	{
		var allSprite = Singleton<PlayerData>.Instance.sprite;
		for (int i = 0, count = allSprite.count; i < count; i++)
		{
			var temp = allSprite[i];

			bool haveMature = false;
			// Level slots 0 and 1 are skipped, so a sprite qualifies only with a positive count at
			// slot 2 or higher.
			for (int lvIndex = 2; lvIndex < temp.lvCount.Length; lvIndex++)
			{
				if (temp.lvCount[lvIndex] > 0)
				{
					haveMature = true;
					break;
				}
			}

			if (!haveMature)
			{
				// One sprite without such a count fails the whole check, while an empty collection
				// returns true.
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// 精灵图鉴数据返回
	/// </summary>
	/// <param name="cmd"></param>
	/// <param name="ret"></param>
	public static void GetSpritePokedexRet(int cmd, S2C_Msg_GetSpriteHandBook_Ret ret)
	{
		if (ret.bSucc)
		{
			if (ret.SpList != null)
			{
				var list = ret.SpList;
				for (int i = 0; i < list.Count; i++)
				{
					// Writes the server's max level straight onto the stored SpriteItem found by
					// gid.
					SpriteModel.GetSpriteByGid(list[i].Gid).maxLv = list[i].MaxLv;
				}
			}
		}
		else
		{
			// A failure is only logged here, and the event below still fires.
			UnityEngine.Debug.Log("获取精灵数据失败！ " + ret.ErrorMsg);
		}

		if (OnGetSpriteDataOver != null) OnGetSpriteDataOver(ret.bSucc, ret.ErrorMsg, ret.SpList);
	}

	#endregion
}
