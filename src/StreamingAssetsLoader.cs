/*
 * Reads files under StreamingAssets through WWW, either blocking or as a coroutine run by the
 * GlobalCoroutine singleton. Both paths log request errors. On an error the text helpers give an
 * empty string and the byte helpers give null.
 */
using System.Collections;
using UnityEngine;

/// <summary>  
/// StreamingAssets下的文件加载封装,  
/// 同步加载和异步加载apk内的资源只能使用www
/// </summary>  
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class StreamingAssetsLoader
{
    public static string LoadText(string path)
    {
        var www = Load(path);
        if(www == null)
        {
            // Failures become an empty string here rather than null.
            return string.Empty;
        }
        var content = www.text;
        www.Dispose();
        return content;
    }

    public static byte[] LoadBytes(string path)
    {
        var www = Load(path);
        if (www == null)
        {
            return null;
        }
        var content = www.bytes;
        www.Dispose();
        return content;
    }

    public static WWW Load(string path)
    {
        path = System.IO.Path.Combine(Application.streamingAssetsPath, path);
        WWW www = new WWW(path);
        // Busy-waits on the calling thread until the request finishes, so the caller stalls for
        // the full read.
        while (!www.isDone)
        { }

        // 有加载错误  
        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogError("www error:" + www.error);
            return null;
        }
        return www;
    }

    public static Coroutine LoadTextAsync(string path, System.Action<string> onComplete)
    {
        return LoadAsync(path, (www) => {
            if (onComplete != null)
                onComplete(www != null ? www.text : string.Empty);
        });
    }
    /// <summary>
    /// Shares its name with the blocking LoadBytes and is told apart only by the callback
    /// parameter.
    /// </summary>
    public static Coroutine LoadBytes(string path, System.Action<byte[]> onComplete)
    {
        return LoadAsync(path, (www) => {
            if (onComplete != null)
                onComplete(www != null ? www.bytes : null);

        });
    }
    public static Coroutine LoadAsync(string path, System.Action<WWW> onComplete)
    {
        return GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(LoadAsyncIE(path, onComplete));
    }

    static IEnumerator LoadAsyncIE(string path, System.Action<WWW> onComplete)
    {
        path = System.IO.Path.Combine(Application.streamingAssetsPath, path);
        var www = new WWW(path);
        yield return www;

        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogError("www error:" + www.error + ",path:" + path);
            if (onComplete != null)
            {
                onComplete(null);
            }
        }
        else
        {
            if (onComplete != null)
            {
                onComplete(www);
            }
        }
        www.Dispose();
    }
}
