// Stand-in for NGUI: layout components. UIGrid lays its children out in cells (on a blank
// placeholder it holds one blank item, see Awake); UIScrollView moves
// its panel's content within the clip region (ResetPosition, RestrictWithinBounds); SpringPanel
// eases a panel to a position frame by frame; EnvelopContent sizes a widget around content.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    /// <summary>
    /// A grid on a blank placeholder prefab holds one blank "item", as a prefab's grid holds the
    /// item that its list copies; when the window or scene above handles the clicks of one kind
    /// of list item only, the item has that name (OnClick__p_plot: "plot").
    /// </summary>
    private void Awake()
    {
        if (gameObject.placeholder && transform.childCount == 0)
            transform.Find(BlankItemName());
    }

    private string BlankItemName()
    {
        for (Transform t = transform; t != null; t = t.parent)
        {
            foreach (MonoBehaviour mb in t.GetComponents<MonoBehaviour>())
            {
                var names = new HashSet<string>();
                foreach (MethodInfo m in mb.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (m.Name.StartsWith("OnClick_") && m.Name.Contains("_p_"))
                    {
                        string[] parts = m.Name.Split("_p_");
                        names.Add(parts[parts.Length - 1]);
                    }
                }
                if (names.Count > 0)
                    return names.Count == 1 ? new List<string>(names)[0] : "item";
            }
        }
        return "item";
    }

    private void Start()
    {
        Reposition();
    }

    private List<Transform> GetChildList()
    {
        var list = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
            list.Add(transform.GetChild(i));
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index < list.Count ? list[index] : null;
    }

    /// <summary>Puts the children in cells from the top left, maxPerLine to a line (0: one line).</summary>
    public void Reposition()
    {
        int x = 0, y = 0;
        foreach (Transform t in GetChildList())
        {
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, z)
                : new Vector3(cellWidth * y, -cellHeight * x, z);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
    }
}

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
    }

    public enum DragEffect
    {
        None,
        Momentum,
        MomentumAndSpring,
    }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;

    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    /// <summary>The bounds of the content, in the scroll view's space.</summary>
    public Bounds bounds
    {
        get { return NGUIBounds.Of(transform, transform); }
    }

    private bool canMoveHorizontally
    {
        get { return movement != Movement.Vertical; }
    }

    private bool canMoveVertically
    {
        get { return movement != Movement.Horizontal; }
    }

    public bool shouldMoveVertically
    {
        get
        {
            if (!canMoveVertically)
                return false;
            UIPanel p = panel;
            float y = bounds.size.y;
            if (p.clipping == UIDrawCall.Clipping.SoftClip)
                y += p.clipSoftness.y * 2f;
            return Mathf.RoundToInt(y - p.finalClipRegion.w) > 0;
        }
    }

    /// <summary>Shows the top left of the content.</summary>
    public void ResetPosition()
    {
        SetDragAmount(0f, 0f);
    }

    /// <summary>Scrolls so that the content's left..right (x) and top..bottom (y) fractions show.</summary>
    private void SetDragAmount(float x, float y)
    {
        Bounds b = bounds;
        if (b.min.x == b.max.x || b.min.y == b.max.y)
            return;
        UIPanel p = panel;
        Vector4 clip = p.finalClipRegion;
        float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
        float left = b.min.x + hx, right = b.max.x - hx, bottom = b.min.y + hy, top = b.max.y - hy;
        if (p.clipping == UIDrawCall.Clipping.SoftClip)
        {
            left -= p.clipSoftness.x;
            right += p.clipSoftness.x;
            bottom -= p.clipSoftness.y;
            top += p.clipSoftness.y;
        }
        float ox = Mathf.Lerp(left, right, x);
        float oy = Mathf.Lerp(top, bottom, y);
        MoveRelative(new Vector3(canMoveHorizontally ? clip.x - ox : 0f, canMoveVertically ? clip.y - oy : 0f, 0f));
    }

    /// <summary>Moves the content; the clip region stays where it is on screen.</summary>
    private void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        UIPanel p = panel;
        p.clipOffset = new Vector2(p.clipOffset.x - relative.x, p.clipOffset.y - relative.y);
    }

    /// <summary>Brings content that lies out of the clip region back into it; returns whether it had to.</summary>
    public bool RestrictWithinBounds(bool instant)
    {
        Bounds b = bounds;
        Vector3 constraint = panel.ConstrainOffset(b.min, b.max);
        if (constraint.sqrMagnitude <= 0.1f)
            return false;
        if (!instant && dragEffect == DragEffect.MomentumAndSpring)
        {
            Vector3 pos = transform.localPosition + constraint;
            SpringPanel.Begin(gameObject, new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), pos.z), 8f);
        }
        else
        {
            MoveRelative(constraint);
        }
        return true;
    }

    /// <summary>When the content is taller than the view, springs it so that its bottom shows.</summary>
    public void SpringMoreFocusBottom()
    {
        if (!shouldMoveVertically)
            return;
        UIPanel p = panel;
        Vector4 clip = p.finalClipRegion;
        float bottom = bounds.min.y + clip.w * 0.5f;
        if (p.clipping == UIDrawCall.Clipping.SoftClip)
            bottom -= p.clipSoftness.y;
        Vector3 pos = transform.localPosition;
        pos.y += clip.y - bottom;
        SpringPanel.Begin(gameObject, new Vector3(pos.x, Mathf.Round(pos.y), pos.z), 8f);
    }
}

/// <summary>Moves a panel towards a target position a fraction each frame, keeping its clip region
/// in place on screen, and stops when it gets there.</summary>
public class SpringPanel : MonoBehaviour
{
    private Vector3 m_target;
    private float m_strength;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = NGUIBounds.Find<SpringPanel>(go) ?? go.AddComponent<SpringPanel>();
        sp.m_target = pos;
        sp.m_strength = strength;
        sp.enabled = true;
        return sp;
    }

    private void Update()
    {
        Vector3 before = transform.localPosition;
        float k = 1f - Mathf.Pow(1f - Mathf.Clamp01(m_strength * 0.001f), Mathf.Min(Time.deltaTime, 1f) * 1000f);
        Vector3 after = Vector3.Lerp(before, m_target, k);
        if ((after - m_target).sqrMagnitude < 0.01f)
        {
            after = m_target;
            enabled = false;
        }
        transform.localPosition = after;
        UIPanel p = NGUIBounds.Find<UIPanel>(gameObject);
        if (p != null)
            p.clipOffset = new Vector2(p.clipOffset.x - (after.x - before.x), p.clipOffset.y - (after.y - before.y));
    }
}

/// <summary>Sizes its widget to envelop the widgets under targetRoot, plus padding.</summary>
public class EnvelopContent : MonoBehaviour
{
    public Transform targetRoot;
    public int padLeft;
    public int padRight;
    public int padBottom;
    public int padTop;

    private bool m_started;

    private void Start()
    {
        m_started = true;
        Execute();
    }

    private void OnEnable()
    {
        if (m_started)
            Execute();
    }

    public void Execute()
    {
        UIWidget w = NGUIBounds.Find<UIWidget>(gameObject);
        if (targetRoot == null || w == null || targetRoot.IsChildOf(transform))
            return;
        Bounds b = NGUIBounds.Of(transform.parent, targetRoot);
        float x0 = b.min.x + padLeft, y0 = b.min.y + padBottom;
        w.SetRect(x0, y0, b.max.x + padRight - x0, b.max.y + padTop - y0);
    }
}
