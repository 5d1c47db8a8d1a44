/*
 * Keeps the client-side state of the blast-ball mini game in the shared PlayerData singleton and
 * exchanges it with the server. Request methods build a protocol message and hand it to
 * NetManager. The matching reply handlers, registered in the static constructor, copy the server's
 * values into blastBallData and then raise a static event with the success flag and error text.
 * Upgrade replies subtract the locally stored cost before replacing it with the new cost from the
 * reply, so those costs must already have been loaded by a base-info reply.
 */
using System;
using CSProto;
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class BlastBallModel
{
    /// <summary>
    /// Each event is raised after its reply has been applied, on success and on failure alike;
    /// subscribers get the reply's success flag and error message.
    /// </summary>
    public static event Action<bool, string> onGetBlastBallMsgOver;//获取数据完成
    public static event Action<bool, string> onUpgradePowerOver;//升级火力
    public static event Action<bool, string> onUpgradeShootFreOver;//升级射击频率
    public static event Action<bool, string> onUpgradeMoveSpOver;//升级飞机移动速度
    public static event Action<bool, string> onUpgradeMoneyAdOver;//升级能量（金币）

    public static event Action<bool, string> onGamePassLevelOver;//游戏成功过关
    public static event Action<bool, string> onGameFailLevleOver;//游戏失败协议

    /// <summary>
    /// A static constructor runs once, before the first use of any static member, so calling any
    /// request method or subscribing to any event first registers all seven reply listeners.
    /// </summary>
    static BlastBallModel()
    {
        //获取小游戏基础数据
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetBlastballBaseInfo_Ret>(GetBlastBallMsgOver);
        //升级火力
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddBlastBallAtk_Ret>(UpgradePowerOver);
        //升级射击频率
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddBlastBallAtkSp_Ret>(UpgradeShootFreOver);
        //升级飞机移动速度
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddBlastBallMoveSp_Ret>(UpgradeMoveSpOver);
        //升级能量（金币）
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_AddEnergyBonus_Ret>(UpgradeMoneyAdOver);

        //游戏过关协议
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BlastballPass_Ret>(PassLevelOver);
        //关卡失败协议
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BlastballFailed_Ret>(FailLevelOver);
    }

    #region 请求

    /// <summary>
    /// The reply to this request fills every field that the upgrade handlers later read, including
    /// the four upgrade costs.
    /// </summary>
    public static void GetBlastBallMsgReq()
    {
        var proto = new C2S_Msg_GetBlastballBaseInfo_Req() { };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }

    /// <summary>
    /// 升级火力请求
    /// </summary>
    public static void UpgradePowerReq()
    {
        var proto = new C2S_Msg_AddBlastBallAtk_Req() { };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }

    /// <summary>
    ///升级射击频率请求
    /// </summary>
    public static void UpgradeShootFreReq()
    {
        var proto = new C2S_Msg_AddBlastBallAtkSp_Req() { };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }

    /// <summary>
    ///升级飞机移动速度
    /// </summary>
    public static void UpgradeMoveSpReq()
    {
        var proto = new C2S_Msg_AddBlastBallMoveSp_Req() { };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }

    /// <summary>
    ///升级能量（金币）
    /// </summary>
    public static void UpgradeAddMoneyReq()
    {
        var proto = new C2S_Msg_AddEnergyBonus_Req() { };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }

    /// <summary>
    ///游戏过关请求
    /// </summary>
    public static void PassLevelReq()
    {
        // Sends the money held locally, so changes made through AddBlastBallMoney during play are
        // reported with the pass.
        var proto = new C2S_Msg_BlastballPass_Req()
        {
            BlastMoney = Singleton<PlayerData>.Instance.blastBallData.blastBallMoney
        };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }

    /// <summary>
    ///关卡失败请求
    /// </summary>
    public static void FailLevelReq()
    {
        // Sends both the run's score and the local money; bestScore itself is not read or changed
        // here.
        var proto = new C2S_Msg_BlastballFailed_Req()
        {
            BestScore = Singleton<PlayerData>.Instance.blastBallData.score,
            BlastMoney = Singleton<PlayerData>.Instance.blastBallData.blastBallMoney
        };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }

    #endregion


    #region 回调

    public static void GetBlastBallMsgOver(int cmd, S2C_Msg_GetBlastballBaseInfo_Ret ret)
    {
        // On failure nothing is stored, so blastBallData keeps its previous values while listeners
        // are still notified.
        if (ret.bSucc)
        {
            //此字段存储通过关卡（随机关卡下标）
            Singleton<PlayerData>.Instance.blastBallData.randLv = ret.PassLevel;
            //玩家身上钱
            Singleton<PlayerData>.Instance.blastBallData.blastBallMoney = ret.BlastMoney;
            //历史最高分数
            Singleton<PlayerData>.Instance.blastBallData.bestScore = ret.BestScore;
            //飞机火力
            Singleton<PlayerData>.Instance.blastBallData.fighterShootPower = ret.Atk;
            //攻击频率
            Singleton<PlayerData>.Instance.blastBallData.fighterShootFre = (int)ret.AtkSp;
            //飞机移动速度
            Singleton<PlayerData>.Instance.blastBallData.fighterSpeed = ret.MoveSp;
            //能量（金币）
            Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney = ret.EnergyBonus;
            //火力升级消费
            Singleton<PlayerData>.Instance.blastBallData.upgradePowerCost = ret.AtkAddCost;
            //攻击频率升级消费
            Singleton<PlayerData>.Instance.blastBallData.upgradeFreqCost = ret.AtkSpAddCost;
            //飞机移动速度升级消费
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoveSpCost = ret.MoveSpAddCost;
            //能量（金币）升级消费
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoneyAdCost = ret.EnergyBonusAddCost;
        }
        else
        {
            Debug.Log("获取小游戏基础信息！");
        }
        if (onGetBlastBallMsgOver != null)
            onGetBlastBallMsgOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void UpgradePowerOver(int cmd, S2C_Msg_AddBlastBallAtk_Ret ret)
    {
        if (ret.bSucc)
        {
            // Order matters here. The cost subtracted is the one stored before this reply, and
            // only the line after next replaces it with ret.AtkAddCost. For example, money 500
            // with a stored cost of 100 becomes 400, and then the cost becomes whatever the server
            // sends for the next level. Swapping these steps would charge the new price instead.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradePowerCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterShootPower = ret.Atk;
            Singleton<PlayerData>.Instance.blastBallData.upgradePowerCost = (int)ret.AtkAddCost;
        }
        else
        {
            Debug.Log("升级火力失败!！");
        }
        if (onUpgradePowerOver != null)
            onUpgradePowerOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void UpgradeShootFreOver(int cmd, S2C_Msg_AddBlastBallAtkSp_Ret ret)
    {
        if (ret.bSucc)
        {
            // Same pattern as the power upgrade: charge the old upgradeFreqCost first, then store
            // the new rate and the next cost.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradeFreqCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterShootFre = (int)ret.AtkSp;
            Singleton<PlayerData>.Instance.blastBallData.upgradeFreqCost = ret.AtkSpAddCost;
        }
        else
        {
            Debug.Log("升级射击频率失败!！");
        }
        if (onUpgradeShootFreOver != null)
            onUpgradeShootFreOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void UpgradeMoveSpOver(int cmd, S2C_Msg_AddBlastBallMoveSp_Ret ret)
    {
        if (ret.bSucc)
        {
            // Charges the stored upgradeMoveSpCost before MoveSpAddCost overwrites it.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradeMoveSpCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterSpeed = ret.MoveSp;
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoveSpCost = ret.MoveSpAddCost;
        }
        else
        {
            Debug.Log("升级飞机移动速度失败!！");
        }
        if (onUpgradeMoveSpOver != null)
            onUpgradeMoveSpOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void UpgradeMoneyAdOver(int cmd, S2C_Msg_AddEnergyBonus_Ret ret)
    {
        if (ret.bSucc)
        {
            // Charges the stored upgradeMoneyAdCost before EnergyBonusAddCost overwrites it.
            AddBlastBallMoney(-Singleton<PlayerData>.Instance.blastBallData.upgradeMoneyAdCost);
            Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney = ret.EnergyBonus;
            Singleton<PlayerData>.Instance.blastBallData.upgradeMoneyAdCost = ret.EnergyBonusAddCost;
        }
        else
        {
            Debug.Log("升级能量（金币）失败!！");
        }
        if (onUpgradeMoneyAdOver != null)
            onUpgradeMoneyAdOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void PassLevelOver(int cmd, S2C_Msg_BlastballPass_Ret ret)
    {
        // A successful pass updates only randLv; money and scores are left as they are.
        if (ret.bSucc)
        {
            //存储通关关卡
            Singleton<PlayerData>.Instance.blastBallData.randLv = ret.CurentPassLevel;
        }
        else
        {
            Debug.Log("过关协议失败!！");
        }
        if (onGamePassLevelOver != null)
            onGamePassLevelOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void FailLevelOver(int cmd, S2C_Msg_BlastballFailed_Ret ret)
    {
        // A failure reply changes no local data whether it succeeds or not; only the log and the
        // event are affected.
        if (!ret.bSucc)
        {
            Debug.Log("关卡失败协议失败!！");
        }
        if (onGameFailLevleOver != null)
            onGameFailLevleOver(ret.bSucc, ret.ErrorMsg);
    }
    #endregion


    /// <summary>
    /// Returns the locally tracked balance, which mixes the server's base-info value with any local
    /// deductions made since.
    /// </summary>
    public static int GetBlastBallMoney()
    {
        return Singleton<PlayerData>.Instance.blastBallData.blastBallMoney;
    }

    //增减积分
    public static void AddBlastBallMoney(int count)
    {
        // count may be negative; the upgrade handlers pass minus the stored cost. No check against
        // zero is made here.
        Singleton<PlayerData>.Instance.blastBallData.blastBallMoney += count;
    }

    public static int GetBestScore()
    {
        return Singleton<PlayerData>.Instance.blastBallData.bestScore;
    }
}
