using UnityEngine;
using XLua;

/// <summary>
/// Sizes a background widget to its content widget (a label whose text changed) plus padding on
/// each side. On a label, the background is its child "bg"; elsewhere this node is the background
/// of the widget above it.
/// </summary>
[LuaCallCSharp, Hotfix]
public class ContentResizeBg : MonoBehaviour
{
    public UIWidget content;
    public UIWidget bg;
    public Vector2 padding = new Vector2(20f, 20f);

    public void Refresh()
    {
        UIWidget own = First(transform);
        bool onLabel = own is UILabel;
        UIWidget c = content != null ? content : onLabel ? own : First(transform.parent);
        UIWidget b = bg != null ? bg : onLabel ? First(Child(transform, "bg")) : own;
        if (c == null || b == null || c == b)
            return;
        b.width = Mathf.RoundToInt(c.width + padding.x * 2f);
        b.height = Mathf.RoundToInt(c.height + padding.y * 2f);
    }

    private static Transform Child(Transform t, string name)
    {
        for (int i = 0; i < t.childCount; i++)
        {
            if (t.GetChild(i).name == name)
                return t.GetChild(i);
        }
        return null;
    }

    private static UIWidget First(Transform t)
    {
        UIWidget[] widgets = t == null ? new UIWidget[0] : t.GetComponents<UIWidget>();
        return widgets.Length > 0 ? widgets[0] : null;
    }
}
