/*
 * Keeps the client side of the incubator feature: requests go to the server through NetManager,
 * and their responses update the incubator list in PlayerData and then raise a matching static
 * event. Most requests number incubators from one and the handlers subtract one, while local
 * lookups use zero-based indices matched against each item's index field. Each incubator holds an
 * egg and a lastCount of taps still needed. Taps, crits, hammers and a timed tick lower that
 * count, clamped at zero, and CheckGainSprite turns a finished egg into a sprite once. Prices,
 * levels, crit odds and hammer damage come from GameConfig tables.
 */
using System.Collections.Generic;
using CSProto;
using XLua;
using UnityEngine;
using System;

/// <summary>
/// XLua's Hotfix attribute lets Lua patch these methods at runtime, and LuaCallCSharp marks the
/// class for access from Lua.
/// </summary>
[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class IncubatorModel
{
    public static event Action<bool, string, float> OnGetIncubatorInfo;
    public static event Action<bool, string> OnUnLockIncubator;
    public static event Action<bool, string> OnUpgradIncubator;
    public static event Action<bool, string> OnHitEgg;
    public static event Action<bool, string> OnUseHammerToEgg; 
    public static event Action<bool, string> OnSetIncubatorSprite;
    /// <summary>
    /// A public delegate field rather than an event, so code outside the class can also invoke or
    /// replace it, not just subscribe. It receives the zero-based index and the sprite gid, or 0
    /// when none was sent.
    /// </summary>
    public static Action<int, int> OnSpriteEggBreakNotify;
    public static event Action<bool, string, int> OnBreakIncubator;
    public static event Action<bool, string, Dictionary<int, int>> OnGetGoodsCount;
    /// <summary>
    /// Crit probabilities, one per crit row in config order; built on the first RandomCrit call and
    /// reused after that.
    /// </summary>
    static List<int> m_critBuff;

    /// <summary>
    /// A static constructor runs once, the first time the class is touched, so no handler below is
    /// registered until some member of IncubatorModel has been used.
    /// </summary>
    static IncubatorModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetIncubatorInfo_Ret>(GetIncubatorInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_UnLockIncubator_Ret>(UnLockIncubatorRet);
        NetManager.Instance.AddListener<S2C_Msg_UpgradIncubator_Ret>(UpgradIncubatorRet);
        NetManager.Instance.AddListener<S2C_Msg_HitEgg_Ret>(HitEggRet);
        NetManager.Instance.AddListener<S2C_Msg_UseHammerToEgg_Ret>(UseHammerToEggRet);
        NetManager.Instance.AddListener<S2C_Msg_SetIncubatorSprite_Ret>(SetIncubatorSpriteRet);
        NetManager.Instance.AddListener<S2C_Msg_BreakIncubator_Ret>(BreakIncubatorRet);
        NetManager.Instance.AddListener<S2C_Msg_GetGoodsCount_Ret>(GetGoodsCountRet);
        NetManager.Instance.AddListener<S2C_Msg_SpriteEggBreak_Notify>(SpriteEggBreakNotify);
    }
    public static void GetIncubatorInfoReq(int index)
    {
        // The server counts incubators from one, hence the +1; GetIncubatorInfoRet undoes it.
        C2S_Msg_GetIncubatorInfo_Req msg = new C2S_Msg_GetIncubatorInfo_Req()
        {
            index = index + 1,
        };
        NetManager.Instance.SendPkg(msg);
    }
    static void GetIncubatorInfoRet(int cmd, S2C_Msg_GetIncubatorInfo_Ret ret)
    {
        if(ret.bSucc)
        {
            // Creates the local item if the server knows an incubator this client has not listed
            // yet, then overwrites level, count and egg from the reply.
            IncubatorItem item = GetIncubator(ret.index - 1);
            if(item == null)
            {
                item = IncubatorItem.Create(ret.index - 1);
                PlayerData.Instance.incubatorData.Add(item);
            }
            item.incubatorLv = ret.Lv;
            // ClickCount arrives as a float and is floored, so 12.7 remaining taps become 12; the
            // unrounded value is still passed to listeners below.
            item.lastCount = (int)Math.Floor(ret.ClickCount);
            // Cleared first so an incubator whose reply carries no egg gid ends up empty, not
            // holding a stale egg.
            item.curSpriteEgg = null;
            if(ret.EggGid != null)
            {
                item.curSpriteEgg = SpriteItem.CreateEgg((int)ret.EggGid, 1);
            }
        }

        // Listeners run after the local data is updated, so they already see the new level and
        // egg. They are called on failure as well, with bSucc false.
        if(OnGetIncubatorInfo != null)
        {
            OnGetIncubatorInfo(ret.bSucc, ret.ErrorMsg, ret.ClickCount);
        }
    }
    /// <summary>
    /// Keeps two decimal places of the fraction, truncated: 3.4567 gives floor(345.67) = 345, 345 %
    /// 100 = 45, then 0.45.
    /// </summary>
    public static float TakeTheDecima(float number)
    {
        return (float)System.Math.Floor((double)(number * 100f)) % 100 / 100;
    }
    public static void UnLockIncubatorReq(int index)
    {
        // The index is sent as given, while the handler subtracts one from the returned Index;
        // UnlockIncu is its only caller here.
        C2S_Msg_UnLockIncubator_Req msg = new C2S_Msg_UnLockIncubator_Req()
        {
            index = index,
        };
        NetManager.Instance.SendPkg(msg);
    }
    static void UnLockIncubatorRet(int cmd, S2C_Msg_UnLockIncubator_Ret ret)
    {
        if(ret.bSucc)
        {
            UnlockIncuSucc(ret.Index - 1);
        }

        if(OnUnLockIncubator != null)
        {
            OnUnLockIncubator(ret.bSucc, ret.ErrorMsg);
        }
    }
    /// <summary>
    /// Runs only after the server confirms, and only then deducts the configured unlock price and
    /// appends a new item.
    /// </summary>
    static void UnlockIncuSucc(int index)
    {
        int price = GetLockIncuPrice();
        CurrencyModel.ReduceMoney(price);
        IncubatorItem item = IncubatorItem.Create(index);
        PlayerData.Instance.incubatorData.Add(item);
    }

    public static void UpgradIncubatoReq(int index)
    {
        C2S_Msg_UpgradIncubator_Req msg = new C2S_Msg_UpgradIncubator_Req()
        {
            Index = index,
        };
        NetManager.Instance.SendPkg(msg);
    }
    static void UpgradIncubatorRet(int cmd, S2C_Msg_UpgradIncubator_Ret ret)
    {
        if(ret.bSucc)
        {
            UpgradIncubatorSucc(ret.index -1);
        }
        if(OnUpgradIncubator != null)
        {
            OnUpgradIncubator(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// The price is read before the level is raised, so the cost charged is that of the level being
    /// left.
    /// </summary>
    static void UpgradIncubatorSucc(int index)
    {
        int price = GetUpgradePrice(index);
        CurrencyModel.ReduceMoney(price);

        IncubatorItem item = GetIncubator(index);
        item.incubatorLv++;
    }
    public static void SetIncubatorSpriteReq(int index,int gid)
    {
        C2S_Msg_SetIncubatorSprite_Req msg = new C2S_Msg_SetIncubatorSprite_Req()
        {
            incubatorIndex = index+1,
            gid = gid,
        };
        NetManager.Instance.SendPkg(msg);
    }
    /// <summary>
    /// Only reports the result; no local state changes here.
    /// </summary>
    public static void SetIncubatorSpriteRet(int cmd, S2C_Msg_SetIncubatorSprite_Ret ret)
    {
        if(OnSetIncubatorSprite != null)
        {
            OnSetIncubatorSprite(ret.bSucc, ret.ErrorMsg);
        }
    }
    public static void HitEggReq(int index,int HitCount)
    {
        C2S_Msg_HitEgg_Req msg = new C2S_Msg_HitEgg_Req()
        {
            index = index+1,
            HitCount = HitCount,
        };
        NetManager.Instance.SendPkg(msg);
    }
    /// <summary>
    /// Keeps no local state; the tap effect is applied by ClickEgg, and this only logs a failure
    /// and notifies listeners.
    /// </summary>
    static void HitEggRet(int cmd, S2C_Msg_HitEgg_Ret ret)
    {
        if (!ret.bSucc)
        {
            Debug.Log("响应失败"+ret.ErrorMsg);
        }

        if(OnHitEgg != null)
        {
            OnHitEgg(ret.bSucc, ret.ErrorMsg);
        }
    }
    public static void UseHammerToEggReq(int index,int hanmmerGid)
    {
        C2S_Msg_UseHammerToEgg_Req msg = new C2S_Msg_UseHammerToEgg_Req()
        {
            TargetIncubatorIndex =index + 1,
            HammerGid = hanmmerGid,
        };
        NetManager.Instance.SendPkg(msg);
    }     
    static void UseHammerToEggRet(int cmd, S2C_Msg_UseHammerToEgg_Ret ret)
    {
        // The hammer is charged only on server confirmation: the returned gid is mapped back to a
        // hammer type, that count drops by one, and the data is saved.
        if(ret.bSucc)
        {
            PlayerData.Instance.incubatorData.hammerCount[IncubatorData.HammerGidToType(ret.HammerGid)]--;
            PlayerData.Instance.Save();
        }
        if (OnUseHammerToEgg != null)
        {
            OnUseHammerToEgg(ret.bSucc, ret.ErrorMsg);
        }
    }
    public static void BreakIncubatorReq(int index,int ClickCount)
    {
        // Only the one-based incubator index is sent.
        C2S_Msg_BreakIncubator_Req msg = new C2S_Msg_BreakIncubator_Req()
        {
            incubatorIndex = index+1,
        };
        NetManager.Instance.SendPkg(msg);
    }
    static void BreakIncubatorRet(int cmd, S2C_Msg_BreakIncubator_Ret ret)
    {
        if(OnBreakIncubator != null)
        {
            // incubatorIndex is passed on as the server sent it, without subtracting one.
            OnBreakIncubator(ret.bSucc, ret.ErrorMsg, ret.incubatorIndex);
        }
    }

    public static void GetGoodsCountReq(List<int> GidList)
    {
        C2S_Msg_GetGoodsCount_Req msg = new C2S_Msg_GetGoodsCount_Req()
        {
            GidList = GidList,
        };
        NetManager.Instance.SendPkg(msg);
    }
    public static void GetGoodsCountRet(int cmd,S2C_Msg_GetGoodsCount_Ret ret)
    {
        if(ret.bSucc)
        {
            // Every local hammer count is cleared before the server's counts for the three hammer
            // gids are handed to ItemModel.AddItem.
            for (int i = 0; i < IncubatorData.HammerTypeCount; ++i)
            {
                PlayerData.Instance.incubatorData.hammerCount[i] = 0;
            }
            ItemModel.AddItem((int)SmallItemType.Hammer0, ret.Gid2Count.GetValue((int)SmallItemType.Hammer0));
            ItemModel.AddItem((int)SmallItemType.Hammer1, ret.Gid2Count.GetValue((int)SmallItemType.Hammer1));
            ItemModel.AddItem((int)SmallItemType.Hammer2,ret.Gid2Count.GetValue((int)SmallItemType.Hammer2));
        }
        if(OnGetGoodsCount != null)
        {
            OnGetGoodsCount(ret.bSucc,ret.ErrorMsg,ret.Gid2Count);
        }
    }
    /// <summary>
    /// The server broke the egg of that incubator: its count is used up, so the next
    /// CheckGainSprite gains the sprite, once, whether or not the taps here had finished it.
    /// </summary>
    static void SpriteEggBreakNotify(int cmd,S2C_Msg_SpriteEggBreak_Notify notify)
    {
        // Setting the count to 0 lets IsEggSucc and CheckGainSprite see the egg as finished,
        // provided the egg is still present and valid.
        IncubatorItem item = GetIncubator(notify.index - 1);
        if (item != null)
        {
            item.lastCount = 0;
        }
        if (OnSpriteEggBreakNotify != null)
        {
            OnSpriteEggBreakNotify(notify.index - 1, notify.SpriteItem == null ? 0 : notify.SpriteItem.Gid);
        }
    }


    #region data

    /// <summary>
    /// Linear search on each item's index field rather than list position, so it returns null for
    /// indices not yet unlocked or fetched.
    /// </summary>
    public static IncubatorItem GetIncubator(int index)
    {
        int count = PlayerData.Instance.incubatorData.count;
        for (int i = 0; i < count; i++)
        {
            IncubatorItem item = PlayerData.Instance.incubatorData[i];
            if (item.index == index)
            {
                return item;
            }
        }
        return null;
    }

    public static bool IsIncuMaxLv(int incuIndex)
    {
        int lv = GetLv(incuIndex);
        // The maximum is the row count of the upgrade table; a missing incubator gives -1 and so
        // never counts as maxed.
        return lv == GetMaxLv();

    }
    public static bool IsIncuUnlock(int index)
    {
        IncubatorItem item = GetIncubator(index);
        // Level 0 is treated as locked even when an item exists.
        return item != null && item.incubatorLv != 0;
    }

    public static int GetLockIncuPrice()
    {
        return GameConfig.Common(1, 1).LockIncuPrice;
    }
    public static void UnlockIncu(int index)
    {
        UnLockIncubatorReq(index);
    }
    public static int GetIncubatorNum()
    {
        return PlayerData.Instance.incubatorData.count;
    }
    /// <summary>
    /// Returns the label id of the name row for the current level, or -1 when there is no such
    /// incubator.
    /// </summary>
    public static int GetIncubatorName(int index)
    {
        IncubatorItem item = GetIncubator(index);
        if (item == null)
        {
            return -1;
        }
        cfg_IncubatorUpgrade cfg = IncubatorItem.GetCfg(item.incubatorLv);
        return cfg.NameLbid;
    }


    public static SpriteItem GetEgg(int index)
    {
        IncubatorItem item = GetIncubator(index);
        if (item == null)
        {
            return null;
        }
        return item.curSpriteEgg;
    }
    public static SpriteItem GetFirstEgg()
    {
        return GetEgg(0);
    }

    /// <summary>
    /// Walks indices 0 to count-1 and reports true at the first unlocked incubator whose egg is
    /// absent or no longer valid.
    /// </summary>
    public static bool IsHaveEnptyIncu()
    {
        IncubatorData data = PlayerData.Instance.incubatorData;
        int incuCount = data.count;
        for (int i = 0; i < incuCount; i++)
        {
            IncubatorItem item = GetIncubator(i);
            if (item.incubatorLv != 0 && !IsHaveEgg(i))
            {
                return true;
            }
        }
        return false;
    }
    public static bool IsHaveEgg(int index)
    {
        SpriteItem item = GetEgg(index);
        return item != null && item.IsValid();
    }
    /// <summary>
    /// Returns the lowest index holding a valid egg, or -1.
    /// </summary>
    public static int GetFirestHaveEgg()
    {
        IncubatorData data = PlayerData.Instance.incubatorData;
        int incuCount = data.count;
        for (int i = 0; i < incuCount; i++)
        {
            if (IsHaveEgg(i))
            {
                return i;
            }
        }
        return -1;
    }
    /// <summary>
    /// Returns the lowest index whose egg is finished, or -1.
    /// </summary>
    public static int IsEggSucc()
    {
        IncubatorData data = PlayerData.Instance.incubatorData;
        int incuCount = data.count;
        for(int i = 0; i < incuCount; i++)
        {
            if(IsEggSucc(i))
            {
                return i;
            }
        }
        return -1;
    }
    /// <summary>
    /// Finished means an egg with a valid gid and exactly zero taps left.
    /// </summary>
    public static bool IsEggSucc(int index)
    {
        IncubatorItem incu = GetIncubator(index);
        if (incu == null)
        {
            return false;
        }
        if (incu.curSpriteEgg == null)
        {
            return false;
        }
        if (!ItemModel.IsValidGid(incu.curSpriteEgg.gid))
        {
            return false;
        }
        return incu.lastCount == 0;
    }

    public static void ClickEgg(int index, ref int critType, ref int damage)
    {

        // Taps on an incubator without a valid egg change nothing and leave critType and damage as
        // the caller passed them.
        if (!IsHaveEgg(index))
        {
            return;
        }
        RandomCrit(ref critType, ref damage);
        IncubatorItem incu = GetIncubator(index);
        // damage is negative, so this lowers the count; with 3 left and a crit of -5 the sum is
        // -2, clamped to 0.
        incu.lastCount += damage;
        incu.lastCount = incu.lastCount < 0 ? 0 : incu.lastCount;
    }
    public void Update()
    {
    }
    public static void RandomCrit(ref int critType, ref int damage)
    {
        // Defaults for a plain tap: no crit, one tap removed.
        critType = 0;
        damage = -1;
        if (m_critBuff == null)
        {
            m_critBuff = new List<int>();
            int critNum = GameConfig.IncubatorCrit_Num(1);
            for (int i = 0; i < critNum; ++i)
            {
                cfg_IncubatorCrit cfg = GameConfig.IncubatorCrit(1, i + 1);
                m_critBuff.Add(cfg.CritProb);
            }
        }
        // Returns the position of the chosen crit or -1 for none; positions map to config rows
        // counted from one.
        int ret = RandomUtil.RandomArray10000(m_critBuff);
        if (ret == -1)
        {
            return;
        }
        // For example position 1 becomes critType 2, and damage is the negated random value
        // between that row's two CritDamage bounds.
        critType = ret + 1;
        cfg_IncubatorCrit critCfg = GameConfig.IncubatorCrit(1, critType);
        damage = -RandomUtil.RandomIntClo((int)critCfg.CritDamage[0], (int)critCfg.CritDamage[1]);
    }
    /// <summary>
    /// Returns the gained sprite gid, or 0 when there is nothing to collect. Marking the egg
    /// invalid is what stops a second call from granting it again.
    /// </summary>
    public static int CheckGainSprite(int index)
    {
        IncubatorItem incu = GetIncubator(index);
        int gid = 0;
        if (incu != null && incu.lastCount <= 0 && incu.curSpriteEgg != null && incu.curSpriteEgg.IsValid())
        {
            SpriteModel.AddSprite(incu.curSpriteEgg.gid, 1);
            gid = incu.curSpriteEgg.gid;
            incu.curSpriteEgg.SetInValid();
            PlayerData.Instance.Save();
        }
        return gid;
    }
    /// <summary>
    /// Returns 0 both for a finished egg and for no egg at all.
    /// </summary>
    public static int GetEggTimeCount(int index)
    {
        IncubatorItem item = GetIncubator(index);
        if (item != null && item.curSpriteEgg != null && item.curSpriteEgg.IsValid())
        {
            return item.lastCount;
        }
        return 0;
    }
    #endregion
    #region 升级
    /// <summary>
    /// Result codes: 0 can upgrade, 1 already at or above the last level, 2 not enough money for
    /// the price at the current level.
    /// </summary>
    public static int CanUpgradeIncubator(int index)
    {

        int maxLv = GetMaxLv();
        int curLv = GetLv(index);
        if (curLv >= maxLv)
        {
            //升级已满
            return 1;
        }
        int price = GetUpgradePrice(index);
        if (!CurrencyModel.CanBuy(price))
        {
            //升级价钱不足
            return 2;
        }

        return 0;
    }
    public static void Upgrade(int index)
    {
        // Converts to the server's one-based index here, since UpgradIncubatoReq sends the value
        // unchanged.
        UpgradIncubatoReq(index + 1);
    }

    public static int GetLv(int index)
    {
        IncubatorItem item = GetIncubator(index);
        if (item == null)
        {
            return -1;
        }
        return item.incubatorLv;
    }
    public static int GetMaxLv()
    {
        return GameConfig.IncubatorUpgrade_Num(1);
    }
    /// <summary>
    /// The upgrade table is looked up by the current level, so level 3 reads the row with key 3.
    /// </summary>
    public static int GetUpgradePrice(int index)
    {
        int curLv = GetLv(index);
        return GameConfig.IncubatorUpgrade(1, curLv).Price;
    }

    public static int GetTimeRate(int index)
    {
        int curLv = GetLv(index);
        return GameConfig.IncubatorUpgrade(1, curLv).TimeTick;
    }
    #endregion
    public static void PutEggToIncubator(int gid, int index)
    {
        // Takes one egg out of the sprite bag; nothing happens if none with that gid is available
        // or valid.
        SpriteItem item = PlayerData.Instance.sprite.SeparateItem(gid, 1);
        if (item == null || !item.IsValid())
        {
            return;
        }

        // Expects an incubator with this index to exist, since the result is used without a null
        // check.
        IncubatorItem incu = GetIncubator(index);
        incu.curSpriteEgg = item;

        int start = 0;
        int end = 0;
        SpriteModel.GetSpEggTimeCount(gid, ref start, ref end);
        // The tap count is a random value in the range SpriteModel gives for this egg gid.
        int sub = RandomUtil.RandomIntClo(start, end);
        incu.lastCount = sub;
    }
    /// <summary>
    /// One timed tick removes one tap, clamped at zero, and moves lastEggCheckTime forward by the
    /// TimeTick of the current level.
    /// </summary>
    public static void EggTimeNaturalReduce(int index)
    {
        IncubatorItem incu = GetIncubator(index);
        incu.lastCount--;
        incu.lastCount = incu.lastCount < 0 ? 0 : incu.lastCount;
        int timeRate = GetTimeRate(index);
        incu.lastEggCheckTime += timeRate;
        Debug.Log("EggTimeNaturalReduce");
    }
    public static bool CheckClickEggSpeak()
    {
        // The configured IncuEggSpeakProb is passed to RandomProbThousand to decide the chance.
        int prob = GameConfig.Common(1, 1).IncuEggSpeakProb;
        return RandomUtil.RandomProbThousand(prob);
    }


    public static int GetHammerCount(int index)
    {
        // Only hammer indices 0 to 2 are valid; any other index reads as zero hammers.
        if (index < 0 || index >= 3)
        {
            return 0;
        }

        return PlayerData.Instance.incubatorData.hammerCount[index];
    }
    public static bool CanUseHammer(int index)
    {
        if (index < 0 || index >= 3)
        {
            return false;
        }

        return PlayerData.Instance.incubatorData.hammerCount[index] > 0;
    }
    /// <summary>
    /// Damage is applied locally at once, then the request sends gid hammerIndex plus the Hammer0
    /// gid; the hammer count itself drops only in UseHammerToEggRet.
    /// </summary>
    public static bool UseHammer(int incuIndex,int hammerIndex,ref int damage)
    {
        if(!IsHaveEgg(incuIndex))
        {
            return false;
        }

        if (!CanUseHammer(hammerIndex))
        {
            return false;
        }
        cfg_IncubatorHammer cfg = IncubatorData.GetHammerCfg(hammerIndex);
        damage = -cfg.Damage;
        IncubatorItem item = GetIncubator(incuIndex);
        item.lastCount += damage;
        item.lastCount = item.lastCount < 0 ? 0 : item.lastCount;
        UseHammerToEggReq(incuIndex, hammerIndex + (int)SmallItemType.Hammer0);
        return true;
    }
    /// <summary>
    /// Same local damage as UseHammer, but no request is sent and the hammer count is lowered here
    /// without saving.
    /// </summary>
    public static bool UseHammerSingle(int incuIndex,int hammerIndex,ref int damage)
    {
        if (!IsHaveEgg(incuIndex))
        {
            return false;
        }
        if (!CanUseHammer(hammerIndex))
        {
            return false;
        }
        cfg_IncubatorHammer cfg = IncubatorData.GetHammerCfg(hammerIndex);
        damage = -cfg.Damage;
        IncubatorItem item = GetIncubator(incuIndex);
        item.lastCount += damage;
        item.lastCount = item.lastCount < 0 ? 0 : item.lastCount;
        PlayerData.Instance.incubatorData.hammerCount[hammerIndex] --;
        return true;
    }

}
