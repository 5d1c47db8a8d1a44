using XLua;

/// <summary>
/// 引导基类
/// One in-game tutorial. GuideManager makes one of each GuideType whose name is the name of a
/// subclass, polls CanGuide, calls Start when it begins and NextStep as the player goes on; the
/// guide ends itself through GuideManager.EndCurGuide.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public abstract class GuideBase
{
    /// <summary>
    /// The step the guide is at: 0 after Start, one more at each NextStep; -1 before it starts.
    /// </summary>
    protected int m_curStep = -1;

    /// <summary>
    /// 引导类型
    /// </summary>
    public abstract GuideType GetGuideType();

    /// <summary>
    /// Whether the guide can begin now.
    /// </summary>
    public abstract bool CanGuide();

    /// <summary>
    /// 开始引导
    /// </summary>
    public virtual void Start()
    {
        m_curStep = 0;
    }

    /// <summary>
    /// 下一步骤
    /// </summary>
    public virtual void NextStep()
    {
        m_curStep++;
    }
}
