/*
 * Chooses a payment backend from the app channel and sends purchases to it by config index. Init
 * first builds a table that maps each pay config entry's 1-based index to that channel's store
 * product ID. It then creates IOSPayProxy for the IOS channel, or AiBeiProxy for any other
 * channel, and hands it every product ID. DoPay later turns an index into its product ID and
 * forwards the role, ID and callback to that same proxy, so Init must run before any DoPay.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class IAPMaster
{
    static IPayProxy m_pay = null;
    static Dictionary<int, string> m_payWarseID = null;

    public IAPMaster()
    {

    }

    public static void Init()
    {
        // The ID table must exist before the proxy is created, because its values are passed to
        // the proxy's Init below.
        InitWarse();
        switch (Singleton<AppConfig>.Instance.channel)
        {
            case Channel.Default:
                m_pay = new AiBeiProxy();
                break;
            case Channel.IOS:
                m_pay = new IOSPayProxy();
                break;
            case Channel.Taptap:
                m_pay = new AiBeiProxy();
                break;
            default:
                m_pay = new AiBeiProxy();
                break;
        }

        m_pay.Init(m_payWarseID.Values.ToList());
    }

    static void InitWarse()
    {
        m_payWarseID = new Dictionary<int, string>();
        int count = GameConfig.Pay_Num(1);
        for (int i = 1; i <= count; ++i)
        {
            cfg_Pay asset = GameConfig.Pay(1, i);
            var warseID = string.Empty;
            switch (Singleton<AppConfig>.Instance.channel)
            {
                case Channel.Default:
                    warseID = asset.iAppayWarseID;
                    break;
                case Channel.IOS:
                    warseID = asset.IosWarseID;
                    break;
                case Channel.Taptap:
                    warseID = asset.iAppayWarseID;
                    break;
                default:
                    warseID = asset.iAppayWarseID;
                    break;
            }
            m_payWarseID[i] = warseID;
        }
    }

    /// <summary>
    /// 请开始支付
    /// </summary>
    /// <param name="roleID">充值的角色ID</param>
    /// <param name="index"> Config.pay对应项里的值 </param>
    /// <param name="onPayCallback">支付结果回调</param>
    public static void DoPay(int roleID, int index, Action<bool> onPayCallback)
    {
        // An index that is not in the table, such as 0, throws KeyNotFoundException from the
        // dictionary indexer.
        var warseID = m_payWarseID[index];
        m_pay.DoPay(roleID, warseID, onPayCallback);
    }
}
