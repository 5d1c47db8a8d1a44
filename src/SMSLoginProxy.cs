/*
 * Logs in with an SMS code. Login stores the callback and shows the SMSSDK register page, and the
 * completion handler reacts only to code verification. On success it posts the phone number, area
 * code and channel to the SMS/Login URL and reports the server's VerifyJsonData fields. A failed
 * verification reports false together with the SDK's data text.
 */
using UnityEngine;
using System;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class SMSLoginProxy
{
    static Action<bool, string, string, string> m_callback;
    // 当前验证的时间戳
    static long m_lastVerifyTimestamp = 0;

    public SMSLoginProxy()
    {
    }

    static string SMSLoginVerify
    {
        get
        {
            return NetConfig.GetBaseUrl() + "SMS/Login";
        }
    }

    static SMSLoginProxy()
    {
        SMSVerify.OnComplete += OnCompleteCallback;
    }

    public static void Login(Action<bool, string, string, string> callback)
    {
        m_callback = callback;
        SMSVerify.ShowRegisterPage();
    }

    static void OnCompleteCallback(bool succ, cn.SMSSDK.Unity.ActionType act, string data)
    {
        Debug.LogFormat("[SMSLoginProxy]OnCompleteCallback succ:{0} ActionType:{1} data:{2}", succ, act, data);
        if (act == cn.SMSSDK.Unity.ActionType.VerifyCode)
        {
            if (succ)
            {
                var time = TimeUtil.GetLocalCurrentTimeStamp();
                var diff = time - m_lastVerifyTimestamp;
                // A success event that arrives within 1000 of the last accepted one, in TimeUtil's
                // units, is dropped. For example, with the last accepted event at 5000 and a new
                // one at 5800, the gap is 800, so the new one is ignored and 5000 stays the
                // reference.
                if (diff <= 1000)
                {
                    Debug.Log("[SMSLoginProxy]时间太短，忽略本次验证");
                    return;
                }
                m_lastVerifyTimestamp = time;

                Debug.LogFormat("[SMSLoginProxy]短信验证成功!!data:{0}", data);
                var obj = new JsonObject(data);
                // The SDK data is read as JSON with phone and country fields, and country is sent
                // as AreaCode.
                var phone = obj["phone"].str;
                var country = obj["country"].str;

                // 可以提交验证到服务器了
                var json = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
                json.AddField("Phone", phone);
                json.AddField("AreaCode", country);
                json.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);
                var post = json.ToString();
                Debug.Log("[SMSLoginProxy] post data " + post);

                HttpRequest request = new HttpRequest();
                request.Request(SMSLoginVerify, post, (rltData, err) =>
                {
                    if (string.IsNullOrEmpty(err))
                    {
                        var retData = JsonUtility.FromJson<VerifyJsonData>(rltData);
                        if (m_callback != null)
                            m_callback(retData.bSucc, retData.ErrorMsg, retData.Account, retData.Password);
                    }
                    else
                    {
                        if (m_callback != null)
                            m_callback(false, err, null, null);
                    }
                });
            }
            else
            {
                if (m_callback != null)
                    m_callback(succ, data, null, null);
            }
        }
    }
}
