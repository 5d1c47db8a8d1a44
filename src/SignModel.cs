/*
 * Keeps the daily sign-in state in step with the server and makes a per-day set of luck values
 * stored on the device. The static constructor registers the two response handlers with NetManager
 * on first use of the class. GetSignInfoRet copies the server's sign data into PlayerData, while
 * GetSignRet marks the player signed, credits money, tickets and goods, and hands one granted good
 * to SignOver listeners. RefreshRandomLuck restores today's luck from PlayerPrefs when the stored
 * time falls on the current day, and otherwise calls RandomLuck, which rolls new values and writes
 * them back under the same key and field names.
 */
using System;
using CSProto;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class SignModel
{
	public static event Action<bool, string> GetSignInfoOver;
    public static event Action<bool, string, Item> SignOver;

    static SignModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSignInfo_Ret>(GetSignInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_Sign_Ret>(GetSignRet);
    }
	
    public SignModel()
	{
	}
	
    public static void SendGetSignInfoReq()
    {
        C2S_Msg_GetSignInfo_Req signinforeq = new C2S_Msg_GetSignInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(signinforeq);
    }

    public static void GetSignInfoRet(int cmd, S2C_Msg_GetSignInfo_Ret ret)
    {
        if(ret.bSucc)
        {
            Proto_SignData data = ret.SignData;
             // The server sends the state as a number, which is cast straight to SignState.
             Singleton<PlayerData>.Instance.signData.state = (SignState)data.SignState;
             Singleton<PlayerData>.Instance.signData.hasGainGift = data.bGainSignGift;
           Singleton<PlayerData>.Instance.signData.signCount = data.SignCount;
        }
        else
        {
            Debug.Log("获得签到数据失败！！" + ret.ErrorMsg);
        }

        // Listeners are raised on failure too, after the log line.
        if(GetSignInfoOver != null)
        {
            GetSignInfoOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void SendSignReq()
    {
        C2S_Msg_Sign_Req signreq = new C2S_Msg_Sign_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(signreq);
    }

    public static void GetSignRet(int cmd, S2C_Msg_Sign_Ret ret)
    {
        // Stays null unless a granted good has a type other than None; with several such goods the
        // last one wins, so goods A(None), B(Food), C(Tools) pass C.
        Item avatarLimit = null;
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.signData.state = SignState.Signed;
            Singleton<PlayerData>.Instance.signData.signCount = ret.SignCount;
            CurrencyModel.AddMoeney(ret.Money);
            CurrencyModel.AddTicket(ret.Ticket);
            // A null or empty goods list skips the loop, leaving only the currency rewards.
            if (ret.goodsList != null && ret.goodsList.Count > 0)
            {
                int i = 0, count = ret.goodsList.Count;
                for (; i < count; i++)
                {
                    ItemModel.AddItem(ret.goodsList[i].Gid, ret.goodsList[i].Count);
                    if (ItemModel.GetTypeByGid(ret.goodsList[i].Gid) != ItemType.None)
                    {
                        avatarLimit = GoodsItem.Create(ret.goodsList[i].Gid, ret.goodsList[i].Count);
                    }
                }
            }
        }
        else
        {
            Debug.Log("签到失败！");
        }

        if (SignOver != null)
        {
            SignOver(ret.bSucc, ret.ErrorMsg, avatarLimit);
        }
    }



    public static bool IsSignedToday()
    {
        return Singleton<PlayerData>.Instance.signData.state == SignState.Signed;
    }

    public static SignState GetSignState()
    {
        return Singleton<PlayerData>.Instance.signData.state;
    }

    public static void RefreshRandomLuck()
    {        
        // Works only while lastRandLuck is 0; once luck has been restored or rolled, later calls
        // do nothing.
        if (Singleton<PlayerData>.Instance.signData.lastRandLuck == 0)
        {
            // The key includes roleId, so each role on the same device keeps its own luck data.
            string str = PlayerPrefs.GetString("sign_luck_data_" + Singleton<PlayerData>.Instance.role.roleId);
            if (str != null)
            {
                JsonObject jsonObject = new JsonObject(str);
                if (jsonObject != null && jsonObject.HasField("luck_last_time"))
                {
                    Singleton<PlayerData>.Instance.signData.lastRandLuck = jsonObject["luck_last_time"].l;
                    // Both timestamps are cut back to the start of their day, so any stored time
                    // from the same day restores the four values and returns.
                    if (TimeUtil.ToZeroTimestamp(Singleton<PlayerData>.Instance.signData.lastRandLuck) == TimeUtil.ToZeroTimestamp(TimeUtil.GetLocalCurrentTimeStamp()))
                    {
                        Singleton<PlayerData>.Instance.signData.luckSpriteGid = jsonObject["luck_sp"].i;
                        Singleton<PlayerData>.Instance.signData.luckColor = jsonObject["luck_color"].i;
                        Singleton<PlayerData>.Instance.signData.luckNum = jsonObject["luck_num"].i;
                        Singleton<PlayerData>.Instance.signData.luckConstellation = jsonObject["luck_constellation"].i;
                        return;
                    }
                }
            }

            // Reached when nothing usable is stored or the stored luck belongs to another day;
            // lastRandLuck may already hold the stale time, and RandomLuck overwrites it.
            RandomLuck();
                
        }
    }


    private static void RandomLuck()
    {
        // Each config-backed value is picked by drawing an index from 1 to that table's entry
        // count and reading the field of that entry.
        int spriteCount = GameConfig.SpriteEgg_Num(1);
        Singleton<PlayerData>.Instance.signData.luckSpriteGid = GameConfig.SpriteEgg(1, RandomUtil.RandomIntClo(1, spriteCount)).Gid;

        int luckColorCount = GameConfig.LuckColor_Num(1);
        Singleton<PlayerData>.Instance.signData.luckColor = GameConfig.LuckColor(1, RandomUtil.RandomIntClo(1, luckColorCount)).LuckColorLb;

        // The lucky number is drawn with RandomIntClo over 0 to 9 and needs no config table.
        Singleton<PlayerData>.Instance.signData.luckNum = RandomUtil.RandomIntClo(0, 9);

        int luckConstCount = GameConfig.LuckConstellation_Num(1);
        Singleton<PlayerData>.Instance.signData.luckConstellation = GameConfig.LuckConstellation(1, RandomUtil.RandomIntClo(1, luckConstCount)).LuckConstLb;

        // Storing the roll time lets the next session tell whether this luck belongs to the
        // current day.
        Singleton<PlayerData>.Instance.signData.lastRandLuck = TimeUtil.GetLocalCurrentTimeStamp();

        // The field names must match the ones RefreshRandomLuck reads, or stored luck will not be
        // restored.
        JsonObject jsonObject = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
        jsonObject.AddField("luck_sp", Singleton<PlayerData>.Instance.signData.luckSpriteGid);
        jsonObject.AddField("luck_color", Singleton<PlayerData>.Instance.signData.luckColor);
        jsonObject.AddField("luck_num", Singleton<PlayerData>.Instance.signData.luckNum);
        jsonObject.AddField("luck_constellation", Singleton<PlayerData>.Instance.signData.luckConstellation);
        jsonObject.AddField("luck_last_time", Singleton<PlayerData>.Instance.signData.lastRandLuck);

        PlayerPrefs.SetString("sign_luck_data_" + Singleton<PlayerData>.Instance.role.roleId, jsonObject.ToString());
        // Save writes the preferences out now instead of waiting for the application to quit.
        PlayerPrefs.Save();
    }
}
