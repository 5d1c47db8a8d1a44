using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 精灵帧动画状态
/// A sprite state that shows its own frame animation (a child of the sprite carrying a
/// FrameAnimationAtlasBetter): entering shows that child and plays the clip in a loop, leaving stops
/// it and hides the child again. A state can enter only while enabled.
/// </summary>
[LuaCallCSharp, Hotfix]
public abstract class SpriteFrameAni : IState<SpriteAct>
{
    protected FrameAnimationAtlasBetter data;

    public SpriteFrameAni(FrameAnimationAtlasBetter data)
    {
        this.data = data;
        enable = true;
    }

    public bool enable { get; set; }

    public abstract SpriteAct state { get; }

    /// <summary>Whether the clip is still playing (a clip that does not loop stops by itself).</summary>
    public bool IsPlaying
    {
        get { return data != null && data.IsRunning(); }
    }

    public virtual void OnTick()
    {
    }

    public virtual void PreEnter(Hashtable param)
    {
    }

    public virtual bool CanEnter(Hashtable param)
    {
        return enable;
    }

    public virtual void OnEnter(Hashtable param)
    {
        if (data == null)
        {
            return;
        }
        data.gameObject.SetActive(true);
        data.loop = true;
        data.Play();
    }

    public virtual void PreExit()
    {
    }

    public virtual bool CanExit()
    {
        return true;
    }

    public virtual void OnExit()
    {
        if (data == null)
        {
            return;
        }
        data.Reset();
        data.gameObject.SetActive(false);
    }
}
