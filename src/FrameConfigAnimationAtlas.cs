using System;
using UnityEngine;
using XLua;

/// <summary>
/// 配置帧动画
/// A UISprite with several frame clips (items), one playing at a time: Play(index) shows the
/// frames spName + "0", "1", ... of that clip for its intervalTime each, once or in a loop. Like
/// FrameAnimationAtlasBetter, which plays a single clip.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class FrameConfigAnimationAtlas : MonoBehaviour
{
    [Serializable]
    public class FrameAnimationItem
    {
        public string spName = string.Empty;
        public int frameCount = 1;
        public float intervalTime = 0.1f;
        public bool loop;
    }

    public UISprite uiSprite;
    public FrameAnimationItem[] items = new FrameAnimationItem[0];

    private FrameAnimationItem m_cur;
    private float m_time;
    private int m_frame = -1;

    /// <summary>The clip now playing, or -1.</summary>
    public int curIndex { get; private set; } = -1;

    public void Play(int index)
    {
        if (uiSprite == null)
        {
            uiSprite = GetComponent<UISprite>();
        }
        curIndex = index;
        m_cur = index >= 0 && index < items.Length ? items[index] : null;
        m_time = 0f;
        m_frame = -1;
        ShowFrame(0);
    }

    private void ShowFrame(int frame)
    {
        if (m_cur == null || frame == m_frame)
        {
            return;
        }
        m_frame = frame;
        if (uiSprite != null)
        {
            uiSprite.spriteName = m_cur.spName + frame;
        }
    }

    private void Update()
    {
        if (m_cur == null)
        {
            return;
        }
        m_time += Time.deltaTime;
        int count = Mathf.Max(1, m_cur.frameCount);
        int frame = (int)(m_time / Mathf.Max(m_cur.intervalTime, 0.0001f));
        if (frame >= count)
        {
            if (!m_cur.loop)
            {
                m_cur = null;
                return;
            }
            frame %= count;
        }
        ShowFrame(frame);
    }
}
