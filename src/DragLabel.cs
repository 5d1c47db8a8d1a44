/*
 * Passes drag deltas to the DragLabelRoot that ExParentComponet finds in Awake, replacing any
 * value assigned to dragRoot.
 */
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class DragLabel : MonoBehaviour
{
    public DragLabelRoot dragRoot;

    private void Awake()
    {
        dragRoot = transform.ExParentComponet<DragLabelRoot>();
    }

    private void OnDrag(Vector2 delta)
    {
        dragRoot.OnDrag(delta);
    }
}
