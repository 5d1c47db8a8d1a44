/*
 * Logs in with WeChat through ShareSDK and has the game server verify it. Login stores the
 * callback and opens the WeChat login. The handler, subscribed once in the static constructor,
 * posts the channel, user ID, open ID, token, union ID and refresh token to the WeChat/Login URL,
 * then passes the server's VerifyJsonData fields to the stored callback.
 */
using UnityEngine;
using System.Collections;
using cn.sharesdk.unity3d;
using System;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class WXLoginProxy
{
    static Action<bool, string, string, string> m_callback;

    public WXLoginProxy()
    {
    }

    static string WXLoginVerify
    {
        get
        {
            return NetConfig.GetBaseUrl() + "WeChat/Login";
        }
    }

    static WXLoginProxy()
    {
        // Every OnLoginCallback event reaches this handler, QQ results included, so the handler
        // checks the platform before acting.
        ShareLogin.OnLoginCallback += OnLoginCallback;
    }

    public static void Login(Action<bool, string, string, string> callback)
    {
        m_callback = callback;
        ShareLogin.Login(PlatformType.WeChat);
    }

    static void OnLoginCallback(PlatformType type, Hashtable user, string msg)
    {
        // This log runs for results from any platform; the next log runs only for WeChat.
        Debug.Log("wx login :" + msg);
        if (type == PlatformType.WeChat)
        {
            Debug.Log("wx login :" + msg);
            if (user == null)
            {
                if (m_callback != null)
                    m_callback(false, msg, null, null);
            }
            else
            {
                var json = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
                json.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);
                json.AddField("userID", ShareLogin.GetUserDataString(user, "userID"));
                json.AddField("OpenId", ShareLogin.GetUserDataString(user, "openid"));
                json.AddField("Access_Token", ShareLogin.GetUserDataString(user, "token"));
                json.AddField("unionID", ShareLogin.GetUserDataString(user, "unionid"));
                json.AddField("refresh_token", ShareLogin.GetUserDataString(user, "refresh_token"));

                var postData = json.ToString();

                HttpRequest request = new HttpRequest();
                request.Request(WXLoginVerify, postData, (data, err) =>
                {
                    // An HTTP error reports false with the error text, and a reply is parsed only
                    // when a callback is set.
                    if (!string.IsNullOrEmpty(err))
                    {
                        if (m_callback != null)
                            m_callback(false, err, null, null);
                    }
                    else
                    {
                        if (m_callback != null)
                        {
                            var retData = JsonUtility.FromJson<VerifyJsonData>(data);
                            m_callback(retData.bSucc, retData.ErrorMsg, retData.Account, retData.Password);
                        }
                    }

                });
            }
        }
    }
}
