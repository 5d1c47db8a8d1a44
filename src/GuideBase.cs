using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 引导基类
/// One in-game tutorial. GuideManager makes one of each GuideType whose name is the name of a
/// subclass, polls CanGuide, calls Start when it begins and NextStep as the player goes on; the
/// guide ends itself through GuideManager.EndCurGuide.
/// A guide is a list of steps. Each step points at one node of one screen (a scene or a window,
/// by its SceneType/WindowDef name): GuideUI covers the screen but for that node, and a tap on the
/// node does what the screen does with it, then what the step adds, then moves the guide on.
/// After the last step the server is told the guide is finished (GuideFinish).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public abstract class GuideBase
{
    /// <summary>
    /// One step: the screen it is shown on, the node it points at, and what a tap on the node does
    /// besides the screen's own handler.
    /// </summary>
    protected class GuideStep
    {
        public string screen;
        public Func<Transform> target;
        public Action onClick;
        public Action onShow;
    }

    /// <summary>
    /// The step the guide is at: 0 after Start, one more at each NextStep; -1 before it starts.
    /// </summary>
    protected int m_curStep = -1;

    protected List<GuideStep> m_steps = new List<GuideStep>();

    /// <summary>
    /// 引导类型
    /// </summary>
    public abstract GuideType GetGuideType();

    /// <summary>
    /// Whether the guide can begin now: it is not finished yet, the player is on the screen of its
    /// first step, and what the guide teaches can be done (CheckCondition).
    /// </summary>
    public virtual bool CanGuide()
    {
        return GuideModel.CheckCanGuide(GetGuideType()) && m_steps.Count > 0 && IsOnScreen(m_steps[0].screen) && CheckCondition();
    }

    /// <summary>
    /// What the guide needs besides its screen (a food to pack, a friend on a visit...).
    /// </summary>
    protected virtual bool CheckCondition()
    {
        return true;
    }

    protected void AddStep(string screen, Func<Transform> target, Action onClick = null, Action onShow = null)
    {
        m_steps.Add(new GuideStep { screen = screen, target = target, onClick = onClick, onShow = onShow });
    }

    protected void AddStep(SceneType scene, Func<Transform> target, Action onClick = null, Action onShow = null)
    {
        AddStep(scene.ToString(), target, onClick, onShow);
    }

    protected void AddStep(WindowDef window, Func<Transform> target, Action onClick = null, Action onShow = null)
    {
        AddStep(window.ToString(), target, onClick, onShow);
    }

    /// <summary>
    /// A node of the current scene by name (anywhere below it).
    /// </summary>
    protected static Transform SceneNode(string name)
    {
        SceneBase scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
        return scene == null ? null : scene.transform.ExChild(name, true);
    }

    /// <summary>
    /// A node of an open window by name (anywhere below it).
    /// </summary>
    protected static Transform WindowNode(WindowDef window, string name)
    {
        GameObject obj = GlobalMonoSingleton<WindowManager>.Instance.GetWindow(window.ToString());
        return obj == null ? null : obj.transform.ExChild(name, true);
    }

    protected static T CurScene<T>() where T : SceneBase
    {
        return GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<T>();
    }

    /// <summary>
    /// Whether the scene of that name is shown (loaded, not still coming in) or the window of that
    /// name is open.
    /// </summary>
    protected static bool IsOnScreen(string screen)
    {
        SceneBase scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
        if (scene != null && scene.gameObject.activeInHierarchy && GlobalMonoSingleton<SceneManager>.Instance.GetCurSceneName() == screen)
        {
            return true;
        }
        return GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(screen);
    }

    /// <summary>
    /// 开始引导
    /// </summary>
    public virtual void Start()
    {
        m_curStep = 0;
        MsgManager.AddListner(MsgDef.SceneChangeOver, OnSceneChangeOver);
        ShowStep();
    }

    /// <summary>
    /// 下一步骤
    /// </summary>
    public virtual void NextStep()
    {
        m_curStep++;
        if (m_curStep >= m_steps.Count)
        {
            Finish();
            return;
        }
        ShowStep();
    }

    /// <summary>
    /// The node the current step points at, while its screen is shown and the node is active.
    /// </summary>
    public Transform GetStepTarget()
    {
        if (m_curStep < 0 || m_curStep >= m_steps.Count || !GuideModel.CheckCanGuide(GetGuideType()) || !IsOnScreen(m_steps[m_curStep].screen))
        {
            return null;
        }
        Transform target = null;
        try
        {
            target = m_steps[m_curStep].target();
        }
        catch (Exception e)
        {
            Debug.LogWarning("[Guide] " + GetGuideType() + " step " + m_curStep + ": " + e.Message);
        }
        return target != null && target.gameObject.activeInHierarchy ? target : null;
    }

    /// <summary>
    /// The player tapped the node of the current step.
    /// </summary>
    public void OnClickTarget()
    {
        int step = m_curStep;
        if (m_steps[step].onClick != null)
        {
            m_steps[step].onClick();
        }
        if (step == m_curStep)
        {
            GlobalMonoSingleton<GuideManager>.Instance.NextStep();
        }
    }

    /// <summary>
    /// Shows the current step: GuideUI opens (again, after a scene change hid it) and points at
    /// the step's node once its screen is there.
    /// </summary>
    protected void ShowStep()
    {
        // A guide skipped or finished from elsewhere (the debug menu's skip) shows nothing more.
        if (!GuideModel.CheckCanGuide(GetGuideType()))
        {
            MsgManager.RemoveListen(MsgDef.SceneChangeOver, OnSceneChangeOver);
            return;
        }
        GuideUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
        if (ui != null)
        {
            ui.SetGuide(this);
        }
        if (m_steps[m_curStep].onShow != null && IsOnScreen(m_steps[m_curStep].screen))
        {
            m_steps[m_curStep].onShow();
        }
    }

    private void OnSceneChangeOver(Hashtable param)
    {
        if (m_curStep >= 0 && m_curStep < m_steps.Count)
        {
            ShowStep();
        }
    }

    /// <summary>
    /// 引导完成: tells the server, closes the mask and ends the guide.
    /// </summary>
    protected virtual void Finish()
    {
        MsgManager.RemoveListen(MsgDef.SceneChangeOver, OnSceneChangeOver);
        GuideModel.GuideFinishReq(GetGuideType());
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.GuideUI);
        GlobalMonoSingleton<GuideManager>.Instance.EndCurGuide();
    }
}
