using System;
using DG.Tweening;
using UnityEngine;
using XLua;

/// <summary>
/// 翻页拖动面板
/// A panel of pages side by side, pageWidth apart, paged by dragging: a drag longer than
/// dragThreshold to the left turns to the next page, to the right to the one before, within
/// startPage..endPage (Strict, when the press ends). The page items (children) move along with
/// the current page (ItemSwitch), so one page item refilled by its owner serves every page;
/// onFinishPage tells the owner the page is set (curPage).
/// </summary>
[LuaCallCSharp, Hotfix]
public class DragPanel : MonoBehaviour
{
    public Action onFinishPage;
    /// <summary>Shows curPage when the panel starts.</summary>
    public bool hasDefaultPage;
    public int curPage;
    public int startPage;
    public int endPage;

    public float pageWidth = 1280f;
    public float dragThreshold = 100f;

    private bool m_pressed;
    private float m_dragX;

    void Start()
    {
        if (hasDefaultPage)
        {
            setCurPage(curPage);
        }
    }

    public void OnPress(bool isPress)
    {
        if (isPress)
        {
            m_pressed = true;
            m_dragX = 0;
        }
        else if (m_pressed)
        {
            m_pressed = false;
            Strict();
        }
    }

    public void OnDrag(Vector2 delta)
    {
        m_dragX += delta.x;
        transform.localPosition += new Vector3(delta.x, 0, 0);
    }

    /// <summary>Ends a drag on a whole page: the next or the last one when the drag was long enough, else the same.</summary>
    public void Strict()
    {
        int step = m_dragX <= -dragThreshold ? 1 : (m_dragX >= dragThreshold ? -1 : 0);
        m_dragX = 0;
        AddIndex(ref step);
        RefreshPage();
    }

    /// <summary>Moves step pages within startPage..endPage; step is left as the move made.</summary>
    public void AddIndex(ref int step)
    {
        int to = Mathf.Clamp(curPage + step, startPage, Mathf.Max(startPage, endPage));
        step = to - curPage;
        curPage = to;
    }

    public void SetMinPage(int min)
    {
        startPage = min;
    }

    public void SetMaxPage(int max)
    {
        endPage = max;
    }

    public void setCurPage(int curPage)
    {
        this.curPage = Mathf.Clamp(curPage, startPage, Mathf.Max(startPage, endPage));
        RefreshPage();
    }

    /// <summary>Slides to the current page, brings the page items along and tells the owner.</summary>
    public void RefreshPage()
    {
        transform.DOKill();
        transform.DOLocalMoveX(-(curPage - startPage) * pageWidth, 0.3f);
        ItemSwitch();
        if (onFinishPage != null)
        {
            onFinishPage();
        }
    }

    public void ItemSwitch()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform item = transform.GetChild(i);
            item.localPosition = new Vector3((curPage - startPage + i) * pageWidth, item.localPosition.y, item.localPosition.z);
        }
    }
}
