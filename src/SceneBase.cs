using System;
using UnityEngine;

/// <summary>
/// A whole screen. SceneManager loads its prefab under the UI root and calls Init, then Open once
/// it replaces the scene before, with PlaySceneChangeAnimation around the swap. When the scene
/// object is destroyed it is closed and UnInit runs.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SceneBase : UIBase
{
    private bool m_open;

    public virtual void Open()
    {
        m_open = true;
        BindEvents();
    }

    public override void Close()
    {
        base.Close();
        m_open = false;
    }

    /// <summary>Covers the screen (active false, then onFinish) or uncovers it (active true).</summary>
    public void PlaySceneChangeAnimation(bool active, Action onFinish)
    {
        SceneChangeAnimation.Play(active, onFinish);
    }

    protected void PlaySceneChangeMusic()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("scene_change");
    }

    void OnDestroy()
    {
        if (m_open)
            Close();
        UnInit();
    }
}
