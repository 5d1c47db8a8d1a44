/*
 * Sizes the required BoxCollider2D to the widget bounds under this transform, once on Start when
 * bStartRefresh is set, or whenever Refresh is called.
 */
using UnityEngine;

//<summary>
//用于适配自动调整box2d大小
//针对预设体使用
//<summary>
[RequireComponent(typeof (BoxCollider2D))]
public class Box2DAdptiveUIWidght : MonoBehaviour
{
    BoxCollider2D m_box2d;
    public bool bStartRefresh = true;

    void Start()
    {
        if(bStartRefresh)
            Refresh();
    }

    public void Refresh()
    {
        if (m_box2d == null)
            m_box2d = this.GetComponent<BoxCollider2D>();

        if(m_box2d!=null)
        {
            // These bounds are relative to this transform, so their center and size map directly
            // onto the collider's local offset and size.
            Bounds newBounds = UtilTools.GetWidgetBoundsRelative(this.transform);
            m_box2d.offset = newBounds.center;
            m_box2d.size = newBounds.size;
        }
    }
}
