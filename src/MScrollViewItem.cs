/*
 * Forwards NGUI drag and press events from a list item to an MDragScrollView, which is looked up
 * among the parents when it is not assigned.
 */
using UnityEngine;
using XLua;

	[LuaCallCSharp, Hotfix]
	public class MScrollViewItem : MonoBehaviour
	{
		public MDragScrollView m_scrollView;

        private void Awake()
        {
            if (m_scrollView == null)
            {
                m_scrollView = transform.ExParentComponet<MDragScrollView>();
            }
        }

        private void OnDrag(UnityEngine.Vector2 delta)
        {
            // Requires a scroll view to have been assigned or found in Awake.
            m_scrollView.OnDrag(delta);
        }

		private void OnPress(bool bPress)
		{
			m_scrollView.OnPress(bPress);
		}
	}
