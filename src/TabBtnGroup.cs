/*
 * Marks one child tab as selected, by name or by index. The selected tab shows its "press" child
 * and hides "normal", and every other tab shows the reverse. Both overloads first clear curIndex
 * to -1 and curTransform to null, so when nothing matches, every tab is shown as normal and no
 * selection remains.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class TabBtnGroup : MonoBehaviour
{
    const string PRESS_BTN = "press";
    const string NORMAL_BTN = "normal";

    public int curIndex { get { return m_curIndex; } }
    public Transform curTransform { get { return m_curTrans; } }

    private int m_curIndex = -1;
    private Transform m_curTrans;

    public void SetTab(string name)
    {
        // If several children share the name, each is shown pressed, but curIndex and curTransform
        // keep the last match.
        m_curIndex = -1;
        m_curTrans = null;
        Transform trans = null;
        for (int i = 0; i < this.transform.childCount; ++i)
        {
            trans = this.transform.GetChild(i);
            if (trans.name == name)
            {
                m_curIndex = i;
                m_curTrans = trans;
                trans.ExChild(PRESS_BTN).ExSetActive(true);
                trans.ExChild(NORMAL_BTN).ExSetActive(false);
            }
            else
            {
                trans.ExChild(PRESS_BTN).ExSetActive(false);
                trans.ExChild(NORMAL_BTN).ExSetActive(true);
            }
        }
    }

    public void SetTab(int index)
    {
        m_curIndex = -1;
        m_curTrans = null;
        Transform trans = null;
        for (int i = 0; i < this.transform.childCount; ++i)
        {
            trans = this.transform.GetChild(i);
            // An index that is negative or past the last child matches nothing and leaves curIndex
            // at -1.
            if (i == index)
            {
                m_curIndex = i;
                m_curTrans = trans;
                trans.ExChild(PRESS_BTN).ExSetActive(true);
                trans.ExChild(NORMAL_BTN).ExSetActive(false);
            }
            else
            {
                trans.ExChild(PRESS_BTN).ExSetActive(false);
                trans.ExChild(NORMAL_BTN).ExSetActive(true);
            }
        }
    }
}
