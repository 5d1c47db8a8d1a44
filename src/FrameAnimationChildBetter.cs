using System;
using UnityEngine;
using XLua;

/// <summary>
/// 子节点帧动画
/// A frame animation whose frames are the node's children: Play shows them one at a time, for
/// intervalTime each, calling onStepCallback at every frame, then hides the last one and calls
/// onCompleteCallback. A node without children plays one empty frame.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class FrameAnimationChildBetter : MonoBehaviour
{
    public Action onCompleteCallback;
    public Action onStepCallback;
    public float intervalTime = 0.1f;

    private bool m_running;
    private float m_time;
    private int m_frame;

    public void Play()
    {
        m_running = true;
        m_time = 0f;
        ShowFrame(0);
    }

    /// <summary>
    /// Draws every frame at that depth.
    /// </summary>
    public void SetDepth(int depth)
    {
        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
        {
            widget.depth = depth;
        }
    }

    public bool IsRunning()
    {
        return m_running;
    }

    private int FrameCount()
    {
        return Mathf.Max(1, transform.childCount);
    }

    private void ShowFrame(int frame)
    {
        m_frame = frame;
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(i == frame);
        }
        if (onStepCallback != null)
        {
            onStepCallback();
        }
    }

    private void Update()
    {
        if (!m_running)
        {
            return;
        }
        m_time += Time.deltaTime;
        int frame = (int)(m_time / Mathf.Max(intervalTime, 0.0001f));
        if (frame < FrameCount())
        {
            if (frame != m_frame)
            {
                ShowFrame(frame);
            }
            return;
        }
        m_running = false;
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(false);
        }
        if (onCompleteCallback != null)
        {
            onCompleteCallback();
        }
    }
}
