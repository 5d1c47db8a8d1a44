/*
 * Runs one tutorial guide at a time, polling the registered guides every tenth frame and starting
 * one that reports it is ready. InitUll builds the registry by creating an instance of the class
 * named after each GuideType value, skipping None and any value GuideModel does not allow.
 * curGuide holds the running guide. EndCurGuide and SkinAllGuide record guides as finished in
 * player data and drop them from the registry, so Update never starts them again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class GuideManager : GlobalMonoSingleton<GuideManager>
{
    #region Field
    /// <summary>
    /// 所有引导
    /// </summary>
    Dictionary<GuideType, GuideBase> m_guideDic;
    /// <summary>
    /// 当前引导
    /// </summary>
    GuideBase curGuide
    {
        get;
        set;
    }
    /// <summary>
    /// 当前引导类型
    /// </summary>
    public GuideType curGuideType
    {
        get
        {
            // With no guide running this yields the GuideType value 0; IsGuiding compares the
            // result against None.
            return (GuideType)(curGuide == null ? 0 : (int)curGuide.GetGuideType());
        }
    }
    #endregion

    #region Private Method

    protected override void Init()
    {
        base.Init();
        InitUll();
    }

    private void Update()
    {
        // Polling every tenth frame reduces how often CanGuide is called on each guide.
        if (Time.frameCount % 10 != 0)
            return;
        foreach (var elem in m_guideDic)
        {
            var type = elem.Key;
            var guide = elem.Value;
            if (guide.CanGuide())
            {
                // StartGuide refuses while a guide runs, so once one starts, later ready guides in
                // the pass are turned away until it ends.
                StartGuide(type);
            }
        }
    }
    #endregion

    #region Pubilc Method
    /// <summary>
    /// 初始化
    /// </summary>
    public void InitUll()
    {
        curGuide = null;
        m_guideDic = new Dictionary<GuideType, GuideBase>();
        Array allTypes = Enum.GetValues(typeof(GuideType));
        foreach (GuideType type in allTypes)
        {
            if (type == GuideType.None || !GuideModel.CheckCanGuide(type))
                continue;
            // Type.GetType with a bare name looks in the calling assembly and mscorlib, so each
            // guide class must be named exactly like its enum value. Unmatched names and
            // non-GuideBase types are skipped silently.
            Type t = Type.GetType(type.ToString());
            if (t == null)
                continue;
            GuideBase guide = Activator.CreateInstance(t) as GuideBase;
            if (guide == null)
                continue;
            m_guideDic.Add(type, guide as GuideBase);
        }
    }
    /// <summary>
    /// 启动指定引导
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    bool StartGuide(GuideType type)
    {
        if (!m_guideDic.ContainsKey(type))
            return false;

        //有引导正在进行中标记
        if (IsGuiding())
            return false;

        curGuide = m_guideDic[type];
        curGuide.Start();

        return true;
    }
    /// <summary>
    /// 下一步骤
    /// </summary>
    public void NextStep()
    {
        if (curGuide != null)
            curGuide.NextStep();
    }
    /// <summary>
    /// 结束当前引导
    /// </summary>
    public void EndCurGuide()
    {
        if (curGuide != null)
        {
            EndGuide(curGuide.GetGuideType());
            // Cleared only after EndGuide, which needs curGuide's type.
            curGuide = null;
        }
    }
    /// <summary>
    /// 引导结束
    /// </summary>
    /// <param name="type"></param>
    void EndGuide(GuideType type)
    {
        // Recording completion and removing the entry keeps Update from restarting this guide.
        Singleton<PlayerData>.Instance.guideData.SetGuideOver(type);
        m_guideDic.Remove(type);
    }
    /// <summary>
    /// 当前是否正在引导
    /// </summary>
    /// <returns></returns>
    public bool IsGuiding()
    {
        return curGuideType != GuideType.None;
    }

    public void ResetCurGuide()
    {
        // Unlike EndCurGuide, this leaves the guide registered and unrecorded, so Update can start
        // it again once CanGuide is true.
        curGuide = null;
    }

    #endregion

    public void SkinAllGuide()
    {
        if (LoginModel.IsLogin())
        {
            // Keys are copied first because EndGuide removes entries, which would break
            // enumeration of the live dictionary.
            var typelist = new List<GuideType>(m_guideDic.Keys);

            foreach (var t in typelist)
            {
                // Each remaining guide is reported finished through GuideModel and then ended
                // locally.
                GuideModel.GuideFinishReq(t);
                EndGuide(t);
            }

            WindowManager.Instance.CloseWindow(WindowDef.GuideUI);
        }
    }
}
