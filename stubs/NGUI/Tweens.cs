// Stand-in for NGUI: the tweens (UITweener, TweenAlpha, TweenPosition, TweenRotation), which move
// from 'from' to 'to' over 'duration' in the engine's frames and then disable themselves, and the
// Animated* components that copy an animated value onto the widget beside them each frame.
// TypewriterEffect is only named by the xLua bridges.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;

    /// <summary>How far the tween is, from 0 ('from') to 1 ('to').</summary>
    private float m_factor;
    private float m_direction = 1f;

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    /// <summary>Puts the tween back at its start ('from' when playing forward).</summary>
    public void ResetToBeginning()
    {
        m_factor = m_direction > 0f ? 0f : 1f;
        OnUpdate(m_factor);
    }

    private void Play(bool forward)
    {
        m_direction = forward ? 1f : -1f;
        enabled = true;
    }

    private void Start()
    {
        OnUpdate(m_factor);
    }

    private void Update()
    {
        m_factor = Mathf.Clamp01(m_factor + (duration > 0f ? Time.deltaTime / duration * m_direction : m_direction));
        OnUpdate(m_factor);
        if (m_direction > 0f ? m_factor >= 1f : m_factor <= 0f)
            enabled = false;
    }

    /// <summary>Sets the tweened value for the factor.</summary>
    protected abstract void OnUpdate(float factor);
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    /// <summary>Sets the alpha of the widget or panel on this object (or else the first under it).</summary>
    protected override void OnUpdate(float factor)
    {
        UIRect rect = NGUIBounds.Find<UIRect>(gameObject) ?? GetComponentInChildren<UIRect>();
        if (rect != null)
            rect.alpha = Mathf.Lerp(from, to, factor);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localPosition = Vector3.Lerp(from, to, factor);
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, factor));
    }
}

/// <summary>Copies alpha onto the widget and panel on this object each frame.</summary>
public class AnimatedAlpha : MonoBehaviour
{
    public float alpha = 1f;

    private void LateUpdate()
    {
        UIWidget w = NGUIBounds.Find<UIWidget>(gameObject);
        if (w != null)
            w.alpha = alpha;
        UIPanel p = NGUIBounds.Find<UIPanel>(gameObject);
        if (p != null)
            p.alpha = alpha;
    }
}

/// <summary>Copies color onto the widget on this object each frame.</summary>
public class AnimatedColor : MonoBehaviour
{
    public Color color = Color.white;

    private void LateUpdate()
    {
        UIWidget w = NGUIBounds.Find<UIWidget>(gameObject);
        if (w != null)
            w.color = color;
    }
}

/// <summary>Copies width and height onto the widget on this object each frame.</summary>
public class AnimatedWidget : MonoBehaviour
{
    public float width = 1f;
    public float height = 1f;

    private void LateUpdate()
    {
        UIWidget w = NGUIBounds.Find<UIWidget>(gameObject);
        if (w != null)
        {
            w.width = Mathf.RoundToInt(width);
            w.height = Mathf.RoundToInt(height);
        }
    }
}

public class TypewriterEffect : MonoBehaviour
{
}
