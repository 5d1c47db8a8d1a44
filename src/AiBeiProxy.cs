/*
 * Bridges in-app payment to an Android Java plugin. Init creates the plugin object and registers
 * the order and query URLs plus a callback. DoPay starts a payment, and PayCallback parses the
 * plugin's reply and reports success to the caller. Init must run before DoPay, which uses the
 * object Init creates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class AiBeiProxy : IPayProxy
{
    public static string APP_ID = "YOUR_AIBEI_APP_ID";
    private AndroidJavaObject m_ajc;
    private Action<bool> m_onPayCallback;

    public void Init(List<string> warseIDs)
    {
        Debug.Log("AiBeiProxy Init!");

        m_ajc = new AndroidJavaObject("com.pelsalia.aibeiplugin.AiBeiPlugin");

        PayCallback callback = new PayCallback(PayCallback);

        m_ajc.Call("init", new object[]{APP_ID, string.Empty, IAPConfig.GetPayUrl(),IAPConfig.GetQueryUrl(), callback
        });
    }

    public void DoPay(int roleID, string warseID, Action<bool> onPayCallback)
    {
        Debug.LogFormat("[AiBeiProxy]DoPay ! userid:{0} waresId:{1}", roleID, warseID);

        // Only the latest callback is kept, so a second DoPay before the first reply redirects the
        // result.
        m_onPayCallback = onPayCallback;

        m_ajc.Call("doPay", new object[]{ roleID.ToString(),warseID,((int)Singleton<AppConfig>.Instance.channel).ToString() });
    }

    void PayCallback(string data)
    {
        JsonObject jo = new JsonObject(data);
        // A reply code of 0 counts as success, and any other code reports failure.
        bool bOk = jo["code"].i == 0;

        if (m_onPayCallback != null)
        {
            m_onPayCallback(bOk);
        }
    }
}
