/*
 * Keeps the client-side state of the sprite compound scene and talks to the server about it. Each
 * request method builds a packet and sends it through NetManager. The matching reply comes back to
 * a handler registered in the static constructor. On success the handler updates the shared
 * spriteCompound data on the PlayerData singleton, and it then raises a static event with the
 * success flag and error message whether or not the request succeeded. Sprites live in two lists:
 * spList holds those placed in the scene and spPackList holds those in the pack, and location
 * changes move an item from one list to the other. The local helpers read that same data and the
 * trainer config to give capacity, experience, remaining work time and counts of scene items.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class SpriteCompoundModel
{
    /// <summary>
    /// 精灵查询信息返回事件
    /// </summary>
    public static event Action<bool, string> OnGetSpriteSceneBaseInfo;
    /// <summary>
    /// Raised after every pack-info reply with the success flag and the error message.
    /// </summary>
    public static event Action<bool, string> OnGetSpritePackageInfo;
	/// <summary>
	/// Arguments are success, error message, the direction flag echoed by the server (true means
	/// into the scene) and the sprite uid.
	/// </summary>
	public static event Action<bool, string, bool, int> OnChangeSpriteLocation;
    /// <summary>
    /// Arguments are success, error message, the two requested uids, the uid of the resulting
    /// sprite and its status.
    /// </summary>
    public static event Action<bool, string, int, int, int, SpriteSceneStatus> OnSpriteCompoundOver;
    public static event Action<bool, string, int> OnSpeedUpSprite;
    /// <summary>
    /// Arguments are success, error message, reaped uid, an experience value and the collected
    /// energy item (null when the reply held none).
    /// </summary>
    public static event Action<bool, string, int, int, SpriteEnegyItem> OnReapSprite;
    public static event Action<bool, string, int> OnFeedSprite;
    /// <summary>
    /// Raised only when a reap reply moves the trainer onto the level that unlocks research.
    /// </summary>
    public static event Action OnStudyLock;

    /// <summary>
    /// 初始化监听
    /// </summary>
    static SpriteCompoundModel()
    {
        // A static constructor runs before the first access to any static member, so every handler
        // below is registered before this class sends its first request.
        NetManager.Instance.AddListener<S2C_Msg_GetSpriteSceneBaseInfo_Ret>(GetSpriteSceneBaseInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_GetSpritePackageInfo_Ret>(GetSpritePackageInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_ChangeSpriteLocation_Ret>(ChangeSpriteLocationRet);
        NetManager.Instance.AddListener<S2C_Msg_CompoundSprite_Ret>(GetSpriteCompoundRet);
        NetManager.Instance.AddListener<S2C_Msg_SpeedUpSprite_Ret>(SpeedUpSpriteRet);
        NetManager.Instance.AddListener<S2C_Msg_ReapSprite_Ret>(ReapSpriteRet);
        NetManager.Instance.AddListener<S2C_Msg_FeedSprite_Ret>(FeedSpriteRet);
      }

    /// <summary>
    /// 加载极限场景可以放置的精灵数量
    /// </summary>
    public static int MaxShowSp
    {
        get
        {
            // This is worked out again on every read from the current trainer level, so it follows
            // level-ups at once; it is 0 when the level has no config.
            return GetTrainerCapacity();
        }
    }

    /// <summary>
    /// 喂食精灵
    /// </summary>
    /// <param name="spUid"></param>
    /// <param name="flowerGid"></param>
    public static void FeedSpriteReq(int spUid, int flowerGid)
    {
        C2S_Msg_FeedSprite_Req pkg = new C2S_Msg_FeedSprite_Req();
        pkg.TargetSpUid = spUid;
        pkg.FlowerGid = flowerGid;
        NetManager.Instance.SendPkg(pkg);
    }

    /// <summary>
    /// uid stays -1 when the request failed or the reply carried no sprite, and listeners get that
    /// value.
    /// </summary>
    private static void FeedSpriteRet(int cmd, S2C_Msg_FeedSprite_Ret ret)
    {
        int uid = -1;
        if (ret.bSucc)
        {
            if (ret.Sprite != null)
            {
                uid = ret.Sprite.UID;
                SpriteCompoundItem sp = GetSpriteItemByUid(uid);
                if (sp != null)
                {
                    sp.stateNow = (SpriteSceneStatus)ret.Sprite.Status;
                    sp.leftTime = ret.Sprite.LeftTime.ExToMilliseconds();
                    sp.totalTime = ret.Sprite.TotalTime.ExToMilliseconds();
                    // localTime records when leftTime was received; GetLeftTimeByUid subtracts the
                    // time passed since then to count down.
                    sp.localTime = TimeUtil.GetLocalCurrentTimeStamp();
                }
            }
            // One flower is taken from the inventory on every successful reply, even if the sprite
            // was not found in the local scene list.
            ItemModel.AddItem(ret.FlowerGid, -1);
        }

        if (OnFeedSprite != null)
        {
            OnFeedSprite(ret.bSucc, ret.ErrorMsg, uid);
        }
    }

    #region GetSpriteSceneBaseInfoReq
    /// <summary>
    /// 获取极限场景中的基础信息
    /// 包括饲育师信息和精灵信息
    /// </summary>
    public static void GetSpriteSceneBaseInfoReq()
    {
        C2S_Msg_GetSpriteSceneBaseInfo_Req pkg = new C2S_Msg_GetSpriteSceneBaseInfo_Req();
        NetManager.Instance.SendPkg(pkg);
    }

    /// <summary>
    /// 获取极限场景中的基础信息返回
    /// 包括饲育师信息和精灵信息
    /// </summary>
    private static void GetSpriteSceneBaseInfoRet(int cmd, S2C_Msg_GetSpriteSceneBaseInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // The scene list is rebuilt from scratch, so a reply with a null SpList leaves the
            // scene empty rather than unchanged.
            Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv = ret.SpriteTrainerLv;
            Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp = ret.SpriteTrainerExp;
            Singleton<PlayerData>.Instance.spriteCompound.spList.Clear();
            if (ret.SpList != null)
            {
                for (int i = 0; i < ret.SpList.Count; i++)
                {
                    Proto_SpriteItem item = ret.SpList[i];
                    SpriteCompoundItem sCompoundItem = item.ToSpriteCompoundItem();
                    Singleton<PlayerData>.Instance.spriteCompound.spList.Add(sCompoundItem);
                }
            }
        }

        if (OnGetSpriteSceneBaseInfo != null)
        {
            OnGetSpriteSceneBaseInfo(ret.bSucc, ret.ErrorMsg);
        }
    }
    #endregion

    #region GetSpritePackageInfo

    /// <summary>
    /// 获取精灵池
    /// </summary>
    public static void GetSpritePackageInfoReq()
    {
        C2S_Msg_GetSpritePackageInfo_Req pkg = new C2S_Msg_GetSpritePackageInfo_Req();
        NetManager.Instance.SendPkg(pkg);
    }

    /// <summary>
    /// 获取精灵池
    /// </summary>
    private static void GetSpritePackageInfoRet(int cmd, S2C_Msg_GetSpritePackageInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // Same replace-all rule as the scene list: a null list in a successful reply empties
            // the pack.
            Singleton<PlayerData>.Instance.spriteCompound.spPackList.Clear();
            if (ret.spList != null)
            {
                List<Proto_SpriteItem> list = ret.spList;
                for (int i = 0, max = list.Count; i < max; i++)
                {
                    Proto_SpriteItem item = list[i];
                    SpriteCompoundItem sCompoundItem = item.ToSpriteCompoundItem();
                    Singleton<PlayerData>.Instance.spriteCompound.spPackList.Add(sCompoundItem);
                }
            }

        }

        if (OnGetSpritePackageInfo != null)
        {
            OnGetSpritePackageInfo(ret.bSucc, ret.ErrorMsg);
        }
    }
    #endregion

    #region SpCompoundReq

    /// <summary>
    /// 精灵合成协议的申请
    /// </summary>
    public static void SendSpriteCompound(int uid1, int uid2)
    {
        C2S_Msg_CompoundSprite_Req pkg = new C2S_Msg_CompoundSprite_Req();
        pkg.Sprite1Uid = uid1;
        pkg.Sprite2Uid = uid2;
        Debug.Log("发送精灵合成包: " + uid1 + ":" + uid2 + ";");
        NetManager.Instance.SendPkg(pkg);
    }

    public static void GetSpriteCompoundRet(int cmd, S2C_Msg_CompoundSprite_Ret ret)
    {
        if (ret.bSucc)
        {
            int uid2 = ret.ReqSp2Uid;
            int uid1 = ret.ReqSp1Uid;
            List<SpriteCompoundItem> spList = GetSpriteList();
            // The loop runs backwards so RemoveAt does not shift the next element past the index;
            // every entry matching either uid is removed.
            for (int i = spList.Count - 1; i >= 0; i--)
            {
                if (spList[i].uid == uid1 || spList[i].uid == uid2)
                {
                    spList.RemoveAt(i);
                }
            }
            Proto_SpriteItem item = ret.spItem;
            SpriteCompoundItem sCompoundItem = item.ToSpriteCompoundItem();
            Singleton<PlayerData>.Instance.spriteCompound.spList.Add(sCompoundItem);
            // The kind's level counts follow: two of the level below become one of this level.
            Compound(item.Gid, item.Lv - 1);
        }

        // The event fires on every reply; without a result sprite the uid is -1 and the status is
        // the default value.
        if (OnSpriteCompoundOver != null)
        {
            OnSpriteCompoundOver(ret.bSucc, ret.ErrorMsg, ret.ReqSp1Uid, ret.ReqSp2Uid, ret.spItem != null ? ret.spItem.UID : -1, ret.spItem != null ? (SpriteSceneStatus)ret.spItem.Status : default(SpriteSceneStatus));
        }
    }

    /// <summary>
    /// 拿取场景中的精灵
    /// </summary>
    /// <returns></returns>
    public static List<SpriteCompoundItem> GetSpriteList()
    {
        // Returns the live shared list, not a copy; the reply handlers change scene state by
        // mutating what this returns.
        return Singleton<PlayerData>.Instance.spriteCompound.spList;
    }

    /// <summary>
    /// 获取保存的本地精灵集合
    /// </summary>
    /// <returns></returns>
    public static List<SpriteCompoundItem> GetSpritePackList()
    {
        return Singleton<PlayerData>.Instance.spriteCompound.spPackList;
    }

    #endregion

    #region 改变精灵位置的申请与回执

    /// <summary>
    /// 切换精灵的显示状态
    /// </summary>
    /// <param name="uid">精灵唯一ID</param>
    /// <param name="ToPutOut">是否发送到场景</param>
    public static void ChangeSpriteLocationReq(int uid, bool ToPutOut)
    {
        C2S_Msg_ChangeSpriteLocation_Req pkg = new C2S_Msg_ChangeSpriteLocation_Req();
        pkg.SpUID = uid;
        // true asks to move the sprite from the pack to the scene, false asks to move it back into
        // the pack.
        pkg.GetOutOrTakeBack = ToPutOut;
        NetManager.Instance.SendPkg(pkg);
    }

    /// <summary>
    /// 切换精灵的显示状态的服务器回包
    /// </summary>
    private static void ChangeSpriteLocationRet(int cmd, S2C_Msg_ChangeSpriteLocation_Ret ret)
    {
        if (ret.bSucc)
        {
            SpriteCompoundItem targetCSItem = null;
            if (ret.GetOutOrTakeBack)           // 发送到场景
            {
                List<SpriteCompoundItem> scList = GetSpriteList();
                List<SpriteCompoundItem> spklist = GetSpritePackList();
                // The loop has no break, so if several pack entries share the uid, the last one is
                // the one moved.
                for (int i = 0, max = spklist.Count; i < max; i++)
                {
                    if (spklist[i].uid == ret.SpUId)
                    {
                        targetCSItem = spklist[i];
                    }
                }
                if (targetCSItem != null)
                {
                    spklist.Remove(targetCSItem);
                    scList.Add(targetCSItem);
                }
                else
                {
                    Debug.Log("背包中未找到uid为" + ret.SpUId + "的精灵");
                }
            }
            else       // 发送到背包
            {
                List<SpriteCompoundItem> scList = GetSpriteList();
                List<SpriteCompoundItem> spklist = GetSpritePackList();
                // As in the other branch, the last scene entry with the uid is picked.
                for (int i = 0, max = scList.Count; i < max; i++)
                {
                    if (scList[i].uid == ret.SpUId)
                    {
                        targetCSItem = scList[i];
                    }
                }

                if (targetCSItem != null)
                {
                    scList.Remove(targetCSItem);
                    spklist.Add(targetCSItem);
                }
                else
                {
                    Debug.Log("场景中未找到uid为" + ret.SpUId + "的精灵");
                }
            }
        }
        else
        {
            Debug.Log("放出或放入精灵失败！" + ret.ErrorMsg);
        }

        // Listeners are told even on failure or when the sprite was not found locally, and then
        // the lists are unchanged.
        if (OnChangeSpriteLocation != null)
        {
            OnChangeSpriteLocation(ret.bSucc, ret.ErrorMsg, ret.GetOutOrTakeBack, ret.SpUId);
        }
    }

    /// <summary>
    /// 升级饲育师极限场景的申请
    /// </summary>
    public static void SendUpgradeSpriteCompoundReq()
    {
        // Only sends the request; nothing in this class reacts to a reply to it.
        C2S_Msg_UpgradSpriteScene_Req pkg = new C2S_Msg_UpgradSpriteScene_Req();
        NetManager.Instance.SendPkg(pkg);
    }
    #endregion

    #region SpeedUpFlower
    /// <summary>
    /// 精灵对花的加速的申请
    /// </summary>
    /// <param name="spriteGid"></param>
    /// <param name="flowerGid"></param>
    public static void SpeedUpSpriteReq(int spriteGid, int flowerGid)
    {
        C2S_Msg_SpeedUpSprite_Req pkg = new C2S_Msg_SpeedUpSprite_Req();
        // The first argument is sent as the target sprite's uid.
        pkg.TargetSpUid = spriteGid;
        pkg.FlowerGid = flowerGid;
        NetManager.Instance.SendPkg(pkg);
    }

    /// <summary>
    /// 精灵对花的加速的回包
    /// </summary>
    private static void SpeedUpSpriteRet(int cmd, S2C_Msg_SpeedUpSprite_Ret ret)
    {
        // Follows the same pattern as FeedSpriteRet: refresh the sprite's timing fields, spend one
        // flower, report uid -1 on failure.
        int uid = -1;
        if (ret.bSucc)
        {
            if (ret.Sprite != null)
            {
                uid = ret.Sprite.UID;
                SpriteCompoundItem sp = GetSpriteItemByUid(uid);
                if (sp != null)
                {
                    sp.stateNow = (SpriteSceneStatus)ret.Sprite.Status;
                    sp.leftTime = ret.Sprite.LeftTime.ExToMilliseconds();
                    sp.totalTime = ret.Sprite.TotalTime.ExToMilliseconds();
                    sp.localTime = TimeUtil.GetLocalCurrentTimeStamp();
                }
            }
            ItemModel.AddItem(ret.FlowerGid, -1);
        }
        if (OnSpeedUpSprite != null)
        {
            OnSpeedUpSprite(ret.bSucc, ret.ErrorMsg, uid);
        }
    }
    #endregion

    #region reap
    /// <summary>
    /// 能量收获
    /// </summary>
    /// <param name="uid"></param>
    public static void ReapSpriteReq(int uid)
    {
        C2S_Msg_ReapSprite_Req pkg = new C2S_Msg_ReapSprite_Req();
        pkg.SpUid = uid;
        NetManager.Instance.SendPkg(pkg);
    }

    private static void ReapSpriteRet(int cmd, S2C_Msg_ReapSprite_Ret ret)
    {
        // On failure uid is reported as 0 here, not -1 as in the feed and speed-up replies; exp is
        // passed to listeners as it stands.
        int uid = 0;
        int exp = 0;
        SpriteEnegyItem item = null;
        if (ret.bSucc)
        {
            uid = ret.SpUid;
            SpriteCompoundItem sp = GetSpriteItemByUid(ret.SpUid);
            if (sp != null)
            {
                // The status is set to Hungry locally instead of being taken from the reply.
                sp.stateNow = SpriteSceneStatus.Hungry;
            }
            Proto_GoodsItem spEnegy = ret.SpEnegy;
            if (spEnegy != null)
            {
                // The energy goods go into the inventory and are also wrapped for the event.
                ItemModel.AddItem(spEnegy.Gid, spEnegy.Count);
                item = SpriteEnegyItem.Create(spEnegy.Gid, spEnegy.Count);
            }
            // Fires only on a real change onto the unlock level: with an unlock level of 5, going
            // from 4 to 5 raises OnStudyLock, but 5 to 5 or 5 to 6 does not; both branches store
            // the same experience and level.
            if (Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv != ret.TrainerLv && ret.TrainerLv == GameConfig.Common(1, 1).UnlockSpResearchLv)
            {
                Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp = ret.CurrentExp;
                Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv = ret.TrainerLv;
                if (OnStudyLock != null)
                {
                    OnStudyLock();
                }
            }
            else
            {
                Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp = ret.CurrentExp;
                Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv = ret.TrainerLv;
            }
        }
        if (OnReapSprite != null)
        {
            OnReapSprite(ret.bSucc, ret.ErrorMsg, uid, exp, item);
        }
    }
    #endregion

    #region SelfUi
    /// <summary>
    /// 添加饲育师的经验值
    /// </summary>
    /// <param name="exp"></param>
    private static void AddTrainerExp(int exp)
    {
        // Only one level-up happens per call. With 80 experience, 100 needed and 50 added, the
        // total reaches 130, which leaves 30 and raises the level by one. When the level has no
        // config the threshold is 0, so any call with a non-negative amount levels up.
        Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp += exp;
        int sumExp = GetSumExperience();
        if (Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp >= sumExp)
        {
            Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp -= sumExp;
            Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv++;
        }
    }

    /// <summary>
    /// 获取饲育师当前经验
    /// </summary>
    /// <returns></returns>
    public static int GetNowExperience()
    {
        int nowExp = Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp;
        return nowExp;
    }

    /// <summary>
    /// 获取饲育师到下一级需要的经验值
    /// </summary>
    /// <returns></returns>
    public static int GetSumExperience()
    {
        int lv = GetTrainerLv();
        cfg_Trainer singleTrainerCfg = GameConfig.Trainer(1, lv);
        // Returns 0 when no trainer config exists for the current level.
        return singleTrainerCfg == null ? 0 : singleTrainerCfg.UpGradeExp;
    }

    /// <summary>
    /// 获取饲育师的名称
    /// </summary>
    /// <returns></returns>
    public static int GetTrainerName()
    {
        int lv = GetTrainerLv();
        cfg_Trainer singleTrainerCfg = GameConfig.Trainer(1, lv);
        // Returns the label id of the name, not the text itself.
        return singleTrainerCfg == null ? 0 : singleTrainerCfg.NameLbId;
    }

    /// <summary>
    /// 获取当前饲育师等级
    /// </summary>
    /// <returns></returns>
    public static int GetTrainerLv()
    {
        return Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv;
    }

    /// <summary>
    /// 获取极限场景目前上架的精灵数量
    /// </summary>
    /// <returns></returns>
    public static int GetNowShowNum()
    {
        return Singleton<PlayerData>.Instance.spriteCompound.spList.Count;
    }

    /// <summary>
    /// 获取饲育师等级对应能上架的精灵总数
    /// </summary>
    /// <returns></returns>
    public static int GetTrainerCapacity()
    {
        int lvCount = Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv;
        // Capacity comes from SpriteCompoundHelper.GetTrainerCfg, whereas the experience and name
        // getters use GameConfig.Trainer directly.
        cfg_Trainer trainerCfg = SpriteCompoundHelper.GetTrainerCfg(lvCount);
        if (trainerCfg != null)
        {
            return trainerCfg.SceneCapicity;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 根据gid精灵
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteItemByGid(int gid)
    {
        // Searches only the scene list and returns the first sprite with this gid, or null.
        List<SpriteCompoundItem> spList = Singleton<PlayerData>.Instance.spriteCompound.spList;
        for (int i = 0; i < spList.Count; i++)
        {
            if (spList[i].gid == gid)
            {
                return spList[i];
            }
        }
        return null;
    }
    #endregion

    #region Local
    /// <summary>
    /// 合成精灵
    /// 减2 加1
    /// </summary>
    public static void Compound(int gid, int lv)
    {
        // Counts are per level index: a result of level 3 calls this with lv 2, so lvCount[2] and
        // lvShowCount[2] each drop by 2 and the entries at index 3 each rise by 1. No bounds or
        // null checks are made, and counts are not kept from going below zero.
        SpriteItem item = SpriteModel.GetSpriteByGid(gid);

        item.lvCount[lv] -= 2;
        item.lvShowCount[lv] -= 2;

        item.lvCount[lv + 1]++;
        item.lvShowCount[lv + 1]++;

        // The changed counts are saved at once through PlayerData.
        Singleton<PlayerData>.Instance.Save();
    }

    /// <summary>
    /// 检查上架的数量是否达到上线
    /// 返回true表示尚未达到上限  返回false 则已满额上架
    /// </summary>
    /// <param name="gid"> 精灵的gid </param>
    /// <param name="lv"> 精灵的等级 </param>
    public static bool CheckShowSp(int gid, int lv)
    {
        // Makes the same capacity and level checks as ShowSp but does not look in the pack, so
        // true does not mean a matching sprite is there.
        int nsNum = GetNowShowNum();
        if (nsNum >= MaxShowSp)
        {
            return false;
        }

        if (lv <= 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 上架精灵
    /// </summary>
    public static bool ShowSp(int gid, int lv)
    {
        // The scene list only grows when ChangeSpriteLocationRet arrives, so several calls made
        // before then all see the old count.
        int nsNum = GetNowShowNum();
        if (nsNum >= MaxShowSp)
        {
            return false;
        }

        if (lv <= 0)
        {
            return false;
        }

        List<SpriteCompoundItem> packList = GetSpritePackList();

        for (int i = 0, max = packList.Count; i < max; i++)
        {
            // Sends a request for the first pack sprite with this gid and level; true means a
            // request was sent, not that the sprite is already in the scene.
            if (packList[i].gid == gid && packList[i].lv == lv)
            {
                ChangeSpriteLocationReq(packList[i].uid, true);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 根据唯一ID获取场景中的精灵
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteItemByUid(int uid)
    {
        List<SpriteCompoundItem> spList = Singleton<PlayerData>.Instance.spriteCompound.spList;
        // List.Find returns null when no scene sprite has the uid; pack sprites are never matched.
        SpriteCompoundItem cell = spList.Find((val) => { return val.uid == uid; });
        return cell;
    }

    /// <summary>
    /// 根据UID获取场景中精灵的实例
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteInScene(int uid)
    {
        return GetSpriteItemByUid(uid);
    }

    /// <summary>
    /// 根据gid和lv获取精灵包中的某只精灵
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="lv"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteInPack(int gid, int lv)
    {
        SpriteCompoundItem csIte = null;
        List<SpriteCompoundItem> packList = GetSpritePackList();
        // With no break, this returns the last matching pack entry, while ShowSp takes the first.
        for (int i = 0, max = packList.Count; i < max; i++)
        {
            if (packList[i].gid == gid && packList[i].lv == lv)
            {
                csIte = packList[i];
            }
        }
        return csIte;
    }

    /// <summary>
    /// 获取一只精灵还有多少时间完成任务
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static long GetLeftTimeByUid(int uid)
    {
        SpriteCompoundItem item = GetSpriteItemByUid(uid);
        if (item == null)
        {
            return 0;
        }

        long tsNow = TimeUtil.GetLocalCurrentTimeStamp();
        // Example: leftTime 60000 stored at localTime 1000 with now 21000 gives 60000 - 20000 =
        // 40000; once more time has passed than leftTime, the result is clamped to 0.
        long left = item.leftTime - (tsNow - item.localTime);
        left = left < 0 ? 0 : left;

        return left;
    }

    /// <summary>
    /// 获取某只精灵的工作时间
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static long GetMaxTimeByUid(int uid)
    {
        SpriteCompoundItem item = GetSpriteItemByUid(uid);
        if (item == null)
        {
            return 0;
        }

        // This is the total stored at the last feed or speed-up update, not a recomputed value.
        return item.totalTime;
    }

	/// <summary>
	/// 获取开启实验室页面的级别
	/// </summary>
	/// <returns></returns>
	public static int GetStudyUnlockLv()
	{
		// This is the same config value ReapSpriteRet compares against to raise OnStudyLock.
		return GameConfig.Common(1, 1).UnlockSpResearchLv;
	}

    /// <summary>
    /// 添加/降低极限场景中道具的数量
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="bDrop"></param>
    public static void DropRecyclingFlowerSceneItem(int gid, bool bDrop)
    {
        // true adds one and false removes one; an entry that reaches 0 or less is deleted, so the
        // dictionary holds only positive counts, and removing an unknown gid briefly creates it
        // and then deletes it.
        int changeNum = bDrop ? 1 : -1;
        Dictionary<int, int> flowerSceneDic = Singleton<PlayerData>.Instance.spriteCompound.flowerSceneDic;
        if (!flowerSceneDic.ContainsKey(gid))
        {
            flowerSceneDic[gid] = 0;
        }
        flowerSceneDic[gid] += changeNum;
        if (flowerSceneDic[gid] <= 0)
        {
            flowerSceneDic.Remove(gid);
        }
    }

    /// <summary>
    /// 添加/降低极限场景中能量物品的数量
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="bDrop"></param>
    public static void DropColletEnegySceneItem(int gid, bool bDrop)
    {
        // Same counting rule as the flower dictionary, applied to energy items in the scene.
        int changeNum = bDrop ? 1 : -1;
        Dictionary<int, int> enegySceneDic = Singleton<PlayerData>.Instance.spriteCompound.enegySceneDic;
        if (!enegySceneDic.ContainsKey(gid))
        {
            enegySceneDic[gid] = 0;
        }
        enegySceneDic[gid] += changeNum;
        if (enegySceneDic[gid] <= 0)
        {
            enegySceneDic.Remove(gid);
        }
    }

    /// <summary>
    /// 吃掉极限场景中喂养的花
    /// </summary>
    /// <param name="gid"></param>
    public static void EatFlowerScene(int gid)
    {
        Dictionary<int, int> flowerSceneDic = Singleton<PlayerData>.Instance.spriteCompound.flowerSceneDic;
        // Unknown gids are ignored, and the entry is deleted once its count reaches zero.
        if (flowerSceneDic.ContainsKey(gid))
        {
            flowerSceneDic[gid]--;
            if (flowerSceneDic[gid] <= 0)
            {
                flowerSceneDic.Remove(gid);
            }
        }
    }
    #endregion
}
