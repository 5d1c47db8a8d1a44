using UnityEngine;
using XLua;

/// <summary>
/// Scales a full-screen scene up so that its largest widget, maxWidget, covers a screen that is
/// bigger than it (in NGUI units).
/// </summary>
[LuaCallCSharp, Hotfix]
public class FullSceneUIAdaptor : MonoBehaviour
{
    public UIWidget maxWidget;

    void Start()
    {
        if (maxWidget == null || maxWidget.width <= 0 || maxWidget.height <= 0)
            return;
        Vector2 screen = AppSettingModel.NGUIRealSize;
        float scale = Mathf.Max(screen.x / maxWidget.width, screen.y / maxWidget.height);
        if (scale > 1f)
            transform.localScale = Vector3.one * scale;
    }
}
