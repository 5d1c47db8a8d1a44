// Stand-in for NGUI: UIRect, UIWidget and the widgets the game uses (UISprite, UILabel, UITexture),
// UIPanel with its clip region, UIDrawCall.Clipping, UIRoot and BetterList. Nothing is drawn:
// widgets keep what is set on them (text, sprite name, texture, size, pivot, depth, colour, alpha).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public enum AnchorUpdate
    {
        OnEnable,
        OnUpdate,
        OnStart,
    }

    public AnchorUpdate updateAnchors = AnchorUpdate.OnUpdate;

    /// <summary>The object this rect is anchored to (null: not anchored), and the four offsets.</summary>
    internal Transform anchorTarget;
    internal int anchorLeft, anchorBottom, anchorRight, anchorTop;

    public abstract float alpha { get; set; }

    /// <summary>Anchors all four sides to the transform with no offsets.</summary>
    public void SetAnchor(Transform t)
    {
        SetAnchor(t != null ? t.gameObject : null, 0, 0, 0, 0);
    }

    /// <summary>Anchors all four sides to the object (null clears the anchors), then applies them.</summary>
    public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
    {
        anchorTarget = go != null ? go.transform : null;
        anchorLeft = left;
        anchorBottom = bottom;
        anchorRight = right;
        anchorTop = top;
        if (anchorTarget != null)
            ApplyAnchors();
    }

    internal virtual void ApplyAnchors()
    {
    }
}

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    public Pivot pivot = Pivot.Center;
    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;

    public override float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }

    public Vector2 localSize
    {
        get { return new Vector2(width, height); }
    }

    /// <summary>Where the pivot sits in the rect: (0,0) bottom left, (1,1) top right.</summary>
    internal Vector2 pivotOffset
    {
        get
        {
            int p = (int)pivot;
            return new Vector2(p % 3 * 0.5f, 1f - p / 3 * 0.5f);
        }
    }

    /// <summary>The four corners (bottom left, top left, top right, bottom right) in world space.</summary>
    internal Vector3[] worldCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * width, y0 = -po.y * height, x1 = x0 + width, y1 = y0 + height;
            Transform t = transform;
            return new[]
            {
                t.TransformPoint(new Vector3(x0, y0)), t.TransformPoint(new Vector3(x0, y1)),
                t.TransformPoint(new Vector3(x1, y1)), t.TransformPoint(new Vector3(x1, y0)),
            };
        }
    }

    /// <summary>Places and sizes the widget to cover the rect, given in its parent's space.</summary>
    internal void SetRect(float x, float y, float w, float h)
    {
        Vector2 po = pivotOffset;
        width = Mathf.RoundToInt(w);
        height = Mathf.RoundToInt(h);
        Vector3 pos = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(x + w * po.x), Mathf.Round(y + h * po.y), pos.z);
    }

    internal override void ApplyAnchors()
    {
        UIWidget target = NGUIBounds.Find<UIWidget>(anchorTarget.gameObject);
        if (target == null)
            return;
        Bounds b = NGUIBounds.Of(transform.parent, new[] { target });
        SetRect(b.min.x + anchorLeft, b.min.y + anchorBottom, b.size.x - anchorLeft + anchorRight, b.size.y - anchorBottom + anchorTop);
    }
}

public class UISprite : UIWidget
{
    public string spriteName;
}

public class UILabel : UIWidget
{
    private string m_text = "";

    public string text
    {
        get { return m_text; }
        set { m_text = value ?? ""; }
    }
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        SoftClip = 3,
    }
}

public class UIPanel : UIRect
{
    private float m_alpha = 1f;

    public int depth;
    public int sortingOrder;
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector2 clipSoftness;

    /// <summary>The clip rect (centre x, y, width, height) in the panel's space, before clipOffset.</summary>
    public Vector4 baseClipRegion;
    public Vector2 clipOffset;

    public override float alpha
    {
        get { return m_alpha; }
        set { m_alpha = Mathf.Clamp01(value); }
    }

    public Vector2 GetViewSize()
    {
        if (clipping != UIDrawCall.Clipping.None)
            return new Vector2(baseClipRegion.z, baseClipRegion.w);
        return new Vector2(Screen.width, Screen.height);
    }

    /// <summary>The visible rect (centre x, y, width, height) in the panel's space.</summary>
    public Vector4 finalClipRegion
    {
        get
        {
            Vector2 size = GetViewSize();
            if (clipping != UIDrawCall.Clipping.None)
                return new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y, size.x, size.y);
            return new Vector4(0f, 0f, size.x, size.y);
        }
    }

    /// <summary>How far content spanning min..max must move to lie within the visible rect.</summary>
    internal Vector2 ConstrainOffset(Vector3 min, Vector3 max)
    {
        Vector4 cr = finalClipRegion;
        Vector2 areaMin = new Vector2(cr.x - cr.z * 0.5f, cr.y - cr.w * 0.5f);
        Vector2 areaMax = new Vector2(cr.x + cr.z * 0.5f, cr.y + cr.w * 0.5f);
        if (clipping == UIDrawCall.Clipping.SoftClip)
        {
            areaMin += clipSoftness;
            areaMax -= clipSoftness;
        }
        return new Vector2(Constrain(min.x, max.x, areaMin.x, areaMax.x), Constrain(min.y, max.y, areaMin.y, areaMax.y));
    }

    private static float Constrain(float min, float max, float areaMin, float areaMax)
    {
        // Content larger than the area may move within it as far as the area lets it show its ends.
        float extra = (max - min) - (areaMax - areaMin);
        if (extra > 0f)
        {
            areaMin -= extra;
            areaMax += extra;
        }
        float offset = 0f;
        if (min < areaMin)
            offset += areaMin - min;
        if (max > areaMax)
            offset -= max - areaMax;
        return offset;
    }
}

public class UIRoot : MonoBehaviour
{
}

public class BetterList<T>
{
}

/// <summary>Widget bounds as NGUI computes them for layout (not an NGUI type).</summary>
internal static class NGUIBounds
{
    /// <summary>A component already on the object (never adds one, even on a placeholder).</summary>
    public static T Find<T>(GameObject go) where T : Component
    {
        T[] found = go.GetComponents<T>();
        return found.Length > 0 ? found[0] : null;
    }

    /// <summary>The bounds of the enabled widgets under content, in relativeTo's space.</summary>
    public static Bounds Of(Transform relativeTo, Transform content)
    {
        return Of(relativeTo, content.GetComponentsInChildren<UIWidget>());
    }

    public static Bounds Of(Transform relativeTo, UIWidget[] widgets)
    {
        Bounds b = new Bounds();
        bool any = false;
        foreach (UIWidget w in widgets)
        {
            if (!w.enabled)
                continue;
            foreach (Vector3 corner in w.worldCorners)
            {
                Vector3 p = relativeTo != null ? relativeTo.InverseTransformPoint(corner) : corner;
                if (any)
                    b.Encapsulate(p);
                else
                    b = new Bounds(p, Vector3.zero);
                any = true;
            }
        }
        return b;
    }
}
