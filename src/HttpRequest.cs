using System;
using System.Collections;
using System.Text;
using UnityEngine;
using XLua;

/// <summary>
/// 网络请求
/// One HTTP request through the engine's WWW, run on the global coroutine runner, so the object
/// that asks needs no MonoBehaviour. The callback gets (body, error): on success the error is
/// empty, on failure the body is null and the error holds the reason.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class HttpRequest
{
    /// <summary>
    /// GET url.
    /// </summary>
    public void Request(string url, Action<string, string> onComplete)
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestCoroutine(url, null, onComplete));
    }

    /// <summary>
    /// POST the text (UTF-8) to url; empty or null text makes it a GET.
    /// </summary>
    public void Request(string url, string postData, Action<string, string> onComplete)
    {
        byte[] body = string.IsNullOrEmpty(postData) ? null : Encoding.UTF8.GetBytes(postData);
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestCoroutine(url, body, onComplete));
    }

    IEnumerator RequestCoroutine(string url, byte[] body, Action<string, string> onComplete)
    {
        WWW www = body == null ? new WWW(url) : new WWW(url, body);
        yield return www;

        string data = null;
        string err = www.error;
        if (string.IsNullOrEmpty(err))
        {
            data = www.text;
            err = string.Empty;
        }
        else
        {
            Debug.LogWarningFormat("[HttpRequest]{0} : {1}", url, err);
        }
        www.Dispose();

        if (onComplete != null)
            onComplete(data, err);
    }
}
