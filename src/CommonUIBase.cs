using UnityEngine;

/// <summary>
/// A HUD panel shared by scenes (a CommonUIDef name, "...UICM"), found and shown through
/// CMUIManager.Find. It is closed and UnInit runs when its object is destroyed.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class CommonUIBase : UIBase
{
    private bool m_open;
    private bool m_destroying;

    public virtual void Open()
    {
        m_open = true;
        gameObject.SetActive(true);
        BindEvents();
    }

    public override void Close()
    {
        base.Close();
        m_open = false;
        if (!m_destroying)
            gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        m_destroying = true;
        if (m_open)
            Close();
        UnInit();
    }
}
