using System;
using UnityEngine;
using XLua;

/// <summary>
/// 图集帧动画
/// A frame animation on one UISprite: after dealyTime (or a random part of it when bRandom) the
/// sprite shows the frames fixedSpName + "0", "1", ... for intervalTime each; then it starts again
/// when loop is set, or ends (Over), hides nothing and calls onCompleteCallback and the callback
/// given to Play.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class FrameAnimationAtlasBetter : MonoBehaviour
{
    public Action onCompleteCallback;
    public UISprite uiSprite;
    public bool bRandom;
    public bool loop;
    public float intervalTime = 0.1f;
    public float dealyTime;
    public string fixedSpName = string.Empty;

    /// <summary>
    /// The number of frames in the atlas under fixedSpName.
    /// </summary>
    [SerializeField]
    private int m_frameCount = 1;

    private bool m_running;
    private float m_time;
    private int m_frame;
    private Action m_playCallback;

    public void Init()
    {
        if (uiSprite == null)
        {
            uiSprite = GetComponent<UISprite>();
        }
        Reset();
    }

    public void Play(Action onComplete = null)
    {
        Init();
        m_playCallback = onComplete;
        m_time = -(bRandom ? UnityEngine.Random.Range(0f, dealyTime) : dealyTime);
        m_running = true;
        ShowFrame(0);
    }

    public void Over()
    {
        m_running = false;
        Action callback = m_playCallback;
        m_playCallback = null;
        if (onCompleteCallback != null)
        {
            onCompleteCallback();
        }
        if (callback != null)
        {
            callback();
        }
    }

    public bool IsValide()
    {
        return uiSprite != null || GetComponent<UISprite>() != null;
    }

    /// <summary>
    /// The time of one pass through the frames, without the delay.
    /// </summary>
    public float GetAllTime()
    {
        return Mathf.Max(1, m_frameCount) * intervalTime;
    }

    public bool IsRunning()
    {
        return m_running;
    }

    public void Reset()
    {
        m_running = false;
        m_time = 0f;
        m_frame = 0;
    }

    private void ShowFrame(int frame)
    {
        m_frame = frame;
        if (uiSprite != null)
        {
            uiSprite.spriteName = fixedSpName + frame;
        }
    }

    private void Update()
    {
        if (!m_running)
        {
            return;
        }
        m_time += Time.deltaTime;
        if (m_time < 0f)
        {
            return;
        }
        int frame = (int)(m_time / Mathf.Max(intervalTime, 0.0001f));
        if (frame < Mathf.Max(1, m_frameCount))
        {
            if (frame != m_frame)
            {
                ShowFrame(frame);
            }
            return;
        }
        if (loop)
        {
            m_time -= GetAllTime();
            ShowFrame(0);
            return;
        }
        Over();
    }
}
