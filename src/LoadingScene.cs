/*
 * Drives the loading scene. Init queues the force-update, resource-update and network tasks, and
 * Open starts the first. Each task reports through three delegates set by NextTask. Update moves
 * the shown bar one percent per frame toward the reported target, and reaching 100 dequeues the
 * next task. When the queue is empty, LoadOver loads the Lua main entry and reinitialises
 * resources, config, language and shield words, then loads the login scene.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 游戏资源加载场景
/// 1.应用包大小、资源版本检查更新
/// 2.热更新代码，更新游戏场景资源
/// 3.进入正式游戏场景
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class LoadingScene : SceneBase 
{
    UILabel m_progressLb;
    private Transform m_gamePlayTips;//玩法提示

    private Transform m_loadingLb;

    private int m_curProgress = 0;
    private int m_progressTarget = 0;

    /// <summary>
    /// Tasks run in the order they are enqueued; each is dequeued once and not reused.
    /// </summary>
    private Queue<ILoadingTask> m_taskQueue = new Queue<ILoadingTask>();
    private ILoadingTask m_curTask = null;

    public override void Init()
    {
        base.Init();

        m_progressLb = GetNode("progress_lb").GetComponet<UILabel>();
        m_gamePlayTips = GetNode("game_play_tips_lb");

        m_loadingLb = GetNode("loading_label");


        DOTween.Clear(true);
        LanguageModel.LoadLanguage(AppSettingModel.language);//为全局热更模块加载语言

        RegisterTask();
    }

    public override void Open()
    {
        base.Open();

        GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();
        Refresh();

        NextTask();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        m_gamePlayTips.ExSetLocalLabel(GamePlayTipsModel.RandomTips());
        transform.ExChild("client_version").ExSetLabel(Singleton<AppConfig>.Instance.versionName);


        // 调用所有当前子节点国际化
        List<LocalizationLabel> labels = transform.ExAllComponet<LocalizationLabel>();
        for (int i = 0; i < labels.Count; i++)
        {
            labels[i].Refresh();
        }
    }


    private void RegisterTask()
    {
        m_taskQueue.Enqueue(new ForceUpdateTask());//强更
        m_taskQueue.Enqueue(new ABUpdateTask());//更新资源
        m_taskQueue.Enqueue(new NetTask());//获取网络数据
    }

    void NextTask()
    {
        if (m_taskQueue.Count == 0)
        {
            StartCoroutine(LoadOver());
        }
        else
        {
            // Progress is reset before the new task's delegates are set, so the previous task's
            // 100 cannot trigger NextTask again.
            ResetProgress();
            m_curTask = m_taskQueue.Dequeue();
            m_curTask.OnSkipTask = SkipTask;
            m_curTask.OnProgress = SetProgressBar;
            m_curTask.OnSetLoadingLb = SetLoadingLb;
            StartCoroutine(m_curTask.StartTask());
        }
    }

    private IEnumerator LoadOver()
    {
        GlobalMonoSingleton<XLuaManager>.Instance.LoadMain();

        ResourcesMgr.ClearAll();
        ConfigManager.Init();

        LanguageModel.LoadLanguage(AppSettingModel.language, true);

        //屏蔽词初始化
        ShieldWord.Init(true);

        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoginScene);

        yield break;
    }

    protected override void Update()
    {
        base.Update();

        //进度条算法（模拟加载）
        if (m_curProgress < m_progressTarget)
        {
            m_curProgress++;
            m_curProgress = Mathf.Clamp(m_curProgress, 0, m_progressTarget);
            m_progressLb.text = m_curProgress.ToString() + "%";

            if (m_curProgress >= 100)
            {
                NextTask();
            }
        }
    }

    /// <summary>
    /// 设置进度条百分比数值
    /// </summary>
    /// <param name="value"></param>
    private void SetProgressBar(int value)
    {
        // Out-of-range reports are clamped, so 120 becomes 100 and -5 becomes 0.
        value = Mathf.Clamp(value, 0, 100);
        m_progressTarget = value;
    }

    /// <summary>
    /// 进度重置
    /// </summary>
    private void ResetProgress()
    {
        m_curProgress = 0;
        m_progressTarget = 0;
    }

    /// <summary>
    /// 获取进度条
    /// </summary>
    /// <returns></returns>
    public float GetProgressBar()
    {
        // Returns the target, not the value currently shown.
        return m_progressTarget;
    }

    /// <summary>
    /// 当前用户的 加载 信息描述
    /// </summary>
    /// <param name="str"></param>
    private void SetLoadingLb(string str)
    {
        m_loadingLb.ExSetLabel(str);
    }

    private void SkipTask()
    {
        // Sets the bar to 99 and the target to 100, so the next Update step reaches 100 and starts
        // the next task without climbing from 0.
        m_curProgress = 99;
        m_progressTarget = 100;
    }
}
