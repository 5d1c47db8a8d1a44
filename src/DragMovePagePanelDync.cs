using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using XLua;

/// <summary>
/// 动态翻页面板
/// Shows a list a page at a time and builds only the items of the page shown: the panel's first
/// child is the item, copied for each item of the page, and onSetItemValueCallback(item, index)
/// fills a copy with the list entry of that index. Refresh(count, page) gives the list's size and
/// the page to show; a drag across the panel, or its "pre_btn"/"next_btn", turns the page:
/// onPrePageChangeEvent gets the page left, onPageChangeEvent the page shown.
/// </summary>
[LuaCallCSharp, Hotfix]
public class DragMovePagePanelDync : MonoBehaviour
{
    private const string PreBtnName = "pre_btn";
    private const string NextBtnName = "next_btn";

    /// <summary>
    /// A drag turns the page when it ends this far from where it began.
    /// </summary>
    private const float MovePageDis = 50f;

    [SerializeField]
    private DragMovePageType m_moveType = DragMovePageType.Horizon;

    /// <summary>
    /// 每页个数
    /// </summary>
    [SerializeField]
    private int m_pageItemNum = 1;

    public Action<int> onPageChangeEvent;
    public Action<int> onPrePageChangeEvent;
    public Action<Transform, int> onSetItemValueCallback;

    private Transform m_itemTemp;
    private List<Transform> m_items = new List<Transform>();
    private int m_itemCount;
    private int m_curPage;
    private Vector2 m_dragDis;
    private bool m_btnHidden;

    public int curPage
    {
        get { return m_curPage; }
    }

    public int pageCount
    {
        get { return (m_itemCount + m_pageItemNum - 1) / m_pageItemNum; }
    }

    /// <summary>
    /// The first item shown, which is the whole page when a page holds one item.
    /// </summary>
    public Transform curPageTrans
    {
        get { return m_items.Count > 0 && m_items[0].gameObject.activeSelf ? m_items[0] : null; }
    }

    public void Init()
    {
        if (m_pageItemNum < 1)
        {
            m_pageItemNum = 1;
        }
        m_itemTemp = transform.childCount > 0 ? transform.GetChild(0) : transform.Find(BlankItemName());
        if (m_itemTemp != null)
        {
            m_itemTemp.ExSetActive(false);
        }
        BindBtn(PreBtnName, t => SetCurPage(m_curPage - 1));
        BindBtn(NextBtnName, t => SetCurPage(m_curPage + 1));
        SetBtnActive();
    }

    public void Refresh(int itemCount, int page = 0)
    {
        m_itemCount = Mathf.Max(0, itemCount);
        m_curPage = ClampPage(page);
        RefreshBuffPage();
    }

    public void SetItemCount(int itemCount)
    {
        m_itemCount = Mathf.Max(0, itemCount);
    }

    /// <summary>
    /// 刷新当前页: fills the items of the current page again, after the list changed.
    /// </summary>
    public void RefreshBuffPage()
    {
        m_curPage = ClampPage(m_curPage);
        int first = m_curPage * m_pageItemNum;
        int num = Mathf.Min(m_pageItemNum, m_itemCount - first);
        for (int i = 0; i < num; i++)
        {
            Transform item = GetItem(i);
            if (item == null)
            {
                break;
            }
            item.ExSetActive(true);
            if (onSetItemValueCallback != null)
            {
                onSetItemValueCallback(item, first + i);
            }
        }
        for (int i = Mathf.Max(0, num); i < m_items.Count; i++)
        {
            m_items[i].ExSetActive(false);
        }
        UIGrid grid = GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
        if (!m_btnHidden)
        {
            SetBtnActive();
        }
    }

    public void SetCurPage(int page)
    {
        page = ClampPage(page);
        if (page == m_curPage)
        {
            return;
        }
        if (onPrePageChangeEvent != null)
        {
            onPrePageChangeEvent(m_curPage);
        }
        m_curPage = page;
        RefreshBuffPage();
        if (onPageChangeEvent != null)
        {
            onPageChangeEvent(m_curPage);
        }
    }

    public void HidePreNextBtn()
    {
        m_btnHidden = true;
        transform.ExChild(PreBtnName).ExSetActive(false);
        transform.ExChild(NextBtnName).ExSetActive(false);
    }

    /// <summary>
    /// Shows the buttons that can turn the page: no "pre" on the first page, no "next" on the last.
    /// </summary>
    public void SetBtnActive()
    {
        m_btnHidden = false;
        transform.ExChild(PreBtnName).ExSetActive(m_curPage > 0);
        transform.ExChild(NextBtnName).ExSetActive(m_curPage < pageCount - 1);
    }

    private int ClampPage(int page)
    {
        return Mathf.Clamp(page, 0, Mathf.Max(0, pageCount - 1));
    }

    private Transform GetItem(int index)
    {
        if (m_itemTemp == null)
        {
            return null;
        }
        while (m_items.Count <= index)
        {
            Transform item = m_items.Count == 0 ? m_itemTemp : Instantiate(m_itemTemp.gameObject).transform;
            if (item != m_itemTemp)
            {
                item.parent = transform;
                item.name = m_itemTemp.name;
                item.localScale = m_itemTemp.localScale;
                item.localPosition = m_itemTemp.localPosition;
            }
            m_items.Add(item);
        }
        return m_items[index];
    }

    private void BindBtn(string name, Action<Transform> onClick)
    {
        Transform btn = transform.ExChild(name);
        if (btn == null)
        {
            return;
        }
        btn.ExAddMisCom<OnNGUIEventHandle>().onClickEvent = onClick;
    }

    /// <summary>
    /// A panel that came without its item (a blank prefab) names its item as the list-item click
    /// handler of the window it is in does: OnClick__p__p_photo_item gives "photo_item".
    /// </summary>
    private string BlankItemName()
    {
        UIBase owner = GetComponentInParent<UIBase>();
        if (owner != null)
        {
            foreach (MethodInfo m in owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.Name.StartsWith("OnClick_") && m.Name.EndsWith("item") && m.Name.Contains(OnEventHandle.PARAM_TAG))
                {
                    string[] parts = m.Name.Split(new[] { OnEventHandle.PARAM_TAG }, StringSplitOptions.None);
                    return parts[parts.Length - 1];
                }
            }
        }
        return "item";
    }

    #region drag

    void OnPress(bool pressed)
    {
        if (pressed)
        {
            m_dragDis = Vector2.zero;
            return;
        }
        float dis = m_moveType == DragMovePageType.Horizon ? -m_dragDis.x : m_dragDis.y;
        if (dis > MovePageDis)
        {
            SetCurPage(m_curPage + 1);
        }
        else if (dis < -MovePageDis)
        {
            SetCurPage(m_curPage - 1);
        }
        m_dragDis = Vector2.zero;
    }

    void OnDrag(Vector2 delta)
    {
        m_dragDis += delta;
    }

    #endregion
}
