/*
 * Relays drag and press events to a DragMono. It uses the serialized one, or else the one that
 * ExParentComponet finds on Start, which also runs in edit mode.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
[ExecuteInEditMode]
public class DragItemMono : MonoBehaviour
{
    [SerializeField]
    private DragMono m_dragMono;

    private void Start()
    {
        if (m_dragMono == null)
        {
            m_dragMono = transform.ExParentComponet<DragMono>();
        }
    }

    public void OnDrag(Vector2 delta)
    {
        // Events are dropped when no DragMono was found.
        if (m_dragMono != null)
        {
            m_dragMono.OnDrag(delta);
        }
    }

    public void OnPress(bool bPress)
    {
        if (m_dragMono != null)
        {
            m_dragMono.OnPress(bPress);
        }
    }
}
