/*
 * Swaps full-screen scene prefabs under the UI root one at a time. Load starts an asynchronous
 * prefab load alongside the current scene's exit animation. When that animation ends, or at once
 * if there is no scene, SceneLoadOver waits for the load, destroys the old scene and opens the new
 * one. After 0.2 s it plays the enter animation, broadcasts SceneChangeOver and calls the
 * completion callback. m_sceneLoading rejects new requests until the new scene is opened, and
 * m_param is one shared table sent with both the start and the finish broadcasts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class SceneManager : GlobalMonoSingleton<SceneManager>
{
    public const string END_WITH = "Scene";
    /// <summary>
    /// The slot takes the scene name, so "Battle" becomes Prefab/Scene/Battle.prefab.
    /// </summary>
    public const string SCENE_PATH = "Prefab/Scene/{0}.prefab";

    /// <summary>
    /// The first LoadScene overwrites this with the then-empty current name, so it only shows
    /// through GetLastSceneName or LoadLastScene before any load.
    /// </summary>
    private string m_lastSceneName = SceneType.LoadingScene.ToString();
    private string m_curSceneName = string.Empty;
    private SceneBase m_curScene;
    private SceneBase m_loadingScene;
    private string m_loadingScenePath;
    private Coroutine m_asyncLoadScene;
    private bool m_sceneLoading = false;
    private Action m_onLoadSceneComplete;
    private Hashtable m_param = new Hashtable();

    protected override void Init()
    {
        base.Init();

        AppDetech.OnActiveBackground += OnActiveBackground;
    }

    protected override void UnInit()
    {
        base.UnInit();

        AppDetech.OnActiveBackground -= OnActiveBackground;
    }

    private void OnActiveBackground(bool active)
    {
        var scene = GetCurScene();
        if (scene != null)
        {
            scene.ActiveBackground(active);
        }
    }

    public void LoadScene(SceneType type, Action onLoadCompleteOver = null)
    {
        LoadScene(type.ToString(), onLoadCompleteOver);
    }

    public void LoadScene(string type, Action onLoadCompleteOver = null)
    {
        // Requests made during a load are dropped, not queued; the lock lasts until SceneLoadOver
        // opens the new scene.
        if (m_sceneLoading)
            return;

        m_onLoadSceneComplete = onLoadCompleteOver;
        var name = type;
        // Asking for the scene that is already current starts no load and sends no change message.
        if (m_curSceneName == name )
            return;

        m_lastSceneName = m_curSceneName;
        m_curSceneName = name;
        Load(m_curSceneName);
    }

    public void LoadLastScene(Action loadCompleteOver = null)
    {
        if (m_sceneLoading)
        {
            return;
        }

        m_onLoadSceneComplete = loadCompleteOver;
        // Swaps the current and previous names, so two calls in a row toggle between the same two
        // scenes.
        var name = m_lastSceneName;
        m_lastSceneName = m_curSceneName;
        m_curSceneName = name;
        Load(m_curSceneName);
    }

    private void Load(string sceneName)
    {
        m_loadingScenePath = string.Format(SCENE_PATH, sceneName);
        m_sceneLoading = true;
        // With a scene showing, its exit animation triggers the handover through OnSceneExitOver
        // while the prefab loads. With none, the handover starts now and waits on the load
        // coroutine.
        if (m_curScene != null)
        {
            m_curScene.PlaySceneChangeAnimation(false, OnSceneExitOver);
            m_asyncLoadScene = LoadSceneAsync(m_loadingScenePath);
        }
        else
        {
            m_asyncLoadScene = LoadSceneAsync(m_loadingScenePath);
            OnSceneExitOver();
        }

        m_param["cur_scene"] = sceneName;
        m_param["last_scene"] = m_lastSceneName;
        MsgManager.BroadCast(MsgDef.SceneChangeStart, m_param);
    }

    private Coroutine LoadSceneAsync(string path)
    {
        return UIRootMgr.LoadAsync(path, m_curSceneName, (go) =>
        {
            // The loaded prefab must carry both a SceneBase and a UIWidget; the widget is anchored
            // to the UI root transform, with anchors refreshed on start.
            m_loadingScene = go.GetComponent<SceneBase>();
            m_loadingScene.Init();
            UIWidget rc = go.GetComponent<UIWidget>();
            var root = UIRootMgr.uiRoot;
            rc.updateAnchors = UIRect.AnchorUpdate.OnStart;
            rc.SetAnchor(root.transform);
        });
    }

    private void ClearScene()
    {
        if (m_curScene != null)
        {
            // Destroyed immediately so the old scene is gone before the new one is activated in
            // the same frame; resources are then cleared under the previous scene's name.
            UnityEngine.Object.DestroyImmediate(m_curScene.gameObject);
            m_curScene = null;
        }
        ResourcesMgr.Clear(m_lastSceneName);
    }

    private void OnSceneExitOver()
    {
        StartCoroutine(SceneLoadOver());
    }

    private IEnumerator SceneLoadOver()
    {
        // Yielding a Coroutine waits until the load coroutine has finished, which is when
        // m_loadingScene has been set.
        yield return m_asyncLoadScene;

        ClearScene();

        m_curScene = m_loadingScene;
        m_loadingScene = null;
        m_curScene.gameObject.SetActive(true);
        m_curScene.Open();
        m_asyncLoadScene = null;
        // The scene and callback are captured and the lock released before the delay, so a new
        // load may begin during it.
        var scene = m_curScene;
        var onComplete = m_onLoadSceneComplete;
        m_onLoadSceneComplete = null;
        m_sceneLoading = false;

        yield return new WaitForSeconds(0.2f);
        // If another load started during the 0.2 s wait, the enter animation, the SceneChangeOver
        // broadcast and this callback are all skipped.
        if (m_sceneLoading || m_curScene != scene)
            yield break;
        scene.PlaySceneChangeAnimation(true, null);
        MsgManager.BroadCast(MsgDef.SceneChangeOver, m_param);

        yield return new WaitForEndOfFrame();

        if (onComplete != null)
        {
            onComplete();
        }
    }

    public string GetCurSceneName()
    {
        return m_curSceneName;
    }


    public SceneBase GetCurScene()
    {
        // While a newly loaded scene is not yet swapped in, it is returned in place of the current
        // one.
        return m_loadingScene == null ? m_curScene : m_loadingScene;
    }

    public string GetLastSceneName()
    {
        return m_lastSceneName;
    }

    public SceneType GetLastSceneType()
    {
        return String2Type(m_lastSceneName);
    }

    private SceneType String2Type(string name)
    {
        var type = SceneType.None;
        try
        {
            // A name matching no SceneType, including an empty one, is logged and yields
            // SceneType.None.
            type = (SceneType)System.Enum.Parse(typeof(SceneType), name);
        }
        catch(Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return type;
    }
    
    public T GetCurScene<T>() where T: SceneBase
    {
        return GetCurScene() as T;
    }
}
