/*
 * Keeps this object's world position on a target transform, copying it at once in DoPointAt and
 * again every frame in Update.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class PointAtTran:MonoBehaviour
{
    private Transform m_targetTran;
    public void DoPointAt(Transform trans)
    {
        m_targetTran = trans;
        Refresh();
    }
    private void Update()
    {
        Refresh();
    }
    
    public void Refresh()
    {
        // With no target nothing moves, and the position is only written when it differs.
        if (m_targetTran != null && transform.position != m_targetTran.position)
        {
            transform.position = m_targetTran.position;
        }
    }
}
