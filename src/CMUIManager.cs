using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Finds the HUD panels (CommonUIBase, named as in CommonUIDef) of the current scene by type. A
/// panel the scene does not have yet is loaded from its prefab into the scene, initialised and
/// opened.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class CMUIManager : Singleton<CMUIManager>
{
    public const string CMUI_PATH = "Prefab/UI/CommonUI/{0}.prefab";

    private readonly Dictionary<Type, CommonUIBase> m_panels = new Dictionary<Type, CommonUIBase>();

    public T Find<T>() where T : CommonUIBase
    {
        CommonUIBase panel;
        if (m_panels.TryGetValue(typeof(T), out panel) && panel != null)
            return (T)panel;

        SceneBase scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
        T[] inScene = scene != null ? scene.GetComponentsInChildren<T>(true) : new T[0];
        T found = inScene.Length > 0 ? inScene[0] : Load<T>(scene);
        m_panels[typeof(T)] = found;
        return found;
    }

    private T Load<T>(SceneBase scene) where T : CommonUIBase
    {
        string name = typeof(T).Name;
        GameObject go = UIRootMgr.Load(string.Format(CMUI_PATH, name), name);
        if (go == null)
            return null;
        if (scene != null)
            go.transform.ExSetParent(scene.transform);
        T panel = go.GetComponent<T>();
        go.SetActive(true);
        panel.Init();
        panel.Open();
        return panel;
    }
}
