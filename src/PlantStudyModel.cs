/*
 * Client side of the plant research feature: request methods send packets through NetManager, and
 * private handlers registered in the static constructor apply each server reply to
 * PlayerData.plantStudyData, then raise the matching event with the success flag and error text.
 * Research and task countdowns are stored as a remaining time plus the local timestamp at which it
 * arrived, which GetStudyRemainTime and GetTaskRemainTime turn back into a live value. Before a
 * study starts, AutoPut and SetFlowerValue move flowers from the basket into four numbered slots
 * that StartPlantStudyReq then sends, and CheckCanTask tests the basket against the flowers a task
 * asks for.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CSProto;

public class PlantStudyModel {
	/// <summary>
	/// Each of these Over events fires after its reply is applied whether or not the server
	/// reported success, so subscribers must check the bool.
	/// </summary>
	public static event Action<bool, string> OnGetPlantStudyInFoOver;
	public static event Action<bool, string> OnStartPlantStudyOver;
	public static event Action<bool, string> OnPlantStudyCompleteOver;
	public static event Action<bool, string> OnAcceptTaskOver;
	public static event Action<bool, string> OnRefuseTaskOver;
	public static event Action<bool, string> OnGetNextTaskOver;
	/// <summary>
	/// Raised after a finish notice with the merged reward list and the postcard, which is null
	/// when the notice carried none.
	/// </summary>
	public static event Action<List<Item>, PlantPostcardItem> OnCompletePlantStudyNotify;

	/// <summary>
	/// A static constructor runs the first time the class is used, such as subscribing to an event
	/// or calling a request method, so the reply handlers are registered before the first request
	/// goes out.
	/// </summary>
	static PlantStudyModel()
	{
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetResearchFlowerInfo_Ret>(GetResearchInfoRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_StartResearchFlower_Ret>(GetStartPlantStudyRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_FinishFlowerReaserch_Ret>(PlantStudyCompleteRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SpeedUpFr_Ret>(AcceptPlantStudyTaskRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_CancelSpeedUpFr_Ret>(RefusePlantStudyTaskRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_CreateNextRequstFlower_Ret>(GetNextTaskRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_FlowerResearchFinish_Notify>(GetCompletePlantStudyNot);
	}

	/// <summary>
	/// Lower bound of a slot's flower count, read from the first entry of the common config array;
	/// AutoPut stops filling once the largest basket stack is below it.
	/// </summary>
	public static int MinPerFlower {
		get {
			return GameConfig.Common(1,1).PlantStudyFlowerNeed[0];
		}
	}

	/// <summary>
	/// Upper bound per slot from the second config entry; larger stacks are split so a slot never
	/// takes more than this.
	/// </summary>
	public static int MaxPerFlower {
		get {
			return GameConfig.Common(1,1).PlantStudyFlowerNeed[1];
		}
	}

	public static void GetPlantStudyInfoReq()
	{
		C2S_Msg_GetResearchFlowerInfo_Req msg = new C2S_Msg_GetResearchFlowerInfo_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_GetResearchFlowerInfo_Req>(msg);
	}

	/// <summary>
	/// Sends the four slots in order 1 to 4 as goods entries, with the locally chosen machine level
	/// cast to the research tool enum; each slot is read for its gid and count, so all four must
	/// hold an item.
	/// </summary>
	public static void StartPlantStudyReq()
	{
		C2S_Msg_StartResearchFlower_Req msg = new C2S_Msg_StartResearchFlower_Req();
		PlantFlowerItem one = GetPlantStudyFlowers(1);
		PlantFlowerItem two = GetPlantStudyFlowers(2);
		PlantFlowerItem three = GetPlantStudyFlowers(3);
		PlantFlowerItem four = GetPlantStudyFlowers(4);
		msg.Flowers = new List<Proto_GoodsItem>();
		msg.Flowers.Add(new Proto_GoodsItem(){
            Gid = one.gid,
			Count = one.count
        });
        msg.Flowers.Add(new Proto_GoodsItem(){
            Gid = two.gid,
			Count = two.count
        });
        msg.Flowers.Add(new Proto_GoodsItem(){
            Gid = three.gid,
			Count = three.count
        });
        msg.Flowers.Add(new Proto_GoodsItem(){
            Gid = four.gid,
			Count = four.count
        });
		msg.ResearchTools = (Proto_PlantComputeType)Singleton<PlayerData>.Instance.plantStudyData.machineLv;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_StartResearchFlower_Req>(msg);
	}

	public static void PlantStudyCompleteReq()
	{
		C2S_Msg_FinishFlowerReaserch_Req msg = new C2S_Msg_FinishFlowerReaserch_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_FinishFlowerReaserch_Req>(msg);
	}

	public static void AcceptPlantStudyTaskReq()
	{
		C2S_Msg_SpeedUpFr_Req msg = new C2S_Msg_SpeedUpFr_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_SpeedUpFr_Req>(msg);
	}

	public static void RefusePlantStudyTaskReq()
	{
		C2S_Msg_CancelSpeedUpFr_Req msg = new C2S_Msg_CancelSpeedUpFr_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_CancelSpeedUpFr_Req>(msg);
	}

	public static void GetNextTaskReq()
	{
		C2S_Msg_CreateNextRequstFlower_Req msg = new C2S_Msg_CreateNextRequstFlower_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_CreateNextRequstFlower_Req>(msg);
	}

	/// <summary>
	/// Rebuilds local state from scratch: Clear first, then at most four slots are filled from the
	/// reply in order, so missing entries leave those slots as Clear left them.
	/// </summary>
	private static void GetResearchInfoRet(int cmd, S2C_Msg_GetResearchFlowerInfo_Ret ret){
		if (ret.bSucc) {
			Singleton<PlayerData>.Instance.plantStudyData.Clear();
			Singleton<PlayerData>.Instance.plantStudyData.state = ret.bResearching ? PlantStudyState.Processing : PlantStudyState.None;
			List<Proto_GoodsItem> flowers = ret.Flowers;
			if (flowers != null) {
				if (flowers.Count > 0) {
					Singleton<PlayerData>.Instance.plantStudyData.flower1 = PlantFlowerItem.Create(flowers[0].Gid, flowers[0].Count);
				}
				if (flowers.Count > 1) {
					Singleton<PlayerData>.Instance.plantStudyData.flower2 = PlantFlowerItem.Create(flowers[1].Gid, flowers[1].Count);
				}
				if (flowers.Count > 2) {
					Singleton<PlayerData>.Instance.plantStudyData.flower3 = PlantFlowerItem.Create(flowers[2].Gid, flowers[2].Count);
				}
				if (flowers.Count > 3) {
					Singleton<PlayerData>.Instance.plantStudyData.flower4 = PlantFlowerItem.Create(flowers[3].Gid, flowers[3].Count);
				}
			}
			// Remaining times are stored with the local timestamp of receipt so the getters below
			// can subtract the time elapsed since.
			Singleton<PlayerData>.Instance.plantStudyData.remainTime = ret.LeftTime.ExToMilliseconds();
			Singleton<PlayerData>.Instance.plantStudyData.totalStudyTime = ret.TotalTime.ExToMilliseconds();
			Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            Singleton<PlayerData>.Instance.plantStudyData.machineLv = (int)ret.Tools;
			// A non-empty requested list means a task is pending and each gid becomes one required
			// flower; otherwise only the countdown to the next task is recorded.
			if (ret.RequstFlowerGids != null && ret.RequstFlowerGids.Count > 0)
			{
				Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = true;
				for (int i = 0, imax = ret.RequstFlowerGids.Count; i < imax; i++) {
					Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Add(new Item(ret.RequstFlowerGids[i], 1));
				}
			}
			else
			{
				Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
				Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
			}
		} else {
			Debug.Log("获取植物研究数据失败！");
		}
		if (OnGetPlantStudyInFoOver != null) {
			OnGetPlantStudyInFoOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// On success the study is running, the task list is replaced with the requested gids at one
	/// flower each, and the ticket cost is deducted by adding its negative.
	/// </summary>
	private static void GetStartPlantStudyRet(int cmd, S2C_Msg_StartResearchFlower_Ret ret) {
		if (ret.bSucc) {
			Singleton<PlayerData>.Instance.plantStudyData.state = PlantStudyState.Processing;
			Singleton<PlayerData>.Instance.plantStudyData.remainTime = ret.LeftTime.ExToMilliseconds();
			Singleton<PlayerData>.Instance.plantStudyData.totalStudyTime = ret.TotalTime.ExToMilliseconds();
			Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            Singleton<PlayerData>.Instance.plantStudyData.machineLv = (int)ret.Tools;
			Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = true;
			Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Clear();
			for (int i = 0, imax = ret.RequstFlowerGids.Count; i < imax; i++) {
				Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Add(new Item(ret.RequstFlowerGids[i], 1));
			}
			CurrencyModel.AddTicket(-ret.CostTicket);
		} else {
			Debug.Log("开始植物研究失败！");
		}
		if (OnStartPlantStudyOver != null) {
			OnStartPlantStudyOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	private static void PlantStudyCompleteRet(int cmd, S2C_Msg_FinishFlowerReaserch_Ret ret) {
		if (ret.bSucc) {
			Singleton<PlayerData>.Instance.plantStudyData.Clear();
		} else {
			Debug.Log("完成植物任务失败！");
		}
		if (OnPlantStudyCompleteOver != null) {
			OnPlantStudyCompleteOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// The speed-up reply gives a new remaining study time; each returned gid takes one flower out
	/// of the basket, and the task switches to its next-task countdown. When the new remaining time
	/// is zero or below, the study data is cleared as finished.
	/// </summary>
	private static void AcceptPlantStudyTaskRet(int cmd, S2C_Msg_SpeedUpFr_Ret ret) {
		if (ret.bSucc) {
			Singleton<PlayerData>.Instance.plantStudyData.remainTime = ret.LeftTime.ExToMilliseconds();
			Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
			for (int i = 0, imax = ret.FlowerGids.Count; i < imax; i++) {
				FlowerBasketModel.AddPlantFlower(ret.FlowerGids[i], -1);
			}
			Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = false;
			Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
			Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
			if (Singleton<PlayerData>.Instance.plantStudyData.remainTime <= 0) {
				Singleton<PlayerData>.Instance.plantStudyData.Clear();
			}
		} else {
			Debug.Log("接受植物任务失败！");
		}
		if (OnAcceptTaskOver != null) {
			OnAcceptTaskOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// Refusing drops the pending task and starts the countdown to the next one, leaving the study
	/// time alone.
	/// </summary>
	private static void RefusePlantStudyTaskRet(int cmd, S2C_Msg_CancelSpeedUpFr_Ret ret) {
		if (ret.bSucc) {
			Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = false;
			Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
			Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
		} else {
			Debug.Log("拒绝植物任务失败！");
		}
		if (OnRefuseTaskOver != null) {
			OnRefuseTaskOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// Replaces the required flowers with the newly generated ones; unlike the other handlers,
	/// failure logs the server's error text.
	/// </summary>
	private static void GetNextTaskRet(int cmd, S2C_Msg_CreateNextRequstFlower_Ret ret) {
		if (ret.bSucc) {
			Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = true;
			Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Clear();
			for (int i = 0, imax = ret.RequstFlowerGids.Count; i < imax; i++) {
				Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Add(new Item(ret.RequstFlowerGids[i], 1));
			}
		} else {
			Debug.Log(ret.ErrorMsg);
		}
		if (OnGetNextTaskOver != null) {
			OnGetNextTaskOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// Builds a reward list for display, credits the money and each amulet to the player, stores
	/// any postcard, then clears the research data before notifying.
	/// </summary>
	private static void GetCompletePlantStudyNot(int cmd, S2C_Msg_FlowerResearchFinish_Notify note) {
		List<Item> rewards = new List<Item>();
		if (note.Money != 0) {
			rewards.Add(SmallItem.Create(SmallItemType.Money, note.Money));
			CurrencyModel.AddMoeney(note.Money);
		}
		List<Proto_GoodsItem> goods = note.Amulets;
		if (goods != null) {
			for (int i = 0, imax = goods.Count; i < imax; i++) {
				bool isIn = false;
				// Amulets with the same gid merge into one reward entry while the package still
				// gets each entry separately; e.g. entries (7,2) and (7,3) show as one reward of
				// gid 7 with count 5.
				for (int j = 0, jmax = rewards.Count; j < jmax; j++) {
					if (goods[i].Gid == rewards[j].gid) {
						isIn = true;
						rewards[j].count += goods[i].Count;
					}
				}
				if (!isIn) {
					rewards.Add(LuckItem.Create(goods[i].Gid, goods[i].Count));
				}
				PackageModel.AddLuckItem(goods[i].Gid, goods[i].Count);
			}
		}
		PlantPostcardItem postcard = null;
		if (note.postcard != null) {
			postcard = PlantPostcardItem.Create(note.postcard.Uid, note.postcard.plotIdx);
			Singleton<PlayerData>.Instance.postcards.Add(postcard);
		}
		Singleton<PlayerData>.Instance.plantStudyData.Clear();
		if (OnCompletePlantStudyNotify != null) {
			OnCompletePlantStudyNotify(rewards, postcard);
		}
	}

	/// <summary>
	/// Slots are numbered 1 to 4; any other index returns null.
	/// </summary>
	public static PlantFlowerItem GetPlantStudyFlowers(int index) {
		if (index == 1) {
			return Singleton<PlayerData>.Instance.plantStudyData.flower1;
		} else if (index == 2) {
			return Singleton<PlayerData>.Instance.plantStudyData.flower2;
		} else if (index == 3) {
			return Singleton<PlayerData>.Instance.plantStudyData.flower3;
		} else if (index == 4) {
			return Singleton<PlayerData>.Instance.plantStudyData.flower4;
		}
		return null;
	}

	public static PlantStudyState GetPlantStudyState()
	{
		return Singleton<PlayerData>.Instance.plantStudyData.state;
	}

	public static bool GetHasPlantTask()
	{
		return Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask;
	}

	/// <summary>
	/// Fills empty slots greedily: counts them, then each round takes the basket stack with the
	/// highest count, the earliest on ties, capped at MaxPerFlower, and stops when the list is
	/// empty or the best stack is below MinPerFlower.
	/// </summary>
	public static void AutoPut() {
		int index = 0;
		if (Singleton<PlayerData>.Instance.plantStudyData.flower1 == null) {
			index++;
		}
		if (Singleton<PlayerData>.Instance.plantStudyData.flower2 == null) {
			index++;
		}
		if (Singleton<PlayerData>.Instance.plantStudyData.flower3 == null) {
			index++;
		}
		if (Singleton<PlayerData>.Instance.plantStudyData.flower4 == null) {
			index++;
		}
		List<PlantFlowerItem> items = FlowerBasketModel.GetAllPlantFlower(true, true);
		List<PlantFlowerItem> goods = new List<PlantFlowerItem>();
		for (int i = 0; i < index; i++) {
			if (items.Count <= 0) {
				break;
			}
			int itemIndex = 0;
			for (int j = 1, jmax = items.Count; j < jmax; j++) {
				if (items[j].count > items[itemIndex].count) {
					itemIndex = j;
				}
			}
			if (items[itemIndex].count < MinPerFlower) {
				break;
			}
			// A capped take leaves the rest of the stack in the list, so one gid can fill several
			// slots; e.g. two empty slots, counts 25 and 8, Min 5, Max 10: round one takes 10 of
			// the 25, round two takes 10 of the remaining 15.
			if (items[itemIndex].count > MaxPerFlower) {
				goods.Add(PlantFlowerItem.Create(items[itemIndex].gid, MaxPerFlower));
				items[itemIndex].AddCount(-MaxPerFlower);
			} else {
				goods.Add(PlantFlowerItem.Create(items[itemIndex].gid, items[itemIndex].count));
				// A stack taken whole is dropped so later rounds pick the next one.
				items.RemoveAt(itemIndex);
			}
		}

		// Picked stacks go to the empty slots in slot order, in the order they were picked.
		if (Singleton<PlayerData>.Instance.plantStudyData.flower1 == null && goods.Count > 0) {
			Singleton<PlayerData>.Instance.plantStudyData.flower1 = PlantFlowerItem.Create(goods[0].gid, goods[0].count);
			goods.RemoveAt(0);
		}
		if (Singleton<PlayerData>.Instance.plantStudyData.flower2 == null && goods.Count > 0) {
			Singleton<PlayerData>.Instance.plantStudyData.flower2 = PlantFlowerItem.Create(goods[0].gid, goods[0].count);
			goods.RemoveAt(0);
		}
		if (Singleton<PlayerData>.Instance.plantStudyData.flower3 == null && goods.Count > 0) {
			Singleton<PlayerData>.Instance.plantStudyData.flower3 = PlantFlowerItem.Create(goods[0].gid, goods[0].count);
			goods.RemoveAt(0);
		}
		if (Singleton<PlayerData>.Instance.plantStudyData.flower4 == null && goods.Count > 0) {
			Singleton<PlayerData>.Instance.plantStudyData.flower4 = PlantFlowerItem.Create(goods[0].gid, goods[0].count);
			goods.RemoveAt(0);
		}
	}

	/// <summary>
	/// Returns whatever the slot holds to the basket before refilling it, then takes up to
	/// MaxPerFlower of the chosen gid: a larger stack is reduced in place, while a smaller or equal
	/// one is removed from the basket entirely and becomes the slot item.
	/// </summary>
	public static void SetFlowerValue(int index, int gid) {
		if (index == 1 && Singleton<PlayerData>.Instance.plantStudyData.flower1 != null) {
			FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower1);
		}
		if (index == 2 && Singleton<PlayerData>.Instance.plantStudyData.flower2 != null) {
			FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower2);
		}
		if (index == 3 && Singleton<PlayerData>.Instance.plantStudyData.flower3 != null) {
			FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower3);
		}
		if (index == 4 && Singleton<PlayerData>.Instance.plantStudyData.flower4 != null) {
			FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower4);
		}

		PlantFlowerItem item = null;
		if (FlowerBasketModel.GetFlowerByGid(gid).count > MaxPerFlower) {
			item = PlantFlowerItem.Create(gid, MaxPerFlower);
			FlowerBasketModel.AddFlowerCount(gid, -MaxPerFlower);
		} else {
			item = FlowerBasketModel.RemovePlantFlower(gid);
		}
		
		if (index == 1) {
			Singleton<PlayerData>.Instance.plantStudyData.flower1 = item;
		}
		if (index == 2) {
			Singleton<PlayerData>.Instance.plantStudyData.flower2 = item;
		}
		if (index == 3) {
			Singleton<PlayerData>.Instance.plantStudyData.flower3 = item;
		}
		if (index == 4) {
			Singleton<PlayerData>.Instance.plantStudyData.flower4 = item;
		}
	}

	/// <summary>
	/// Changes only the local choice; it reaches the server with the next StartPlantStudyReq.
	/// </summary>
	public static void SetMachine(int machineLv) {
		Singleton<PlayerData>.Instance.plantStudyData.machineLv = machineLv;
	}

	/// <summary>
	/// Totals the required count per gid, then each total must not exceed the basket count of that
	/// gid; a gid absent from the basket fails and an empty task list passes. E.g. needs 3, 3, 5
	/// give totals {3:2, 5:1}, so a basket with one of gid 3 returns false.
	/// </summary>
	public static bool CheckCanTask() {
		List<Item> needs = Singleton<PlayerData>.Instance.plantStudyData.taskGoods;
		List<Item> helpers = new List<Item>();
		for (int i = 0, imax = needs.Count; i < imax; i++) {
			bool addNew = false;
			for (int j = 0, jmax = helpers.Count; j < jmax; j++) {
				if (needs[i].gid == helpers[j].gid) {
					addNew = true;
					helpers[j].count += needs[i].count;
				}
			}
			if (!addNew) {
				helpers.Add(new Item(needs[i].gid, needs[i].count));
			}
		}
		List<PlantFlowerItem> items = FlowerBasketModel.GetFlowerList();
		for (int i = 0, imax = helpers.Count; i < imax; i++) {
			bool isIn = false;
			// If the basket lists a gid more than once, the last matching entry decides.
			for (int j = 0, jmax = items.Count; j < jmax; j++) {
				if (helpers[i].gid == items[j].gid) {
					if (helpers[i].count <= items[j].count) {
						isIn = true;
					} else {
						isIn = false;
					}
				}
			}
			if (!isIn) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Stored remaining time minus the time elapsed since it was recorded; e.g. 60000 stored and
	/// 15000 elapsed gives 45000. The result goes negative once the time has run out and is not
	/// clamped.
	/// </summary>
	public static long GetStudyRemainTime() {
		long nowTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
		long lastTimestamp = Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp;
		long lastTimeleft = Singleton<PlayerData>.Instance.plantStudyData.remainTime;
		long timeleft = lastTimeleft - (nowTimestamp - lastTimestamp);
		return timeleft;
	}

	/// <summary>
	/// Same calculation for the next-task countdown, using its own stored value and timestamp.
	/// </summary>
	public static long GetTaskRemainTime() {
		long nowTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
		long lastTimestamp = Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp;
		long lastTimeleft = Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime;
		long timeleft = lastTimeleft - (nowTimestamp - lastTimestamp);
		return timeleft;
	}
}
