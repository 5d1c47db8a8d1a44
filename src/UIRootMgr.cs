using System;
using UnityEngine;

/// <summary>
/// The NGUI root that every scene and window hangs under, and the loading of their prefabs through
/// ResourcesMgr. A loaded instance comes back inactive under the root, named like its prefab;
/// callers show it when they are ready.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public static class UIRootMgr
{
    private static UIRoot m_uiRoot;

    public static UIRoot uiRoot
    {
        get { return GetUIRoot(); }
    }

    /// <summary>Made on first use: "UI Root" (UIRoot, UIPanel) with its "Camera" (Camera, UICamera).</summary>
    public static UIRoot GetUIRoot()
    {
        if (m_uiRoot == null)
        {
            var go = new GameObject("UI Root");
            if (Application.isPlaying)
                UnityEngine.Object.DontDestroyOnLoad(go);
            m_uiRoot = go.AddComponent<UIRoot>();
            go.AddComponent<UIPanel>();
            var cam = new GameObject("Camera");
            cam.transform.SetParent(go.transform, false);
            cam.AddComponent<Camera>();
            cam.AddComponent<UICamera>();
        }
        return m_uiRoot;
    }

    /// <summary>Loads the prefab at path (resources tagged name) and places an instance; null if there is none.</summary>
    public static GameObject Load(string path, string name)
    {
        return Create(ResourcesMgr.LoadAsset<GameObject>(path, name), path, name);
    }

    public static Coroutine LoadAsync(string path, string name, Action<GameObject> callback)
    {
        return ResourcesMgr.LoadAssetAsync<GameObject>(path, name, prefab =>
        {
            GameObject go = Create(prefab, path, name);
            if (callback != null)
                callback(go);
        });
    }

    private static GameObject Create(GameObject prefab, string path, string name)
    {
        if (prefab == null)
        {
            Debug.LogErrorFormat("[UIRootMgr] no prefab {0}", path);
            return null;
        }
        bool active = prefab.activeSelf;
        prefab.SetActive(false);
        GameObject go = UnityEngine.Object.Instantiate(prefab, GetUIRoot().transform);
        prefab.SetActive(active);
        go.name = name;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        AddRootUI(go, path, name);
        return go;
    }

    /// <summary>
    /// A scene or window prefab carries at its root the UI class named like it; a window whose
    /// name has no class is a Lua window.
    /// </summary>
    private static void AddRootUI(GameObject go, string path, string name)
    {
        if (UIBase.IsOwner(go.transform))
            return;
        Type type = Type.GetType(name);
        if (type != null && typeof(UIBase).IsAssignableFrom(type))
            go.AddComponent(type);
        else if (path.StartsWith(WindowManager.WINDOWS_PATH.Substring(0, WindowManager.WINDOWS_PATH.IndexOf('{'))))
            go.AddComponent<XLuaPopUIBase>();
    }
}
