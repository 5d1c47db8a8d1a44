/*
 * Keeps the player's sprite energy packs in sync with the server and answers queries over them. A
 * request goes out through NetManager. The registered handler then clears
 * PlayerData.spriteEnegyData, refills it from the returned goods and raises OnGetAllSpriteEnegy.
 * The other methods read, count or remove entries in that same shared collection.
 * GetAllSpriteEengy(true) instead returns a copy from which the amounts placed in the four study
 * slots are subtracted.
 */
using CSProto;
using System;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class SpriteEnegyModel
{
	/// <summary>
	/// A static constructor runs before the first access to any static member, so the reply handler
	/// is registered before GetAllSpriteEnegyReq can send.
	/// </summary>
	static SpriteEnegyModel()
	{
		// 注册精灵能量包数据返回
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetAllSpriteEnegy_Ret>(GetAllSpriteEnegyRet);
	}

	#region 属性
	#endregion

	#region 方法
	public static event Action<bool, string> OnGetAllSpriteEnegy;

	/// <summary>
	/// 请求精灵能量包数据
	/// </summary>
	public static void GetAllSpriteEnegyReq()
	{
		C2S_Msg_GetAllSpriteEnegy_Req req = new C2S_Msg_GetAllSpriteEnegy_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_GetAllSpriteEnegy_Req>(req);
	}

	/// <summary>
	/// 请求精灵能量包数据返回
	/// </summary>
	/// <param name="cmd"></param>
	/// <param name="ret"></param>
	private static void GetAllSpriteEnegyRet(int cmd, S2C_Msg_GetAllSpriteEnegy_Ret ret)
	{
		if (ret.bSucc)
		{
			// Clearing first makes each successful reply a full replacement rather than an
			// addition to earlier counts.
			Singleton<PlayerData>.Instance.spriteEnegyData.Clear();

			if (ret.GoodsList != null)
			{
				// 原有道具背包内能量并也算进去
				for (int i = 0; i < ret.GoodsList.Count; i++)
				{
					Proto_GoodsItem good = ret.GoodsList[i];
					// Each returned entry is passed through ItemModel.AddItem instead of being
					// added straight to spriteEnegyData.
					AddSpriteEnegy(good.Gid, good.Count);
				}
			}
		}

		// Raised on failure too, so listeners get the success flag and the error text either way.
		if (OnGetAllSpriteEnegy != null) OnGetAllSpriteEnegy(ret.bSucc, ret.ErrorMsg);
	}

	/// <summary>
	/// 获取所有精灵能量包
	/// </summary>
	public static List<SpriteEnegyItem> GetAllSpriteEengy(bool bFake = false)
	{
		var list = Singleton<PlayerData>.Instance.spriteEnegyData.GetList();
		if (!bFake) { return list; }
		//需要减去任务的
		var listTemp = DeepCopyUtil.DeepCopy_S(list) as List<SpriteEnegyItem>;
		// Example: owning 3 of gid 7 while slot one holds gid 7 with count 3 leaves 0, and the
		// FindAll below drops that entry.
		var old = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1;
		if (old != null)
		{
			var itemSam = listTemp.Find(val => val.gid == old.gid);
			if (itemSam != null)
				itemSam.count -= old.count;
		}
		var old2 = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2;
		if (old2 != null)
		{
			var itemSam = listTemp.Find(val => val.gid == old2.gid);
			if (itemSam != null)
				itemSam.count -= old2.count;
		}
		var old3 = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3;
		if (old3 != null)
		{
			var itemSam = listTemp.Find(val => val.gid == old3.gid);
			if (itemSam != null)
				itemSam.count -= old3.count;
		}
		var old4 = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4;
		if (old4 != null)
		{
			var itemSam = listTemp.Find(val => val.gid == old4.gid);
			if (itemSam != null)
				itemSam.count -= old4.count;
		}
		var listT = listTemp.FindAll(val => val.count > 0);

		return listT;
	}

	/// <summary>
	/// 添加精灵能量包
	/// </summary>
	/// <param name="gid"></param>
	/// <param name="count"></param>
	public static void AddSpriteEnegy(int gid, int count)
	{
		ItemModel.AddItem(gid, count);
	}

	/// <summary>
	/// 添加精灵能量包
	/// </summary>
	/// <param name="enegy"></param>
	public static void AddSpriteEnegyItem(SpriteEnegyItem enegy)
	{
		Singleton<PlayerData>.Instance.spriteEnegyData.Add(enegy);
	}

	/// <summary>
	/// 根据Gid获取精灵能量包，不修改数据
	/// </summary>
	/// <param name="gid"></param>
	/// <returns></returns>
	public static SpriteEnegyItem GetSpriteEnegyByGid(int gid)
	{
		// Uses the unreduced live list, so the item returned is the stored object itself.
		var list = GetAllSpriteEengy();
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].gid == gid)
			{
				return list[i];
			}
		}

		return null;
	}

	/// <summary>
	/// 移除精灵能量包，使用后返回，使用者不负责返回的数据处理
	/// </summary>
	/// <param name="gid"></param>
	/// <returns></returns>
	public static SpriteEnegyItem RemoveSpriteEnegy(int gid)
	{
		var list = GetAllSpriteEengy();
		int index = -1;
		// There is no break, so when a gid appears more than once the last matching index is the
		// one used.
		for (int i = 0, count = list.Count; i < count; i++)
		{
			if (list[i].gid == gid)
			{
				index = i;
			}
		}

		if (index >= 0)
		{
			SpriteEnegyItem spriteEnegyItem = list[index];
			Singleton<PlayerData>.Instance.spriteEnegyData.RemoveAt(index);
			return spriteEnegyItem;
		}

		return null;
	}

	/// <summary>
	/// 修改精灵能量个数
	/// </summary>
	/// <param name="gid"></param>
	/// <param name="count"></param>
	public static void AddEnegyCount(int gid, int count)
	{
		var spriteEnegyItem = GetSpriteEnegyByGid(gid);
		if (spriteEnegyItem != null)
		{
			// Changes the stored item directly; if its count falls to zero or below it is removed
			// from the collection.
			spriteEnegyItem.AddCount(count);
			if (spriteEnegyItem.count <= 0)
			{
				Singleton<PlayerData>.Instance.spriteEnegyData.Remove(spriteEnegyItem);
			}
		}
	}

	/// <summary>
	/// 极速升级
	/// </summary>
	/// <returns></returns>
	public static bool speedEnegyVerify()
	{
		int matched = 0;
		var needList = Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid;
		// Counts are consumed on a deep copy of the live list, leaving stored data untouched.
		var allList = DeepCopyUtil.DeepCopy_S(GetAllSpriteEengy()) as List<SpriteEnegyItem>;
		//下层循环下标
		for (int i = needList.Count - 1; i >= 0; i--)
		{
			//上层循环下标
			for (int j = allList.Count - 1; j >= 0; j--)
			{
				// Each required gid takes one unit from every matching entry that still has stock.
				// Example: needs [5,5] against a single gid 5 entry with count 1 give matched 1,
				// so the result is false.
				if (needList[i] == allList[j].gid && allList[j].count > 0)
				{
					allList[j].count--; //符合条件后，将符合条件的item数量减一
					matched++;
				}
			}
		}

		// True only when matched equals the number of required gids.
		if (needList.Count - matched == 0)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	#endregion
}
