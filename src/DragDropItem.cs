/*
 * Divides each drag delta by a per-axis scale before the base drag handling, so a scale of (2,2)
 * turns a (10,4) delta into (5,2).
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class DragDropItem : UIDragDropItem
{
    public Vector2 scale { get; set; }

    #region 重载父类
    protected override void Start()
    {
        base.Start();
        // An unset scale of zero becomes one, which leaves deltas unchanged.
        if (scale == Vector2.zero)
        {
            scale = Vector2.one;
        }
    }

    protected override void OnDrag(Vector2 delta)
    {
        delta = new Vector2(delta.x / scale.x, delta.y / scale.y);
        base.OnDrag(delta);
    }
    #endregion
}
