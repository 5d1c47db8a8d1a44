/*
 * Wraps ShareSDK third-party login behind static calls. Init stores the SDK and hooks
 * AuthResultHandler as its authorization handler. Login asks the SDK to authorize a platform, and
 * the handler turns the result into the OnLoginCallback event. Init must run before Login or
 * IsLogin.
 */
using cn.sharesdk.unity3d;
using System;
using System.Collections;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class ShareLogin
{
    public static event Action<PlatformType, Hashtable, string> OnLoginCallback;
    static ShareSDK m_shareSdk;
    private static ShareSDK.EventHandler AuthorizeHandler;

    public static void Init(ShareSDK sdk)
    {
        m_shareSdk = sdk;
        m_shareSdk.authHandler = AuthResultHandler;
    }

    public static void Login(PlatformType platform)
    {
        m_shareSdk.Authorize(platform);
    }

    public static bool IsLogin(PlatformType platform)
    {
        return m_shareSdk.IsAuthorized(platform);
    }

    //只有 authHandler=AuthResultHandler; 的时候回回调该函数;
    //授权回调
    static void AuthResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        Hashtable ht = null;
        string strFailInfo = null;

        // On success the result table is passed on and the failure text stays null. On Fail or
        // Cancel the table stays null and a failure text is set. Any other state leaves both null.
        if (state == ResponseState.Success)
        {
            ht = result;
            UnityEngine.Debug.Log(type + " 登录成功");
        }
        else
        if (state == ResponseState.Fail)
        {
            //接口返回了错误号 error对象
            string jsonStr = MiniJSON.jsonEncode(result);
            strFailInfo = "fail! result data : " + jsonStr;

            UnityEngine.Debug.LogError("[ShareLogin]AuthResultHandler " + strFailInfo);
        }
        else if (state == ResponseState.Cancel)
        {
            strFailInfo = "cancel !";
            UnityEngine.Debug.Log("[ShareLogin]AuthResultHandler" + strFailInfo);
        }

        if (OnLoginCallback != null)
            OnLoginCallback(type, ht, strFailInfo);
    }

    public static string GetUserDataString(Hashtable user, string key)
    {
        // A missing key yields an empty string, and a present value must be a string or the cast
        // throws.
        return (user.ContainsKey(key) ? (string)user[key] : string.Empty);
    }
}
