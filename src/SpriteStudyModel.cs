/*
 * Keeps the client-side state of the sprite research station in PlayerData's spriteStudyDate and
 * syncs it with the server. Public ...Req methods send packets. The static constructor registers
 * private ...Ret and Notify handlers with NetManager; these write server results into
 * spriteStudyDate, adjust currency, inventory and postcards, then raise the matching static event.
 * Four numbered slots hold the energy to research: SetEnergyValue and AutoPut move energy between
 * SpriteEnegyModel's inventory and those slots, and StartResearchSpriteEnegyReq sends all four.
 * Remaining times are stored together with a local timestamp, and GetStudyRemainTime and
 * GetTaskRemainTime count them down.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class SpriteStudyModel
{
    /// <summary>
    /// Lower bound of energy per slot, read from element 0 of the common config array on every
    /// access; AutoPut stops filling once the largest remaining stack is below it.
    /// </summary>
    public static int MinPerFlower { get { return GameConfig.Common(1, 1).SpriteStudyEnegyNeed[0]; } }
    /// <summary>
    /// Upper bound of energy per slot, read from element 1 of the same config array; SetEnergyValue
    /// and AutoPut cap each slot at this count.
    /// </summary>
    public static int MaxPerFlower { get { return GameConfig.Common(1, 1).SpriteStudyEnegyNeed[1];  } }
    /// <summary>
    /// A static constructor runs once, before the first access to any static member, so the
    /// handlers below are only registered after something first touches this class.
    /// </summary>
    static SpriteStudyModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_StartResearchSpriteEnegy_Ret>(StartResearchSpriteEnegyRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSpriteResearchInfo_Ret>(GetSpriteResearchInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SpriteReserchFinish_Notify>(SpriteReserchFinishNotify);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_FinishSpriteReaserch_Ret>(FinishSpriteReaserchRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SpeedUpSp_Ret>(SpeedUpSpRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_CancelSpeedUpSp_Ret>(CancelSpeedUpSpRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_CreateNextRequstSpEnergy_Ret>(CreateNextRequstSpEnergyRet);
    }
    /// <summary>
    /// 开始研究精灵能量
    /// </summary>
    public static event Action<bool, string> OnStartResearchSpriteEnegy;
    /// <summary>
    /// 获取精灵研究的基本信息
    /// </summary>
    public static event Action<bool, string> OnGetSpriteResearchInfo;
    /// <summary>
    /// 精灵研究完成 发送明信片或者金币的通知
    /// </summary>
    public static event Action<SpritePostcardItem, List<Item>> OnSpriteReserchFinish;

    /// <summary>
    /// 结束精灵研究的响应
    /// </summary>
    public static event Action<bool, string> OnFinishSpriteReaserch;
    /// <summary>
    ///立刻加速成功返回的监听
    /// </summary>
    public static event Action<bool, string> OnSpeedUpSp;
    /// <summary>
    /// 任务取消加速
    /// </summary>
    public static event Action<bool, string> OnCancelSpeedUpSp;
    /// <summary>
    /// 手动精灵能量新请求
    /// </summary>
    public static event Action<bool, string> OnCreateNextRequstSpEnergy;//手动请求下一个 成功返回的监听
    /// <summary>
    /// 请求发送研究精灵能量
    /// </summary>
    public static void StartResearchSpriteEnegyReq()
    {
        // Builds the request from the four slots in order 1 to 4, reading gid and count with no
        // null checks, so every slot should be filled before this is called.
        var req = new C2S_Msg_StartResearchSpriteEnegy_Req();

        var enegy_1 = GetSpriteStudyEnegy(1);
        var enegy_2 = GetSpriteStudyEnegy(2);
        var enegy_3 = GetSpriteStudyEnegy(3);
        var enegy_4 = GetSpriteStudyEnegy(4);
        req.SpEnegy = new List<Proto_GoodsItem>();
        req.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy_1.gid, Count = enegy_1.count });
        req.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy_2.gid, Count = enegy_2.count });
        req.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy_3.gid, Count = enegy_3.count });
        req.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy_4.gid, Count = enegy_4.count });
        // Casts the stored integer tool level straight to the proto enum, so the local level
        // values must match the enum's numeric values.
        req.ReaSearchTool = (Proto_SpriteComputeType)Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    /// 请求发送研究精灵能量返回
    /// </summary>
    private static void StartResearchSpriteEnegyRet(int cmd, S2C_Msg_StartResearchSpriteEnegy_Ret ret)
    {
        if (ret.bSucc)
        {
            // On success the server's tool, times and requested energy gids replace the local
            // values, and the ticket cost is deducted locally.
            Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv = (int)ret.Tools;
            Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime = (int)ret.LeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.studyTotalTime = (int)ret.TotalTime.ExToMilliseconds();
            // Records the local time at which studyRemainTime was valid; GetStudyRemainTime
            // subtracts the time elapsed since this stamp.
            Singleton<PlayerData>.Instance.spriteStudyDate.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = ret.RequstSpEnergyGids;
            CurrencyModel.ReduceTicket(ret.CostTicket);
        }
        else
        {
            Debug.Log("请求失败!");
        }
        // The event fires on both success and failure, passing the server's error message, so
        // listeners must check the bool.
        if (OnStartResearchSpriteEnegy != null)
        {
            OnStartResearchSpriteEnegy(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 请求获取精灵研究的基本信息
    /// </summary>
    public static void GetSpriteResearchInfoReq()
    {
        var req = new C2S_Msg_GetSpriteResearchInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    /// 请求获取精灵研究的基本信息返回
    /// </summary>
    private static void GetSpriteResearchInfoRet(int cmd, S2C_Msg_GetSpriteResearchInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // Slots are overwritten only when the server sends exactly four entries; with a null
            // or differently sized list the local slots stay as they are, but the remaining fields
            // below are still updated.
            if (ret.SpEnergyList != null && ret.SpEnergyList.Count == 4)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 = SpriteEnegyItem.Create(ret.SpEnergyList[0].Gid, ret.SpEnergyList[0].Count);
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 = SpriteEnegyItem.Create(ret.SpEnergyList[1].Gid, ret.SpEnergyList[1].Count);
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 = SpriteEnegyItem.Create(ret.SpEnergyList[2].Gid, ret.SpEnergyList[2].Count);
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 = SpriteEnegyItem.Create(ret.SpEnergyList[3].Gid, ret.SpEnergyList[3].Count);
            }
            Singleton<PlayerData>.Instance.spriteStudyDate.bResearching = ret.bResearching;
            Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime = (int)ret.LeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.studyTotalTime = (int)ret.TotalTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = ret.RequstSpriteEnergyGids;
            // The task countdown gets its own timestamp, separate from the study timestamp,
            // because GetTaskRemainTime counts it down on its own.
            Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime = (int)ret.NextRequstLeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.taskLastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv = (int)ret.Tool;
        }
        else
        {
            Debug.Log("获取精灵研究所失败!");
        }
        if (OnGetSpriteResearchInfo != null)
        {
            OnGetSpriteResearchInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 请求结束精灵研究
    /// </summary>
    public static void FinishSpriteReaserchReq()
    {
        var req = new C2S_Msg_FinishSpriteReaserch_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    /// 请求结束精灵研究的返回
    /// </summary>
    private static void FinishSpriteReaserchRet(int cmd, S2C_Msg_FinishSpriteReaserch_Ret ret)
    {
        // Success changes no local state here; clearing the study data and granting rewards happen
        // in SpriteReserchFinishNotify.
        if (ret.bSucc)
        {
            
        }
        else
        {
            Debug.Log("本地研究完成时间与服务器时间不同步!");
        }
        if (OnFinishSpriteReaserch != null)
        {
            OnFinishSpriteReaserch(ret.bSucc, ret.ErrorMsg);
        }
    }
    ////研究结束调用此接口
    /// <summary>
    /// 请求 精灵研究 完成通知 返回的 监听
    /// </summary>
    private static void SpriteReserchFinishNotify(int cmd, S2C_Msg_SpriteReserchFinish_Notify ret)
    {
        // Study data is cleared before the rewards are processed, so listeners of
        // OnSpriteReserchFinish already see an empty station.
        Singleton<PlayerData>.Instance.spriteStudyDate.Clear();
        // Collects display items for the reward event; money and manure are both added to this
        // list and credited to the player.
        List<Item> talist = new List<Item>();
        // A zero money reward adds no entry and no currency.
        if (ret.Money != 0)
        {
            talist.Add(SmallItem.Create(SmallItemType.Money, ret.Money));
            CurrencyModel.AddMoeney(ret.Money);
        }
        // Stays null when the notify has no postcard, and listeners receive that null.
        SpritePostcardItem sp = null;
        if (ret.postcard != null)
        {
            sp = SpritePostcardItem.Create(ret.postcard.Uid, ret.postcard.plotIdx);
            Singleton<PlayerData>.Instance.postcards.Add(sp);
            Debug.Log("[SpriteStudyModel]SpriteReserchFinishNotify 研究完成 精灵明信片主题:"+ ret.postcard.Theme+"===="+ ret.postcard.plotIdx);
        }
        var manureList = ret.ManuneList;
        if (manureList != null)
        {
            for (int i = 0, count = manureList.Count; i < count; i++)
            {
                // For display the manure gid is cast to SmallItemType, while the package is
                // credited by the raw gid and count.
                talist.Add(SmallItem.Create((SmallItemType)manureList[i].Gid, manureList[i].Count));
                PackageModel.AddLuckItem(manureList[i].Gid, manureList[i].Count);
            }
        }
        if (OnSpriteReserchFinish != null)
        {
            OnSpriteReserchFinish(sp, talist);
        }
    }
    /// <summary>
    /// 请求 立刻加速
    /// </summary>
    public static void SpeedUpSpReq()
    {
        var req = new C2S_Msg_SpeedUpSp_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    ///请求 立刻加速 返回
    /// </summary>
    private static void SpeedUpSpRet(int cmd, S2C_Msg_SpeedUpSp_Ret ret)
    {
        if (ret.bSucc)
        {
            // The pending requested gids are cleared, and one unit of each requested energy gid is
            // deducted from the sprite energy inventory.
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = null;
            for (int i = 0; i< ret.RequstGids.Count; i++)
            {
                SpriteEnegyModel.AddSpriteEnegy(ret.RequstGids[i], -1);
            }
            // Times are refreshed only when LeftTime is present; NextRequstLeftTime is then read
            // inside the same branch without a check of its own.
            if (ret.LeftTime != null)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime = (int)ret.LeftTime.ExToMilliseconds();
                Singleton<PlayerData>.Instance.spriteStudyDate.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
                Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime = (int)ret.NextRequstLeftTime.ExToMilliseconds();
                Singleton<PlayerData>.Instance.spriteStudyDate.taskLastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            }
        }
        else
        {
            Debug.Log("加速研究所请求失败!");
        }
        if (OnSpeedUpSp != null)
        {
            OnSpeedUpSp(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 请求 取消加速
    /// </summary>
    public static void CancelSpeedUpSpReq()
    {
        var req = new C2S_Msg_CancelSpeedUpSp_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    /// 请求 取消加速 返回的
    /// </summary>
    private static void CancelSpeedUpSpRet(int cmd, S2C_Msg_CancelSpeedUpSp_Ret ret)
    {
        if (ret.bSucc)
        {
            // Cancelling clears the requested gids and restarts the task countdown from the
            // server's next-request time and the current local timestamp.
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = null;
            Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime = (int)ret.NextRequstLeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.taskLastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
        }
        else
        {
            Debug.Log("取消加速失败!");
        }
        if (OnCancelSpeedUpSp != null)
        {
            OnCancelSpeedUpSp(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 请求 精灵星球单次计算 后服务器生成 请求 新的 3种能量
    /// </summary>
    public static void CreateNextRequstSpEnergyReq()
    {
        var req = new C2S_Msg_CreateNextRequstSpEnergy_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    /// 请求 精灵星球单次计算 后服务器生成 请求 新的 3种能量的 返回
    /// </summary>
    private static void CreateNextRequstSpEnergyRet(int cmd, S2C_Msg_CreateNextRequstSpEnergy_Ret ret)
    {
        if (ret.bSucc)
        {
            // Only the requested gids are replaced; the task countdown keeps its existing value
            // and timestamp.
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = ret.RequstSpEnergyGids;
        }
        else
        {
            Debug.Log("响应失败!");
        }
        if (OnCreateNextRequstSpEnergy != null)
        {
            OnCreateNextRequstSpEnergy(ret.bSucc, ret.ErrorMsg);
        }
    }
    /// <summary>
    /// 设置研究精灵能量
    /// </summary>
    public static void SetEnergyValue(int index, int gid)
    {
        //收回回花蓝上之前的花
        if (index == 1 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1);
        }
        if (index == 2 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2);
        }
        if (index == 3 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3);
        }
        if (index == 4 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4);
        }
        SpriteEnegyItem e = null;
        // Takes at most MaxPerFlower from the stack. Example with MaxPerFlower 20: a stack of 50
        // puts 20 in the slot and leaves 30; a stack of 15 is removed whole and its item object
        // goes into the slot.
        if (SpriteEnegyModel.GetSpriteEnegyByGid(gid).count > MaxPerFlower)
        {
            e = SpriteEnegyItem.Create(gid, MaxPerFlower);
            SpriteEnegyModel.AddEnegyCount(gid, -MaxPerFlower);
        }
        else
        {
            e = SpriteEnegyModel.RemoveSpriteEnegy(gid);
        }
        // The slot is assigned only for index 1 to 4.
        if (index == 1)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 = e;
        }
        if (index == 2)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 = e;
        }
        if (index == 3)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 = e;
        }
        if (index == 4)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 = e;
        }
    }
    /// <summary>
    /// 获取研究精灵能量
    /// </summary>
    public static SpriteEnegyItem GetSpriteStudyEnegy(int index)
    {
        // Slots are 1-based; any index outside 1 to 4 returns null.
        if (index == 1)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1;
        }
        if (index == 2)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2;
        }
        if (index == 3)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3;
        }
        if (index == 4)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4;
        }
        return null;
    }
    /// <summary>
    /// 设置研究精灵工具等级
    /// </summary>
    public static void SetStudyToolLv(int Toolslv)
    {
        Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv = Toolslv;
    }
    /// <summary>
    /// 获取精灵研究所当前状态
    /// </summary>
    public static bool GetSpriteStudyStatus()
    {
        // Returns true when the station is idle, the inverse of bResearching.
        return !Singleton<PlayerData>.Instance.spriteStudyDate.bResearching;
    }
    /// <summary>
    /// 一键补满精灵研究所
    /// </summary>
    public static void AutoPut()
    {

        // Counts empty slots; for each filled slot its count is subtracted from the inventory
        // stack of the same gid before the inventory is listed.
        var count = 0;
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 == null)
        {
            count++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1.gid, - Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1.count);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 == null)
        {
            count++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2.gid, -Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2.count);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 == null)
        {
            count++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3.gid, -Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3.count);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 == null)
        {
            count++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4.gid, -Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4.count);
        }
        // The candidate list comes from SpriteEnegyModel; entries taken below are changed in place
        // with AddCount or removed from this list.
        var all =SpriteEnegyModel.GetAllSpriteEengy(false);
        List<SpriteEnegyItem> temp = new List<SpriteEnegyItem>();
        // One greedy pick per empty slot, stopping early when nothing is left or the largest stack
        // is below MinPerFlower.
        for (int i = 0; i < count; i++)
        {
            if (all.Count <= 0)
            {
                break;
            }
            // Linear scan for the largest count; on ties the earlier entry wins because only a
            // strictly greater count moves the index.
            int index = 0;
            for(int j = 1, jcount =all.Count; j < jcount; j++)
            {
                if (all[j].count > all[index].count)
                {
                    index = j;
                }
            }
            if (all[index].count < MinPerFlower)
            {
                break;
            }
            // Worked example with Min 5, Max 20, stacks 30 and 12, and three empty slots: first
            // pick 20 from the 30 (10 left), then all 12 (removed), then the remaining 10
            // (removed), giving 20, 12, 10.
            if (all[index].count > MaxPerFlower)
            {
                temp.Add(SpriteEnegyItem.Create(all[index].gid, MaxPerFlower));
                all[index].AddCount(-MaxPerFlower);
            }
            else
            {
                // A stack at or below MaxPerFlower is taken whole and dropped from the list, so it
                // cannot be picked again.
                temp.Add(SpriteEnegyItem.Create(all[index].gid, all[index].count));
                all.RemoveAt(index);
            }
            
        }
        // Picks fill the empty slots in slot order 1 to 4, largest first; filled slots are left
        // alone, and copies are stored rather than the temp items.
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 == null)
        {
            if (temp.Count > 0)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 = SpriteEnegyItem.Create(temp[0].gid, temp[0].count);
                temp.RemoveAt(0);
            }
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 == null)
        {
            if (temp.Count > 0)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 = SpriteEnegyItem.Create(temp[0].gid, temp[0].count);
                temp.RemoveAt(0);
            }
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 == null)
        {
            if (temp.Count > 0)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 = SpriteEnegyItem.Create(temp[0].gid, temp[0].count);
                temp.RemoveAt(0);
            }
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 == null && temp.Count > 0)
        {
            if (temp.Count > 0)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 = SpriteEnegyItem.Create(temp[0].gid, temp[0].count);
                temp.RemoveAt(0);
            }
        }
    }
    /// <summary>
    /// 获取精灵研究所剩余时间
    /// </summary>
    public static int GetStudyRemainTime()
    {
        // Remaining time is the stored value minus the local time elapsed since lastTimestamp.
        // Example: 60000 stored, 15000 elapsed, returns 45000. The result goes negative once the
        // elapsed time passes the stored value.
        long LocalCurrentTimeStamp = TimeUtil.GetLocalCurrentTimeStamp();
        long lastTimestamp = Singleton<PlayerData>.Instance.spriteStudyDate.lastTimestamp;
        long studyRemainTime = Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime;
        return (int)(studyRemainTime - (LocalCurrentTimeStamp - lastTimestamp));
    }
    /// <summary>
    /// 获取任务剩余时间
    /// </summary>
    public static int GetTaskRemainTime()
    {
        // Same countdown as GetStudyRemainTime, but based on the task remaining time and its own
        // timestamp, which StartResearchSpriteEnegyRet does not refresh.
        long LocalCurrentTimeStamp = TimeUtil.GetLocalCurrentTimeStamp();
        long lastTimestamp = Singleton<PlayerData>.Instance.spriteStudyDate.taskLastTimestamp;
        long taskRemainTime = Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime;
        return (int)(taskRemainTime - (LocalCurrentTimeStamp - lastTimestamp));
    }
}
