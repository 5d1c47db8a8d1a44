/*
 * Loads assets from asset bundles through ABManager or from Unity's Resources folder, lowercasing
 * every path first. Bundle loads use a tag that defaults to the current scene name, so Clear with
 * that tag unloads them together. The synchronous load falls back to Resources when the bundle
 * load returns null; the asynchronous one uses a single source and reports through its callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZENRIREN.ABHotUpdate;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class ResourcesMgr
{
    public static string defaultTag
    {
        get { return GlobalMonoSingleton<SceneManager>.Instance.GetCurSceneName(); }
    }

    public static void Init()
    {
        ClearAll();
    }

    public static void Clear(string tag)
    {
        ABManager.UnloadAssetByTag(tag);
        Resources.UnloadUnusedAssets();
    }

    public static void ClearAll()
    {
        ABManager.UnloadAllAsset();
        Resources.UnloadUnusedAssets();
    }

    public static List<string> GetDirectoryAllAssets(string path)
    {
        return ABManager.GetDirectoryAllAssets(path);
    }

    public static GameObject LoadPrefab(string path)
    {
        return LoadAsset<GameObject>(path);
    }

    public static T LoadAsset<T>(string path, string tag = null) where T : UnityEngine.Object
    {
        // 'as T' returns null when the loaded object is of another type, the same as when nothing
        // was found.
        return LoadAsset(path, tag) as T;
    }

    public static UnityEngine.Object LoadAsset(string path, string tag = null)
    {
        UnityEngine.Object obj = null;
        path = path.ToLower();

        if (ABManager.IsABAsset(path))
        {
            //ab加载
            if (string.IsNullOrEmpty(tag)) { tag = defaultTag; }
            obj = ABManager.LoadAsset(path, tag);
            if (obj != null)
            {
                return obj;
            }
        }

        // Resources.Load takes a path without extension, so everything from the last dot is cut,
        // e.g. ui/panel.prefab becomes ui/panel; a path with no dot makes Remove throw.
        var pt = path.Remove(path.LastIndexOf("."));
        obj = Resources.Load(pt);
        if (obj != null)
        {
            return obj;
        }

        return obj;
    }

    public static Coroutine LoadAssetAsync<T>(string path, Action<T> callback = null) where T : UnityEngine.Object
    {
        return LoadAssetAsync(path, null, callback);
    }

    public static Coroutine LoadAssetAsync<T>(string path, string tag, Action<T> callback = null) where T : UnityEngine.Object
    {
        // Wraps the typed callback so a null callback is skipped; an asset of another type reaches
        // the callback as null.
        return LoadAssetAsync(path, tag, (obj) =>
            {
                if (callback != null)
                {
                    callback(obj as T);
                }
            });
    }

    public static Coroutine LoadAssetAsync(string path, string tag = null, Action<UnityEngine.Object> callback = null)
    {
        path = path.ToLower();
        if (ABManager.IsABAsset(path))
        {
            if (string.IsNullOrEmpty(tag)) { tag = defaultTag; }
            // Unlike LoadAsset, a bundle path never falls back to Resources here.
            return ABManager.LoadAssetAsync(path, callback, tag);
        }
        else
        {
            //resources加载
            return GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(
                LoadAssetFromResources(path, callback));
        }
    }

    private static IEnumerator LoadAssetLocalCallback(UnityEngine.Object obj, Action<UnityEngine.Object> callback)
    {
        yield return null;
        if (callback != null)
        {
            callback(obj);
        }
    }

    private static IEnumerator LoadAssetFromResources(string path, Action<UnityEngine.Object> callback)
    {
        // The callback gets the request's asset once loading completes, null if nothing exists at
        // that path.
        path = path.Remove(path.LastIndexOf("."));
        var objReq = Resources.LoadAsync(path);
        yield return objReq;
        var asset = objReq.asset;
        if (callback != null)
        {
            callback(asset);
        }
    }
}
