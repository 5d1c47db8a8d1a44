/*
 * Logs in with QQ through ShareSDK, then has the game server verify the QQ credentials. Login
 * stores the caller's callback and opens the QQ login. The handler, subscribed once by the static
 * constructor, posts the user ID, token and channel to the QQ/Login URL and passes the server's
 * VerifyJsonData fields to the stored callback.
 */
using UnityEngine;
using System.Collections;
using cn.sharesdk.unity3d;
using TinyJSON;
using System;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class QQLoginProxy
{
    static Action<bool, string, string, string> m_callback;

    public QQLoginProxy()
    {
    }

    static string QQLoginVerify
    {
        get
        {
            return NetConfig.GetBaseUrl() + "QQ/Login";
        }
    }

    static QQLoginProxy()
    {
        // The static constructor runs before the first Login call, so the handler is in place
        // before any login starts; it receives results for every platform and ignores any that are
        // not QQ.
        ShareLogin.OnLoginCallback += OnLoginCallback;
    }

    public static void Login(Action<bool, string, string, string> callback)
    {
        m_callback = callback;
        ShareLogin.Login(PlatformType.QQ);
    }

    static void OnLoginCallback(PlatformType type, Hashtable user, string msg)
    {
        if (type == PlatformType.QQ)
        {
            // A null user table means the login failed, and msg is passed on as the error text.
            if (user == null)
            {
                if (m_callback != null)
                    m_callback(false, msg, null, null);
            }
            else
            {
                var json = new JsonObject(JsonNode.Type.TABLE);
                json.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);
                json.AddField("OpenId", ShareLogin.GetUserDataString(user, "userID"));
                json.AddField("Access_Token", ShareLogin.GetUserDataString(user, "token"));
                var postData = json.ToString();

                HttpRequest request = new HttpRequest();
                request.Request(QQLoginVerify, postData, (data, err) =>
                {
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
