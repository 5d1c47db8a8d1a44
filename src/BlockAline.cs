using UnityEngine;
using XLua;

/// <summary>
/// Keeps a block of a vertical list right below the block before it (target), space apart, by the
/// height of target's widget; Refresh places it again after target's size changed.
/// </summary>
[LuaCallCSharp, Hotfix]
public class BlockAline : MonoBehaviour
{
    public Transform target;
    public float space;

    public void Refresh()
    {
        if (target == null)
            return;
        UIWidget[] widgets = target.GetComponents<UIWidget>();
        float height = widgets.Length > 0 ? widgets[0].height : 0f;
        Vector3 pos = transform.localPosition;
        transform.localPosition = new Vector3(pos.x, target.localPosition.y - height - space, pos.z);
    }
}
