/*
 * Scrolls a label along one axis inside this object's UIPanel by dragging. Start works out two
 * limit positions from the view size and clip region, and enables dragging only when the label is
 * larger than the view on that axis. OnDrag then moves the label, and Strict clamps it between the
 * limits.
 */
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class DragLabelRoot : MonoBehaviour
{
    public DragMoveType dragType = DragMoveType.MVertical;

    UILabel label;

    Vector3 startPos;

    Vector3 endPos;

    bool cDrag;

    void Start()
    {
        label = transform.ExLabel();
        var view = this.GetComponent<UIPanel>().GetViewSize();
        var offset = this.GetComponent<UIPanel>().finalClipRegion;
        var localSize = label.localSize;
        if (dragType == DragMoveType.MHorizontal)
        {
            // The start is the view's top-left corner inset by 10 units and shifted by the clip
            // region's x and y. A 200x100 view at zero offset gives (-90, 40).
            startPos = new Vector3(-view.x / 2 + 10, view.y / 2 - 10) + new Vector3(offset.x, offset.y);
            // With that view, a label 300 wide gives an end x of 100-300-10 = -210, so x stays
            // between -210 and -90.
            endPos = new Vector3(view.x / 2 - localSize.x - 10, view.y / 2 - 10) + new Vector3(offset.x, offset.y);
            if (localSize.x <= view.x)
            {
                cDrag = false;
            }
            else
            {
                cDrag = true;
            }

        }
        else
        {
            startPos = new Vector3(-view.x / 2 + 10, view.y / 2 - 10) + new Vector3(offset.x, offset.y);
            // With that view, a label 250 high gives an end y of -50+250+10 = 210, so y stays
            // between 40 and 210.
            endPos = new Vector3(-view.x / 2 + 10, -view.y / 2 + localSize.y + 10) + new Vector3(offset.x, offset.y);
            if (localSize.y <= view.y)
            {
                cDrag = false;
            }
            else
            {
                cDrag = true;
            }
        }
    }

    public void OnDrag(Vector2 delta)
    {
        Vector3 temp;
        if (dragType == DragMoveType.MHorizontal)
        {
            temp = new Vector3(delta.x, 0, 0);
        }
        else
        {
            temp = new Vector3(0, delta.y, 0);
        }
        if (cDrag)
        {
            label.transform.localPosition += temp;
            Strict();
        }
    }


    public void Strict()
    {
        if (dragType == DragMoveType.MHorizontal)
        {
            if (label.transform.localPosition.x > startPos.x)
            {
                // Clamping assigns the whole limit vector, so the other axis also resets to that
                // limit's value.
                label.transform.localPosition = startPos;
            }
            else if (label.transform.localPosition.x < endPos.x)
            {
                label.transform.localPosition = endPos;
            }

        }
        else
        {
            if (label.transform.localPosition.y < startPos.y)
            {
                label.transform.localPosition = startPos;
            }
            else if (label.transform.localPosition.y > endPos.y)
            {
                label.transform.localPosition = endPos;
            }
        }
    }
}
