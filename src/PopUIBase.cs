using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// A pop-up window. WindowManager loads its prefab, calls SetWindowDef, SetDestoryEvent and Init
/// once, then OpenNormal (open with the open sound) or OpenDirect each time it is shown; Close
/// hides it and runs onCloseEvent once. UnInit runs when the window object is destroyed.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class PopUIBase : UIBase
{
    /// <summary>Runs once when the window closes, then is cleared.</summary>
    public Action onCloseEvent;

    private string m_windowDef;
    private Action<string> m_destroyEvent;
    private UIPanel m_panel;

    public void SetWindowDef(string windowDef)
    {
        m_windowDef = windowDef;
    }

    public void SetDestoryEvent(Action<string> destroyEvent)
    {
        m_destroyEvent = destroyEvent;
    }

    public override void Init()
    {
        base.Init();
        // A window draws through the panel at its root; WindowManager gives it its depth.
        m_panel = GetComponent<UIPanel>();
        AppDetech.OnActiveBackground += OnAppActive;
    }

    void OpenNormal(object[] param)
    {
        Open(param);
        PlayOpenMusic(true);
    }

    void OpenDirect(object[] param)
    {
        Open(param);
    }

    public virtual void Open(params object[] param)
    {
        BindEvents();
        Open();
    }

    /// <summary>For windows that take no parameters; Open(param) calls it.</summary>
    public virtual void Open()
    {
    }

    public override void Close()
    {
        base.Close();
        PlayOpenMusic(false);
        gameObject.SetActive(false);
        Action onClose = onCloseEvent;
        onCloseEvent = null;
        if (onClose != null)
            onClose();
    }

    public int GetDepth()
    {
        return m_panel != null ? m_panel.depth : 0;
    }

    /// <summary>The sound of the window opening (bOpen) or closing.</summary>
    protected virtual void PlayOpenMusic(bool bOpen = true)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon(bOpen ? "window_open" : "window_close");
    }

    /// <summary>Pops the node up: it grows from a little smaller to its size.</summary>
    public void PlayPopAnimation(Transform trans)
    {
        if (trans == null)
            return;
        KillPopAnimation(trans);
        trans.localScale = Vector3.one * 0.8f;
        trans.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack);
    }

    public void KillPopAnimation(Transform trans)
    {
        if (trans == null)
            return;
        trans.DOKill();
        trans.localScale = Vector3.one;
    }

    private void OnAppActive(bool active)
    {
        if (gameObject.activeSelf)
            ActiveBackground(active);
    }

    void OnDestroy()
    {
        AppDetech.OnActiveBackground -= OnAppActive;
        if (m_destroyEvent != null)
            m_destroyEvent(m_windowDef);
        else
            UnInit();
    }
}
