/*
 * Sends a redeem-code request to the server. A listener registered in the static constructor logs
 * the reply and forwards its success flag and error message to OnGetCDKeyRewardOver subscribers.
 */
using System;
using CSProto;
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class CodeExchangeModel
{
    public static event Action<bool, string> OnGetCDKeyRewardOver;
    
    
    static CodeExchangeModel()
    {
        //兑换码兑换结果
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ExchangeCdkey_Ret>(GetCDKeyRewardRet);
    }

    /// <summary>
    /// 兑换码兑换请求
    /// </summary>
    public static void ExchangeCdkeyReq(string code)
    {
        var proto = new C2S_Msg_ExchangeCdkey_Req();
        // The code string is sent as given, with no trimming or empty check here.
        proto.CdKey = code;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(proto);
    }


    /// <summary>
    /// 兑换码兑换结果
    /// </summary>
    public static void GetCDKeyRewardRet(int cmd, S2C_Msg_ExchangeCdkey_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("兑换码兑换成功！");
        }
        else
        {
            Debug.Log($"兑换码兑换失败！{ret.ErrorMsg}");
        }

        // The null-conditional invoke skips the call when nobody is subscribed; otherwise the
        // event fires on both success and failure.
        OnGetCDKeyRewardOver?.Invoke(ret.bSucc, ret.ErrorMsg);
    }
}
