/*
 * Makes a drag on the scroll view spring back to where it began. A drag's start position is stored
 * and, when the drag ends, the panel springs back to it, but only if the view is not set to move
 * vertically and uses momentum and spring. The handlers are attached in OnEnable and removed in
 * OnDisable, so a disabled component never reacts.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 在滑动列表顶部下拉得时候有回弹动画
/// </summary>
[XLua.LuaCallCSharp, Hotfix,ExecuteInEditMode,RequireComponent(typeof(UIScrollView))]
public class ScrollViewTop : MonoBehaviour
{
    public UIScrollView scrollView;

    private Vector3 startPos = Vector3.zero;

    private void Awake()
    {
        if (scrollView == null)
        {
            this.scrollView = GetComponent<UIScrollView>();
        }
    }

    private void OnEnable()
    {
        if (this.scrollView != null)
        {
            scrollView.onDragStarted += OnDragStart;
            // Subscribing only after scrollView is resolved avoids a null reference when no
            // UIScrollView is present.
            scrollView.onDragFinished += OnDragFinished;
        }
    }

    private void OnDisable()
    {
        if (this.scrollView != null)
        {
            scrollView.onDragStarted -= OnDragStart;
            scrollView.onDragFinished -= OnDragFinished;
        }
    }

    private void OnDragStart() 
    {
        // The local position of this object is recorded, and it is the panel the spring later
        // moves.
        startPos = transform.localPosition;
    }

    private void OnDragFinished()
    {
        if (scrollView != null && !scrollView.shouldMoveVertically
            && scrollView.dragEffect == UIScrollView.DragEffect.MomentumAndSpring)
        {
            // Springs this object back to the drag start position with strength 8.
            SpringPanel.Begin(this.gameObject, startPos, 8);
        }
    }
}
