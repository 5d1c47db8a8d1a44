/*
 * Manages popup UI windows, keeping one registered PopUIBase per window name in m_popUIDic.
 * Opening a window that is not registered loads its prefab, either at once or through a coroutine,
 * then registers and initialises it before OpenWindowUsual restacks its panel depths and sends it
 * an open message. Windows are removed from the registry through the destroy callback each one
 * receives, not by the destroy calls themselves. Scene-change messages record which windows were
 * open per scene, destroy closed windows that no scene has recorded, and show or hide the recorded
 * windows once the new scene is ready.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using XLua;

[Hotfix, LuaCallCSharp]
public class WindowManager : GlobalMonoSingleton<WindowManager>
{
    // 分开加载UI
    
    public const string END_WITH = "UI";
    /// <summary>
    /// The window name fills the placeholder, so MessageBoxUI loads from
    /// Prefab/UI/PopUI/MessageBoxUI.prefab.
    /// </summary>
    public const string WINDOWS_PATH = "Prefab/UI/PopUI/{0}.prefab";

    // UI 起始层级
    public const int SortingOrder = 20;

    // 在切换场景时，保存当前场景开启的UI
    Dictionary<string, List<string>> m_sceneOpenUIDic = new Dictionary<string, List<string>>();

    // 弹出窗口集合
    Dictionary<string, PopUIBase> m_popUIDic = new Dictionary<string, PopUIBase>();

    // 正在异步加载窗口队列
    List<string> m_loadAsyncList = new List<string>();

    // 窗口层级索引
    int m_windowDepth = 1000;

    // 置顶窗口深度
    Dictionary<string, int> m_topWindow = new Dictionary<string, int>()
    {
        { WindowDef.GuideUI.ToString(), 90000},
        { WindowDef.MaskUI.ToString(), 91000 },
        { WindowDef.MessageBoxUI.ToString(), 100000 },
    };

    /// <summary>
    /// Subscribes to both scene-change messages; UnInit removes exactly the same pair.
    /// </summary>
    protected override void Init()
    {
        base.Init();
        MsgManager.AddListner(MsgDef.SceneChangeStart, SceneChangeStart);
        MsgManager.AddListner(MsgDef.SceneChangeOver, SceneChangeOver);
    }

    protected override void UnInit()
    {
        base.UnInit();
        MsgManager.RemoveListen(MsgDef.SceneChangeStart, SceneChangeStart);
        MsgManager.RemoveListen(MsgDef.SceneChangeOver, SceneChangeOver);
    }

    /// <summary>
    /// Runs before the scene switch. Every open window is recorded under the scene being left, with
    /// no duplicates. Every closed window is destroyed unless some scene's list still names it,
    /// because a listed window must survive to be shown again when that scene returns.
    /// </summary>
    protected void SceneChangeStart(Hashtable param)
    {
        // Both scene handlers read the scene names from the message table under the keys
        // last_scene and cur_scene.
        string lastScene = param["last_scene"] as string;
        foreach (KeyValuePair<string, PopUIBase> kv in m_popUIDic)
        {
            string windowType = kv.Key;
            PopUIBase ui = kv.Value;
            // 如果在该场景中打开了UI进行特殊处理
            if (IsWindowOpen(ui))
            {
                if (!m_sceneOpenUIDic.ContainsKey(lastScene))
                {
                    m_sceneOpenUIDic.Add(lastScene, new List<string>());
                }
                List<string> sceneUIList = m_sceneOpenUIDic[lastScene];
                if (!sceneUIList.Contains(windowType))
                {
                    sceneUIList.Add(windowType);
                }
            }
            else
            {
                // 判断该UI在其它场景是否被打开，如果被打开则不做处理
                bool flag = true;
                // A closed window is kept if any scene's list contains it; a single match is
                // enough to stop the search.
                foreach (KeyValuePair<string, List<string>> kv2 in m_sceneOpenUIDic)
                {
                    List<string> list = kv2.Value;
                    if (list.Contains(windowType))
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                    Destroy(ui.gameObject);
            }
        }
    }
    /// <summary>
    /// Runs after the switch. It hides the windows recorded for the scene just left, then shows the
    /// windows recorded for the scene entered. For example, a window open when scene A was left and
    /// A is later re-entered is shown again here and told to Refresh.
    /// </summary>
    protected void SceneChangeOver(Hashtable param)
    {
        string curScene = param["cur_scene"] as string;
        string lastScene = param["last_scene"] as string;

        // 隐藏上个场景开启的UI
        if (m_sceneOpenUIDic.ContainsKey(lastScene))
        {
            List<string> list = m_sceneOpenUIDic[lastScene];
            for (int i = 0; i < list.Count; i++)
            {
                string windowType = list[i];
                GameObject obj = GetWindow(windowType);
                if (obj != null)
                {
                    obj.SetActive(false);
                }
            }
        }
        // 重新打开当前场景开启的UI
        if (m_sceneOpenUIDic.ContainsKey(curScene))
        {
            List<string> list = m_sceneOpenUIDic[curScene];
            for (int i = 0; i < list.Count; i++)
            {
                string windowType = list[i];
                GameObject obj = GetWindow(windowType);
                if (obj != null)
                {
                    obj.SetActive(true);

                    // 需要根据该场景进行刷新UI
                    obj.SendMessage("Refresh", SendMessageOptions.DontRequireReceiver);
                }
            }
            // Only the entered scene's list is cleared, so it is rebuilt at the next scene change.
            // The list for the scene just left is kept and keeps protecting its windows from
            // destruction.
            list.Clear();
        }
    }

    /// <summary>
    /// Adds 10 to a counter that starts at 1000 and is never reset, so the first call returns 1010
    /// and the next returns 1020. Each normally opened panel therefore gets a higher depth than
    /// anything opened before it.
    /// </summary>
    public int GetWinodwDepth() { return m_windowDepth += 10; }

    public T GetWindow<T>(string windowType) where T : PopUIBase
    {
        var obj = GetWindow(windowType);
        if(obj == null)
            return null;
        return GetWindow(windowType).GetComponent<T>();
    }
    public T GetWindow<T>(WindowDef windowType) where T : PopUIBase
    {
        return GetWindow<T>(windowType.ToString());
    }
    /// <summary>
    /// The component's class name is used as the lookup key, so the type name has to match the name
    /// the window was registered under.
    /// </summary>
    public T GetWindow<T>() where T : PopUIBase
    {
        Type cla = typeof(T);
        string windowType = cla.Name;
        var obj = GetWindow(windowType);
        if (obj == null)
            return null;
        return obj.GetComponent<T>();
    }

    public GameObject GetWindow(string windowType)
    {
        // WindowDef.None is never a valid window, so it is logged and reported as missing.
        if (windowType == WindowDef.None.ToString())
        {
            Debug.LogError("WindowDef is None");
            return null;
        }

        if (!m_popUIDic.ContainsKey(windowType))
            return null;
        return m_popUIDic[windowType].gameObject;
    }

    /// <summary>
    /// 是否有开启UI
    /// </summary>
    public bool IsLeastOneWindowOpen()
    {
        // A window still loading asynchronously counts as open, so this returns true while any
        // load is pending.
        if (m_loadAsyncList.Count > 0)
            return true;
        foreach (KeyValuePair<string, PopUIBase> kv in m_popUIDic)
        {
            PopUIBase ui = kv.Value;
            if (IsWindowOpen(ui))
                return true;
        }
        return false;
    }

    /// <summary>
    /// 根据窗口类型判断窗口是否开启，窗口对象已经被destroy的，也视为未开启
    /// </summary>
    public bool IsWindowOpen(WindowDef windowType)
    {
        return IsWindowOpen(windowType.ToString());
    }
    bool IsWindowOpen(PopUIBase ui)
    {
        return IsWindowOpen(ui.gameObject);
    }
    /// <summary>
    /// A pending async load makes the window count as open before its object exists.
    /// </summary>
    public bool IsWindowOpen(string windowType)
    {
        // 判断是否正在异步加载
        if (m_loadAsyncList.Contains(windowType))
            return true;
        GameObject obj = GetWindow(windowType);
        return IsWindowOpen(obj);
    }
    bool IsWindowOpen(GameObject obj)
    {
        // Unity's overloaded null comparison treats a destroyed object as null, so destroyed
        // windows count as closed. Only the object's own active flag is checked, not its parents'.
        return obj != null && obj.activeSelf;
    }

    public virtual T OpenWindow<T>(params object[] param) where T : PopUIBase
    {
        Type cla = typeof(T);
        // The window name is taken from T's class name. An unknown name logs an error in
        // String2Type and this returns null.
        WindowDef windowType = String2Type(cla.Name);
        if (windowType == WindowDef.None)
        {
            return null;
        }
        return OpenWindow(windowType, param) as T;
    }

    public virtual T OpenWindow<T>(WindowDef windowType, params object[] param) where T : PopUIBase
    {
        return OpenWindow(windowType, param) as T;
    }

    public virtual PopUIBase OpenWindow(WindowDef windowType, params object[] param)
    {
        return OpenWindow(windowType.ToString(), true, param);
    }

    /// <summary>
    /// 适用于有黑边的ui窗口，会显示全屏
    /// </summary>
    public virtual PopUIBase OpenWindowAdv(WindowDef windowType, bool openNormal, params object[] param)
    {
        return OpenWindow(windowType.ToString(), openNormal, param);
    }

    public virtual PopUIBase OpenWindow(string window, params object[] param)
    {
        return OpenWindow(window, true, param);
    }

    /// <summary>
    /// Shared synchronous path: reuse the registered window, or load, register and initialise it,
    /// then open it. Any exception is logged and yields null instead of propagating to the caller.
    /// </summary>
    private PopUIBase OpenWindow(string windowType,bool openNormal, params object[] param)
    {
        try
        {
            if (windowType == WindowDef.None.ToString())
            {
                Debug.LogError("WindowDef is None ??????");
                return null;
            }

            GameObject windowObj = this.GetWindow(windowType);
            if (windowObj == null)
            {
                windowObj = LoadSync(windowType);
                InitLoadWindows(windowType, windowObj);
            }
            return OpenWindowUsual(windowType, windowObj,openNormal, param);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return null;
    }

    private GameObject LoadSync(string windowType)
    {
        var windowName = windowType;
        // The prefab path is built from the window name, and the same name is also passed to the
        // loader.
        var obj = UIRootMgr.Load(this.GetWindowsPath(windowName), windowName);
        if (obj == null)
        {
            Debug.LogError(string.Format("can't find window {0} path", windowName));
            return null;
        }
        obj.SetActive(true);
        return obj;
    }

    /// <summary>
    /// 异步加载ui接口
    /// </summary>
    public virtual void OpenWindowAsync<T>(Action<T> onCompleteCallback = null, params object[] param) where T : PopUIBase
    {
        Type cla = typeof(T);
        WindowDef windowType = String2Type(cla.Name);
        if (windowType == WindowDef.None)
        {
            return;
        }

        // Wraps the typed callback; the `as` cast hands the callback null if the loaded component
        // is not a T.
        OpenWindowAsync(windowType, (ui) =>
        {
            if (onCompleteCallback != null)
                onCompleteCallback(ui as T);
        }, param);
    }
    public virtual void OpenWindowAsync<T>(WindowDef windowType, Action<T> onCompleteCallback = null, params object[] param) where T : PopUIBase
    {
        OpenWindowAsync(windowType, (ui) =>
        {
            if (onCompleteCallback != null)
                onCompleteCallback(ui as T);
        }, param);
    }

    private string GetWindowsPath(string windowType)
    {
        return string.Format(WINDOWS_PATH, windowType);
    }

    public virtual void OpenWindowAsync(WindowDef windowType, Action<PopUIBase> onCompleteCallback = null, params object[] param)
    {
        OpenWindowAsync(windowType.ToString(), onCompleteCallback, param);
    }
    public virtual void OpenWindowAsync(string windowType, Action<PopUIBase> onCompleteCallback = null, params object[] param)
    {
        try
        {
            if (windowType == WindowDef.None.ToString())
            {
                Debug.LogError("WindowDef is None !!!");
                return;
            }

            GameObject windowObj = this.GetWindow(windowType);
            // 不存在则异步加载prefab
            if (windowObj == null)
            {
                // A second request for a window that is already loading is dropped, so its
                // callback and parameters never run.
                if (m_loadAsyncList.Contains(windowType))
                {
                    Debug.LogFormat("[OpenWindowAsync] {0} is async loading !!!", windowType);
                    return;
                }
                // Marked as loading before the coroutine starts, so IsWindowOpen and
                // IsLeastOneWindowOpen report it as open at once.
                m_loadAsyncList.Add(windowType);
                
                StartCoroutine(OpenWindowAsyncIE(windowType, (obj) =>
                {
                    PopUIBase ui;
                    // Looked up again because a synchronous OpenWindow can register the same
                    // window while the async load is running. Registering both objects would make
                    // the dictionary Add in InitLoadWindows throw on the duplicate key.
                    windowObj = GetWindow(windowType);
                    if (windowObj != null)
                    {
                        // 加载期间已被同步打开，丢弃新对象，使用已有窗口
                        Destroy(obj);
                        ui = OpenWindowUsual(windowType, windowObj, true, param);
                    }
                    else
                    {
                        windowObj = obj;
                        // 初始化
                        ui = InitLoadWindows(windowType, windowObj);
                        // The component returned to the callback comes from InitLoadWindows; the
                        // return value of OpenWindowUsual is not used here.
                        OpenWindowUsual(windowType, windowObj, true, param);
                    }
                    // The loading mark is removed only in this completion callback, which runs
                    // only when the coroutine delivers an object.
                    m_loadAsyncList.Remove(windowType);

                    if (onCompleteCallback != null)
                        onCompleteCallback(ui);
                }));
            }
            else
            {
                // 已经存在，直接打开
                var ui = OpenWindowUsual(windowType, windowObj, true, param);
                if (onCompleteCallback != null)
                    onCompleteCallback(ui);
            }

        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
    }

    IEnumerator OpenWindowAsyncIE(string windowType, Action<GameObject> onCompleteCallback)
    {
        GameObject windowObj = null;
        string windowName = windowType.ToString();
        // The loader reports its result through this closure, and the coroutine it returns is
        // awaited before windowObj is read.
        var coroutine = UIRootMgr.LoadAsync(GetWindowsPath(windowType), windowName, (go) =>
        {
            windowObj = go;
        });

        yield return coroutine;

        // When no object was produced, the error is logged and the coroutine ends without invoking
        // onCompleteCallback.
        if (windowObj == null)
        {
            Debug.LogError(string.Format("can't find window {0} path", windowName));
            yield break;
        }
        windowObj.SetActive(true);

        if (onCompleteCallback != null)
            onCompleteCallback(windowObj);
    }


    /// <summary>
    /// 窗口进行首次资源初始化
    /// </summary>
    private PopUIBase InitLoadWindows(string windowType, GameObject windowObj)
    {
        // Precondition: the window is not registered yet, because Dictionary.Add throws on a
        // duplicate key. Both callers check GetWindow first. Registration happens before ui.Init
        // runs.
        if (windowObj == null)
            return null;
        var ui = windowObj.GetComponent<PopUIBase>();
        if (ui == null)
        {
            Debug.LogError("window is not have PopUIBase ? type :" + windowType);
            return null;
        }
        ui.SetWindowDef(windowType);
        // This callback is how the registry entry is later removed when the window is destroyed.
        ui.SetDestoryEvent(WindowDestroyEvent);

        windowObj.SetActive(true);

        // 加入队列，方便管理
        var popUi = windowObj.GetComponent<PopUIBase>();
        m_popUIDic.Add(windowType.ToString(), popUi);

        ui.Init();

        return ui;
    }

    private PopUIBase OpenWindowUsual(string windowType, GameObject windowObj,bool openNormal, params object[] param)
    {
        var ui = windowObj.GetComponent<PopUIBase>();

        windowObj.SetActive(true);
        
        // The window's panels are sorted by their current depth first, so reassigning depths keeps
        // their relative order.
        var lsUis = windowObj.transform.ExAllComponet<UIPanel>();
        // ☆排序 ，打开窗口时进行部分排序
        lsUis.Sort((x, y) => x.depth.CompareTo(y.depth));
        // Windows in m_topWindow get consecutive depths from a fixed base. For example,
        // MessageBoxUI with three panels gets 100000, 100001 and 100002, each with sorting order
        // 10000. Other windows draw from the shared counter instead.
        if (m_topWindow.ContainsKey(windowType))
        {
            var curIndex = m_topWindow[windowType];
            lsUis.ForEach((item) =>
            {
                // ☆为方便后续对特殊窗口的层级调整，故在此做以暂时应急方案兼容
                item.depth = curIndex++;
                // Integer division, so depths 100000 to 100009 all share sorting order 10000, and
                // depth 1010 gives 101.
                item.sortingOrder = item.depth / 10;
            });
        }
        else
        {
            lsUis.ForEach((item) =>
            {
                item.depth = GetWinodwDepth();
                item.sortingOrder = item.depth / 10;
            });
        }

        //调用窗口OpenDirect添加了需要发送的事件
        if (openNormal)
            ui.SendMessage("OpenNormal", param, SendMessageOptions.DontRequireReceiver);
        else
            ui.SendMessage("OpenDirect", param, SendMessageOptions.DontRequireReceiver);
        

        return ui;
    }

    /// <summary>
    /// 关闭窗口（默认调用close事件，会播放前端关闭窗口播放动画）
    /// </summary>
    public virtual void CloseWindow(WindowDef windowType)
    {
        CloseWindow(windowType.ToString());
    }
    public virtual void CloseWindow(string windowType)
    {
        // Only registered, active windows are closed. Close is delegated to the window itself, and
        // nothing is destroyed or unregistered here.
        PopUIBase popObj = GetWindow<PopUIBase>(windowType);
        if (popObj == null)
        {
            return;
        }

        if (this.IsWindowOpen(popObj))
        {
            Debug.Log("Close Window : " + windowType);
            popObj.Close();
        }
    }

    /// <summary>
    /// 关闭当前所有窗口
    /// </summary>
    public virtual void CloseAllWindow()
    {
        // Clearing the scene records means closed windows are not reshown after the next scene
        // change. It also makes them eligible for destruction at the next SceneChangeStart.
        m_sceneOpenUIDic.Clear();

        // Iterates over a copy of the keys, so changes to the dictionary while windows close do
        // not break the loop.
        List<string> keyList = new List<string>(m_popUIDic.Keys);
        for (int i = 0; i < keyList.Count; i++)
        {
            this.CloseWindow(keyList[i]);
        }
    }

    /// <summary>
    /// 摧毁窗口
    /// </summary>
    public virtual void DestoryWindow(WindowDef windowType)
    {
        DestoryWindow(windowType.ToString());
    }
    public virtual void DestoryWindow(string windowType)
    {
        GameObject windowObj = this.GetWindow(windowType);
        if (windowObj == null)
        {
            return;
        }
        Debug.Log("Destory Window" + windowType);
        // The dictionary entry is not removed here; that happens in WindowDestroyEvent, the
        // callback handed to each window in InitLoadWindows.
        Destroy(windowObj);
    }

    /// <summary>
    /// 窗口摧毁事件(必须放在UnInit后面，先注销，再摧毁)
    /// </summary>
    private void WindowDestroyEvent(string windowType)
    {
        string type = windowType;
        // The entry is removed before UnInit is called. ResourcesMgr.Clear runs even when the name
        // was not registered.
        if (m_popUIDic.ContainsKey(type))
        {
            var popUi = m_popUIDic[type];
            m_popUIDic.Remove(type);
            popUi.UnInit();
        }
        // 释放对应的窗口资源
        ResourcesMgr.Clear(type);
    }

    /// <summary>
    /// 字符串转WindowDef枚举
    /// </summary>
    private WindowDef String2Type(string name)
    {
        var windowDef = WindowDef.None;
        try
        {
            // Enum.Parse is case-sensitive and throws on an unknown name. The exception is logged
            // and None is returned, which every caller treats as "do not open".
            windowDef = (WindowDef)Enum.Parse(typeof(WindowDef), name);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return windowDef;
    }
}
