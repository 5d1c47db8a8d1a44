/*
 * Logs in as a visitor by posting the device's unique identifier and the channel to the
 * Visitors/Login URL, then reports the server's VerifyJsonData fields to the callback.
 */
using UnityEngine;
using System;

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class VisitorLoginProxy
{
    static Action<bool, string, string, string> m_callback;

    static string VisitorLoginVerify {
        get {
            return NetConfig.GetBaseUrl() + "Visitors/Login";
        }
    }

    public static void Login(Action<bool, string, string, string> callback)
    {
        var json = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
        json.AddField("DeviceIEMI", SystemInfo.deviceUniqueIdentifier);
        json.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);
        var post = json.ToString();
        Debug.LogFormat("[VisitorLoginProxy]Login send data {0}", post);

        HttpRequest request = new HttpRequest();
        // The reply goes to the callback captured in this call, so overlapping logins each get
        // their own result; an HTTP error gives false, the error text and null credentials.
        request.Request(VisitorLoginVerify, post, (data, err) =>
        {
            if (string.IsNullOrEmpty(err))
            {
                var retData = JsonUtility.FromJson<VerifyJsonData>(data);
                if (callback != null)
                    callback(retData.bSucc, retData.ErrorMsg, retData.Account, retData.Password);
            }
            else
            {
                if (callback != null)
                    callback(false, err, null, null);
            }
        });
    }
}
