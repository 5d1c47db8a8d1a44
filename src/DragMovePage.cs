using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 分页网格
/// One page of a paged list: of the items given to Refresh, those of the current page (pageItemNum
/// a page) are shown in a grid of columnLimit columns and the others hidden; pageCount is the
/// number of pages they fill (one at least).
/// </summary>
[LuaCallCSharp, Hotfix]
public class DragMovePage : MonoBehaviour
{
    public int pageItemNum = 6;
    public int columnLimit = 3;
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    private int m_pageCount = 1;
    private List<Transform> m_pageItemList = new List<Transform>();

    public int pageCount
    {
        get { return m_pageCount; }
    }

    /// <summary>The items shown on the current page.</summary>
    public List<Transform> pageItemList
    {
        get { return m_pageItemList; }
    }

    public void Init()
    {
        m_pageCount = 1;
        m_pageItemList.Clear();
    }

    /// <summary>Shows page curPage of items (a null list becomes an empty one).</summary>
    public void Refresh(int curPage, ref List<Transform> items)
    {
        if (items == null)
        {
            items = new List<Transform>();
        }
        int num = Mathf.Max(1, pageItemNum);
        int columns = Mathf.Max(1, columnLimit);
        m_pageCount = Mathf.Max(1, (items.Count + num - 1) / num);
        curPage = Mathf.Clamp(curPage, 0, m_pageCount - 1);

        m_pageItemList.Clear();
        for (int i = 0; i < items.Count; i++)
        {
            bool shown = i / num == curPage;
            items[i].gameObject.SetActive(shown);
            if (!shown)
            {
                continue;
            }
            int k = i % num;
            items[i].localPosition = new Vector3(k % columns * cellWidth, -(k / columns) * cellHeight, 0);
            m_pageItemList.Add(items[i]);
        }
    }
}
