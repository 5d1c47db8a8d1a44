using System;
using UnityEngine;
using XLua;

/// <summary>
/// Fades the NGUI widget or panel on its own object in (alpha 0 to 1) or out (1 to 0) over
/// fadeInTime seconds of frame time, then calls onComplete. Play only starts the fade: the end,
/// and so onComplete, always comes in a later frame's Update, never inside Play (SceneManager
/// starts loading the next scene after calling Play and relies on that).
/// </summary>
[LuaCallCSharp, Hotfix]
public class FadeInOutMono : MonoBehaviour
{
    public FadeType fadeType = FadeType.In;
    public float fadeInTime = 0.5f;
    public Action onComplete;

    private bool m_isRunning;
    private float m_passed;
    private int m_playFrame = -1;
    private float m_alpha = 1f;
    private UIRect m_rect;

    public bool isRunning
    {
        get { return m_isRunning; }
    }

    /// <summary>
    /// The faded alpha; setting it writes through to the widget or panel.
    /// </summary>
    public float alpha
    {
        get
        {
            UIRect rect = GetRect();
            return rect != null ? rect.alpha : m_alpha;
        }
        set
        {
            m_alpha = Mathf.Clamp01(value);
            UIRect rect = GetRect();
            if (rect != null)
            {
                rect.alpha = m_alpha;
            }
        }
    }

    /// <summary>
    /// Chooses the direction and shows its starting alpha (In starts hidden, Out starts shown).
    /// </summary>
    public void SetFadeType(FadeType type)
    {
        fadeType = type;
        alpha = FromAlpha();
    }

    /// <summary>
    /// (Re)starts the fade from the start of its direction; a fade already running is restarted.
    /// </summary>
    public void Play()
    {
        if (!enabled)
        {
            enabled = true;
        }
        alpha = FromAlpha();
        m_passed = 0f;
        m_playFrame = Time.frameCount;
        m_isRunning = true;
    }

    private void Update()
    {
        if (!m_isRunning)
        {
            return;
        }
        // The frame that started the fade does not advance it, so the end is at least one frame
        // after Play.
        if (Time.frameCount == m_playFrame)
        {
            return;
        }

        m_passed += Time.deltaTime;
        if (fadeInTime > 0f && m_passed < fadeInTime)
        {
            alpha = Mathf.Lerp(FromAlpha(), ToAlpha(), m_passed / fadeInTime);
            return;
        }

        alpha = ToAlpha();
        m_isRunning = false;
        // Taken before the call, as the callback may set a new one and Play again.
        Action callback = onComplete;
        if (callback != null)
        {
            callback();
        }
    }

    private float FromAlpha()
    {
        return fadeType == FadeType.Out ? 1f : 0f;
    }

    private float ToAlpha()
    {
        return fadeType == FadeType.Out ? 0f : 1f;
    }

    private UIRect GetRect()
    {
        if (m_rect == null)
        {
            m_rect = GetComponent<UIRect>();
        }
        return m_rect;
    }
}
