using UnityEngine;
using XLua;

/// <summary>
/// Shows one of its children, the current tab, and hides the others; a tab is chosen by index or
/// by name and returned. (TabBtnGroup does the same for buttons, switching their "press" and
/// "normal" looks instead of hiding them.)
/// </summary>
[LuaCallCSharp, Hotfix]
public class TabGroup : MonoBehaviour
{
    private int m_curIndex = -1;
    private Transform m_curTrans;

    public int curIndex { get { return m_curIndex; } }
    public Transform curTabTransform { get { return m_curTrans; } }
    public string curTabName { get { return m_curTrans != null ? m_curTrans.name : string.Empty; } }

    public Transform SetTab(int index)
    {
        // A tab that a blank (placeholder) object lacks is made, named by its index.
        for (int i = transform.childCount; i <= index; i++)
        {
            if (transform.ExChild(i.ToString()) == null)
                break;
        }
        return Select(index >= 0 && index < transform.childCount ? transform.GetChild(index) : null);
    }

    public Transform SetTab(string name)
    {
        Transform tab = null;
        for (int i = 0; i < transform.childCount && tab == null; ++i)
        {
            if (transform.GetChild(i).name == name)
                tab = transform.GetChild(i);
        }
        return Select(tab ?? transform.ExChild(name));
    }

    private Transform Select(Transform tab)
    {
        m_curIndex = -1;
        m_curTrans = null;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            bool current = child == tab;
            if (current)
            {
                m_curIndex = i;
                m_curTrans = child;
            }
            child.gameObject.SetActive(current);
        }
        if (tab == null)
            Debug.LogWarningFormat("[TabGroup] {0} has no such tab", name);
        return m_curTrans;
    }
}
