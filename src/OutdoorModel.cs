/*
 * Client-side model of the outdoor garden. Static request methods build protobuf packets and send
 * them through NetManager, and the static constructor registers one reply handler per message
 * type. Every handler writes a successful reply into shared state: the PlayerData singleton,
 * PlantModel, ItemModel, CurrencyModel, FlowerBasketModel and GardenerModel. It then raises its
 * matching static event, if subscribed, whether or not the call succeeded. Grass picking is
 * applied locally first and reported to the server later in a debounced batch, and the remaining
 * helpers are queries over the same singletons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using CSProto;
using UnityEngine;
using DG.Tweening;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class OutdoorModel
{
    /// <summary>
    /// Cap used by HaveFlowerNum. For example, with 22 grass items left it returns 30 - 22 = 8.
    /// </summary>
    public const int MaxFlower = 30;
    /// <summary>
    /// Arguments are the success flag, the server's error text, and whether the reply's GoldCount
    /// was above zero.
    /// </summary>
    public static event System.Action<bool, string, bool> OnReapGrassRet;
    public static event System.Action<bool, string> OnGrowPlantOver;
    public static event System.Action<bool, string> OnFertPlantOver;
    public static event System.Action<bool, string> RefreshOutDoorOver;
    public static event System.Action<bool, string> OnGetGoodsCountOver;
    public static event System.Action<bool, string, PlantFlowerItem> OnCollectPlantOver;
    public static event System.Action<bool, string, List<PlantFlowerItem>, List<PlantItem>> OnCollectAllPlantOver;
    public static event System.Action<bool, string, int, int> OnColletSpSurprise;

    /// <summary>
    /// A static constructor runs before the first use of any static member. The listeners are
    /// therefore registered before this class can send its first request.
    /// </summary>
    static OutdoorModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_RefreshOutDoorLogic_Ret>(RefreshOutDoorRet);
        NetManager.Instance.AddListener<S2C_Msg_ReapGrass_Ret>(GetReapGrassRet);
        NetManager.Instance.AddListener<S2C_Msg_GrowPlant_Ret>(GetGrowPlantRet);
        NetManager.Instance.AddListener<S2C_Msg_FertilizePlant_Ret>(GetFertPlantRet);
        NetManager.Instance.AddListener<S2C_Msg_GetGoodsCount_Ret>(GetGoodsCountRet);
        NetManager.Instance.AddListener<S2C_Msg_GatherPlant_Ret>(GetCollectPlantRet);
        NetManager.Instance.AddListener<S2C_Msg_CollectAllFlower_Ret>(GetCollectAllPlantRet);
        NetManager.Instance.AddListener<S2C_Msg_ColletSpSurprise_Ret>(ColletSpSurpriseRet);
    }

    /// <summary>
    /// Money credited for each ordinary (non-lucky) grass item picked in HaveFlower. It is read
    /// from the common config on every access.
    /// </summary>
    public static int FlowerMoney
    {
        get
        {
            return GameConfig.Common(1, 1).GrassOnePrice;
        }
    }

    /// <summary>
    /// Item gid that AddLuckFlower puts into the package for each lucky flower.
    /// </summary>
    public static int LuckFlowerGid
    {
        get
        {
            return GameConfig.Common(1, 1).LuckGrassGid;
        }
    }

    public static void ColletSpSurpriseReq()
    {
        var pkg = new C2S_Msg_ColletSpSurprise_Req();
        NetManager.Instance.SendPkg(pkg);
    }

    private static void ColletSpSurpriseRet(int cmd, S2C_Msg_ColletSpSurprise_Ret ret)
    {
        // Money and tickets are credited only on success, but the event below always receives the
        // reply's amounts.
        if (ret.bSucc)
        {
            CurrencyModel.AddMoeney(ret.money);
            CurrencyModel.AddTicket(ret.ticket);
        }
        if (OnColletSpSurprise != null)
        {
            OnColletSpSurprise.Invoke(ret.bSucc, ret.ErrorMsg, ret.money, ret.ticket);
        }
    }

    /// <summary>
    /// 采摘开始的草地
    /// </summary>
    public static void SendReapGrass(List<int> indexList)
    {
        // AddRange copies the indices into a new list, so the caller may clear its own list right
        // after this call, as HaveFlowerDelaySend does.
        var pkg = new C2S_Msg_ReapGrass_Req();
        pkg.ReqIndexList = new List<int>();
        pkg.ReqIndexList.AddRange(indexList);
        NetManager.Instance.SendPkg(pkg);
    }

    public static void GetSeedCountReq()
    {
        var pkg = new C2S_Msg_GetGoodsCount_Req();
        pkg.GidList = new List<int>();
        // GetGoodsCountRet stores the count returned for goods id 100 in plant.seedCount.
        pkg.GidList.Add(100);
        NetManager.Instance.SendPkg(pkg);
    }

    public static void GetManureCountReq()
    {
        var pkg = new C2S_Msg_GetGoodsCount_Req();
        pkg.GidList = new List<int>();
        // Ids 150, 151 and 152 are requested together. GetGoodsCountRet stores their counts in
        // manureCount slots 0, 1 and 2 in that order.
        pkg.GidList.Add(150);
        pkg.GidList.Add(151);
        pkg.GidList.Add(152);
        NetManager.Instance.SendPkg(pkg);
    }

    public static void SendFertPlant(int index, int manureGid)
    {
        // Nothing changes locally here. The manure unit is consumed only when GetFertPlantRet
        // reports success.
        var pkg = new C2S_Msg_FertilizePlant_Req();
        pkg.PlantPosIndex = index;
        pkg.ManureGid = manureGid;
        NetManager.Instance.SendPkg(pkg);
    }

    public static void SendPlantSeed(int index)
    {
        // The seed count is lowered only in the reply, through PlantSeed.
        var pkg = new C2S_Msg_GrowPlant_Req();
        pkg.PlantPosIndex = index;
        NetManager.Instance.SendPkg(pkg);
    }

    public static void RefreshOutDoorLogicReq()
    {
        // The reply carries the outdoor delta that RefreshOutDoorRet applies: day/night, grass,
        // plants, events, currency and pet.
        var pkg = new C2S_Msg_RefreshOutDoorLogic_Req();
        NetManager.Instance.SendPkg(pkg);
    }

    public static void CollectPlantReq(int index)
    {
        // The reply removes the plant at this index and moves its goods into the flower basket.
        var pkg = new C2S_Msg_GatherPlant_Req();
        pkg.PlantIndex = index;
        NetManager.Instance.SendPkg(pkg);
    }

    public static void CollectAllPlantReq()
    {
        var pkg = new C2S_Msg_CollectAllFlower_Req();
        NetManager.Instance.SendPkg(pkg);
    }

    // ------ Receive ------------
    static void GetReapGrassRet(int cmd, S2C_Msg_ReapGrass_Ret ret)
    {
        if (ret.bSucc)
        {
            // Adds GoldCount lucky items to the package. AddLuckFlower ignores a count of zero or
            // less.
            AddLuckFlower(ret.GoldCount);
        }else{
            Debug.LogError("收取银元宝失败！ " + ret.ErrorMsg);
        }
        if (OnReapGrassRet != null){
            OnReapGrassRet(ret.bSucc, ret.ErrorMsg, ret.GoldCount > 0);
        }
    }

    static void GetGrowPlantRet(int cmd, S2C_Msg_GrowPlant_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("种植植物成功！！！");
            // The plant is converted with status Good. PlantSeed adds it and spends one seed only
            // if the slot holds no plant with a count above zero. Otherwise it logs an error and
            // changes nothing.
            PlantItem pItem = S2CDataStructSW.ToPlantItem(ret.Plant, (int)PlantStatus.Good);
            PlantSeed(pItem);
        }
        else
        {
            Debug.Log("种植植物失败！！！");
        }
        if (OnGrowPlantOver != null)
        {
            OnGrowPlantOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    static void GetFertPlantRet(int cmd, S2C_Msg_FertilizePlant_Ret ret)
    {
        if (ret.bSucc)
        {
            // Removes one unit of the manure gid that the server reports as used.
            ItemModel.AddItem(ret.ManuneGid, -1);
            var pItem = S2CDataStructSW.ToPlantItem(ret.PtItem, (int)PlantStatus.Good);
            // Removing and then adding by the same index makes the fertilized plant take the place
            // of the entry at that slot.
            PlantModel.RemovePlant(ret.PtItem.Index);
            PlantModel.AddPlant(pItem);
        }
        else
        {
            Debug.Log("给植物施肥失败！");
        }

        if (OnFertPlantOver != null)
        {
            OnFertPlantOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    static void RefreshOutDoorRet(int cmd, S2C_Msg_RefreshOutDoorLogic_Ret ret)
    {
        if (ret.bSucc)
        {
            //logicData
            Proto_OutDoorUpdateData upData = ret.OutDoorUpdateData;
            // bDayTime true maps to enum value 0 and false to value 1. IsDay compares against
            // DayNightStatus.Day.
            Singleton<PlayerData>.Instance.dayNight.dayNightStatus = (DayNightStatus)(upData.bDayTime ? 0 : 1);
            Singleton<PlayerData>.Instance.role.roleStatus = (RoleStatus)ret.Status;
            // The visited friend is looked up through the friend collection's indexer, using the
            // server's friend status cast to FriendType.
            Singleton<PlayerData>.Instance.friend.visiteFrd = Singleton<PlayerData>.Instance.friend[(FriendType)ret.FriendStatus];
            Singleton<PlayerData>.Instance.signData.state = (SignState)ret.SignState;

            //add grass
            var addGrassList = upData.AddGrass;
            if (addGrassList != null)
            {
                // New grass items are appended to the grass list. Existing entries are left as
                // they are.
                for (int i = 0, iMax = addGrassList.Count; i < iMax; i++)
                {
                    GrassItem gItem = S2CDataStructSW.ToGrassItem(addGrassList[i]);
                    Singleton<PlayerData>.Instance.grass.Add(gItem);
                }
            }

            //自动采摘金元宝
            Singleton<PlayerData>.Instance.user.autoTotalMoney += upData.AutoHarvestCount;
            //刷新金元宝
            CurrencyModel.AddMoeney(upData.AutoHarvestCount);

            //plant
            var ptItemList = upData.ChangedPlant;
            if (ptItemList != null)
            {
                // Each changed plant goes through the same remove-then-add by index as in
                // GetFertPlantRet.
                for (int i = 0, iMax = ptItemList.Count; i < iMax; i++)
                {
                    var pItem = S2CDataStructSW.ToPlantItem(ptItemList[i], (int)PlantStatus.Good);
                    PlantModel.RemovePlant(pItem.index);
                    PlantModel.AddPlant(pItem);
                }
            }

            //event
            var evList = upData.EventList;
            if (evList != null)
            {
                // Server events are converted by ToTimeLineEvent in the order received.
                for (int i = 0; i < evList.Count; i++)
                {
                    var evItem = evList[i];
                    S2CDataStructSW.ToTimeLineEvent(evItem);
                }
            }

            // The server value is compared after the local AutoHarvestCount credit and wins on
            // mismatch. For example, local 500 against server 480 logs both values and sets money
            // to 480.
            if (Singleton<PlayerData>.Instance.currency.money != ret.money)
            {
                Debug.LogErrorFormat("玩家ID:{0} 金币出现与服务器不同步!!!进行同步!本地金币:{1} 服务器金币:{2}", Singleton<PlayerData>.Instance.role.roleId, Singleton<PlayerData>.Instance.currency.money, ret.money);
                Singleton<PlayerData>.Instance.currency.money = ret.money;

            }

            // Tickets are reconciled the same way: any difference is logged and the server value
            // is taken.
            if (Singleton<PlayerData>.Instance.currency.ticket != ret.Ticket)
            {
                Debug.LogErrorFormat("玩家ID:{0} 奖券出现与服务器不同步!!!进行同步!!!本地奖券:{1} 服务器奖券:{2}", Singleton<PlayerData>.Instance.role.roleId, Singleton<PlayerData>.Instance.currency.ticket, ret.Ticket);
                Singleton<PlayerData>.Instance.currency.ticket = ret.Ticket;

            }
            //玩家宠物
            Singleton<PlayerData>.Instance.elfData.spGid = ret.OutDoorUpdateData.SpGid;
        }

        if (RefreshOutDoorOver != null)
        {
            RefreshOutDoorOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static bool grassDataReady = false;
    public static bool CheckOutDoorReady()
    {
        if (grassDataReady) return true;
        return false;
    }

    public static void GetGoodsCountRet(int cmd, S2C_Msg_GetGoodsCount_Ret ret)
    {
        if (ret.bSucc)
        {
            // A null map counts as empty, so a success with no counts changes nothing but still
            // raises the event.
            var count = ret.Gid2Count ?? new Dictionary<int, int>();
            foreach (var gid in count.Keys)
            {
                // Ids other than 100 and 150 to 152 are skipped.
                if (gid == 100)
                {
                    Singleton<PlayerData>.Instance.plant.seedCount = count.GetValue(gid);
                }
                else if(gid == 150){
                    Singleton<PlayerData>.Instance.plant.manureCount[0] = count.GetValue(gid);
                }
                else if (gid == 151)
                {
                    Singleton<PlayerData>.Instance.plant.manureCount[1] = count.GetValue(gid);
                }
                else if (gid == 152)
                {
                    Singleton<PlayerData>.Instance.plant.manureCount[2] = count.GetValue(gid);
                }
            }
        }
        else
        {
            Debug.Log("获得植物种子数量失败！！" + ret.ErrorMsg);
        }
        if (OnGetGoodsCountOver != null)
        {
            OnGetGoodsCountOver.Invoke(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 采摘单个植物的返回
    /// </summary>
    /// <param name="ret"></param>
    public static void GetCollectPlantRet(int cmd, S2C_Msg_GatherPlant_Ret ret)
    {
        // Stays null on failure or when the reply has no goods, and the event passes it on as is.
        PlantFlowerItem pfItem = null;
        if (ret.bSucc)
        {
            if (ret.Goods != null)
            {
                pfItem = PlantFlowerItem.Create(ret.Goods.Gid, ret.Goods.Count);
            }
            //remove plant
            PlantModel.RemovePlant(ret.PlantIndex);
            // The flower item is handed to the basket as built, which is null when the reply had
            // no goods.
            FlowerBasketModel.AddPlantFlower(pfItem);
            // Level and experience are overwritten with the server's values, with CurrentExp cast
            // to int.
            GardenerModel.RefreshExp(ret.Lv, (int)ret.CurrentExp);

        }else{
            Debug.Log("收获植物失败！");
        }

        if (OnCollectPlantOver != null)
        {
            OnCollectPlantOver(ret.bSucc, ret.ErrorMsg, pfItem);
        }
    }

    /// <summary>
    /// 一键采摘的返回
    /// </summary>
    /// <param name="ret"></param>
    public static void GetCollectAllPlantRet(int cmd, S2C_Msg_CollectAllFlower_Ret ret)
    {
        // Both lists are created before the success check, so listeners always get non-null lists,
        // which are empty on failure.
        var addFlowerList = new List<PlantFlowerItem>();
        var delPlantList = new List<PlantItem>();
        if (ret.bSucc)
        {
            var ptGoods = ret.PtGoods;
            if (ptGoods != null)
            {
                for (int i = 0, iMax = ptGoods.Count; i < iMax; i++)
                {
                    // Goods sharing a Gid are merged into one item. For example, (7,2), (9,1),
                    // (7,3) become [(7,5), (9,1)].
                    bool repeat = false;
                    for (int j = 0, jMax = addFlowerList.Count; j < jMax; j++)
                    {
                        if (addFlowerList[j].gid == ptGoods[i].Gid)
                        {
                            addFlowerList[j].AddCount(ptGoods[i].Count);
                            repeat = true;
                        }
                    }
                    if (!repeat)
                    {
                        addFlowerList.Add(PlantFlowerItem.Create(ptGoods[i].Gid, ptGoods[i].Count));
                    }
                }

                //update 数据
                FlowerBasketModel.AddPlantFlowerList(addFlowerList);
            }

            //删除植物
            var removeList = ret.RemovePlantIndex;
            if (removeList != null)
            {
                for (int i = 0, iMax = removeList.Count; i < iMax; i++)
                {
                    // Whatever RemovePlant returns for each index is collected and passed to
                    // listeners as the removed plants.
                    var ptItem = PlantModel.RemovePlant(removeList[i]);
                    delPlantList.Add(ptItem);
                }
            }
            // Exp is refreshed on success even when no goods or removals came back.
            GardenerModel.RefreshExp(ret.Lv, (int)ret.CurrentExp);
        }

        if (OnCollectAllPlantOver != null)
        {
            OnCollectAllPlantOver(ret.bSucc, ret.ErrorMsg, addFlowerList, delPlantList);
        }
    }

    public static List<GrassItem> GetFlowerInfo()
    {
        return Singleton<PlayerData>.Instance.grass.GetList();
    }

    public static List<PlantItem> GetPlantInfo()
    {
        return Singleton<PlayerData>.Instance.plant.GetList();
    }

    public static bool HasPlant(int index)
    {
        // A plant counts as present only when its index matches and its count is above zero. An
        // entry with count 0 is treated as an empty slot.
        bool have = false;
        var pList = GetPlantInfo();
        for (int i = 0, iMax = pList.Count; i < iMax; i++)
        {
            if (pList[i].index == index && pList[i].count > 0)
            {
                have = true;
                break;
            }
        }
        return have;
    }

    public static void PlantSeed(PlantItem item)
    {
        if (!HasPlant(item.index))
        {
            PlantModel.AddSeedNum(-1);
            PlantModel.AddPlant(item);
        }
        else
        {
            Debug.LogError("请求种植的地方已有植物了！");
        }
    }

    public static PlantItem GetPlantByIndex(int index)
    {
        // Linear scan that returns the first entry with a matching index, or null when none
        // matches. Unlike HasPlant, it ignores count.
        var list = PlantModel.GetPlantList();
        for (int i = 0, iMax = list.Count; i < iMax; i++)
        {
            if (list[i].index == index)
            {
                return list[i];
            }
        }
        return null;
    }

    public static bool CanHaveFlower()
    {
        // True when the grass collection's count is non-zero.
        return Singleton<PlayerData>.Instance.grass.count != 0;
    }

    public static GrassItem GetFlowerByIndex(int index)
    {
        // Linear scan over the grass list by item index, returning null when no item matches.
        var list = GetFlowerInfo();
        for (int i = 0, iMax = list.Count; i < iMax; i++)
        {
            var item = list[i];
            if (item.index == index)
            {
                return item;
            }
        }
        return null;
    }

    public static bool HaveFlower(int index)
    {
        var flowerItem = GetFlowerByIndex(index);
        // Ordinary grass credits FlowerMoney at once. Lucky grass credits nothing here; its item
        // arrives through GetReapGrassRet's AddLuckFlower.
        bool haveLuck = flowerItem.bLuck;
        if (haveLuck)
        {

        }else{
            CurrencyModel.AddMoeney(FlowerMoney);
        }
        // The grass is removed and its index queued locally before the server hears of it.
        Singleton<PlayerData>.Instance.grass.Remove(flowerItem);

        haveIndexList.Add(index);
        // Debounce: each pick cancels the pending send and restarts the one-second wait. Picks at
        // 0.0 s, 0.4 s and 0.9 s are therefore sent as one request at about 1.9 s.
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_haveMoneyCo);
        m_haveMoneyCo = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(HaveFlowerDelaySend());

        return haveLuck;
    }

    static Coroutine m_haveMoneyCo;
    /// <summary>
    /// Indices picked since the last send. The list is shared by HaveFlower and
    /// HaveFlowerDelaySend.
    /// </summary>
    static List<int> haveIndexList = new List<int>();
    static IEnumerator HaveFlowerDelaySend()
    {
        yield return new WaitForSeconds(1.0f);
        // The list is cleared only after SendReapGrass has copied it into the packet.
        SendReapGrass(haveIndexList);
        haveIndexList.Clear();
    }

    public static void FindLuckFlowerAndHave()
    {
        // Adds one lucky item locally, removes that grass by list position and saves PlayerData.
        // No request is sent.
        int luckIndex = GetLuckFlowerIndex();
        if (luckIndex == -1) return;

        AddLuckFlower(1);
        Singleton<PlayerData>.Instance.grass.RemoveAt(luckIndex);
        Singleton<PlayerData>.Instance.Save();
    }

    public static int GetLuckFlowerIndex()
    {
        var list = GetFlowerInfo();
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].bLuck)
            {
                // Returns the position in the grass list, not the item's index field, which is why
                // RemoveAt is used with it.
                return i;
            }
        }
        return -1;
    }

    public static int FlowerNumber()
    {
        var list = GetFlowerInfo();
        // Number of grass items currently in the list.
        return list.Count;
    }

    /// <summary>
    /// 领取花
    /// </summary>
    /// <returns></returns>
    public static int HaveFlowerNum()
    {
        // Subtracts the current grass count from MaxFlower.
        return MaxFlower - FlowerNumber();
    }

    /// <summary>
    /// 添加幸运花
    /// </summary>
    /// <param name="num"></param>
    public static void AddLuckFlower(int num = 1)
    {
        // Zero or negative counts add nothing to the package.
        if (num <= 0) return;

        // 背包加幸运物品
        PackageModel.AddLuckItem(LuckFlowerGid, num);

    }

    public static TimeLineEventWrapper GetEvent()
    {
        // Each call takes the next queued timeline event off the TimeLineEvent singleton.
        return Singleton<TimeLineEvent>.Instance.Dequeue();

    }

    public static bool DoEventOver()
    {
        // True once the TimeLineEvent queue reports no remaining events.
        return !Singleton<TimeLineEvent>.Instance.HaveEvent();
    }

    public static bool IsDay()
    {
        return Singleton<PlayerData>.Instance.dayNight.dayNightStatus == DayNightStatus.Day;
    }

    public static bool IsNight()
    {
        // Any status other than Day counts as night.
        return !IsDay();
    }

    public static int GetDateCount()
    {
        // Returns the count stored in the day/night data as is.
        return Singleton<PlayerData>.Instance.dayNight.count;
    }

    /// <summary>
    /// 收集公主的间隔
    /// </summary>
    /// <returns></returns>
    public static int GetSSPrizeInterval()
    {
        // Read from the common config on every call.
        return GameConfig.Common(1, 1).ColletSSInter;
    }

}
