/*
 * Pages a child grid horizontally or vertically, driven by drag and press events that items
 * forward to it. Awake caches the first child as the grid. Init must run before any paging: it
 * reads the NGUI UIGrid layout to get the page count, the grid extent and the cell size. While a
 * drag is in progress, the grid follows the pointer directly. On release it either steps one page
 * or clamps and snaps to the nearest cell. Update eases the grid toward m_targetPos every frame,
 * and MoveTo, SetPlace and the release handling all work by changing that shared target and
 * curIndex.
 */
using UnityEngine;
using System;
using XLua;

/// <summary>
/// 拖拽滚动组件
/// </summary>
[LuaCallCSharp, Hotfix]
public class MDragScrollView : MonoBehaviour
{
    /// <summary>
    /// Selects the axis: horizontal paging moves the grid to negative x, and vertical paging moves
    /// it to positive y.
    /// </summary>
    [SerializeField]
    private DragMoveType m_dragType = DragMoveType.Horizontal;

    /// <summary>
    /// 最后停止时显示第几个
    /// </summary>
    [SerializeField]
    private int shownIndex = 2;

    /// <summary>
    /// 目标位置
    /// </summary>
    private Vector3 m_targetPos;

    /// <summary>
    /// 格子
    /// </summary>
    private Transform m_grid;
    /// <summary>
    /// 格子大小
    /// </summary>
    private Vector3 m_gridSize;
    /// <summary>
    /// 格子Item大小
    /// </summary>
    private Vector3 m_itemSize;

    /// <summary>
    /// 滑动的总数量
    /// </summary>
    private int indexNumber;
    /// <summary>
    /// The current page. MoveTo and SetPlace clamp it to 0..indexNumber-1, but OnPress can step it
    /// out of range until MoveTo clamps it.
    /// </summary>
    private int curIndex;

    /// <summary>
    /// Threshold in drag-delta units. Only a final drag delta larger than this turns a release into
    /// a page step.
    /// </summary>
    private const float movePageDis = 50;
    /// <summary>
    /// Holds only the latest per-frame drag delta on the active axis, not the total drag distance.
    /// It is reset only after a page step.
    /// </summary>
    private float endDis;

    public System.Action OnPageChange;

    private void Awake()
    {
        // Assumes the grid is child 0. Init and every positioning call go through it.
        m_grid = transform.GetChild(0);
    }

    /// <summary>
    /// 初始化数组
    /// </summary>
    public void Init()
    {
        UIGrid card_grid = m_grid.GetComponent<UIGrid>();
        // Repositioning first makes the child count and cell layout current before the page count
        // is derived.
        card_grid.Reposition();

        int cardNum = m_grid.childCount;
        // Page count rounds up, e.g. 7 cards with maxPerLine 3 gives 2 + 1 = 3 pages. maxPerLine 0
        // (NGUI: no limit) puts every card on one line, one page.
        indexNumber = card_grid.maxPerLine == 0 ? 1 : cardNum / card_grid.maxPerLine + (cardNum % card_grid.maxPerLine == 0 ? 0 : 1);

        // With Horizontal arrangement, cards fill rows of maxPerLine, so the extent is maxPerLine
        // cells wide and indexNumber rows tall. For example, cellWidth 100, maxPerLine 3 and 3
        // pages give a width of 300. Vertical arrangement swaps the two.
        m_gridSize = card_grid.arrangement == UIGrid.Arrangement.Horizontal ? new Vector3(card_grid.cellWidth * card_grid.maxPerLine, card_grid.cellHeight * indexNumber, 0) :
            new Vector3(card_grid.cellWidth * indexNumber, card_grid.cellHeight * card_grid.maxPerLine, 0);
        // One cell is the page step used by SetPlace, MoveTo and focusItem.
        m_itemSize = new Vector3(card_grid.cellWidth, card_grid.cellHeight, 0);
    }

    /// <summary>
    /// 重置位置到0
    /// </summary>
    public void ReSetPlace()
    {
        curIndex = 0;
        m_grid.localPosition = Vector3.zero;
        // The target is zeroed too, otherwise Update would ease the grid back to the old target.
        m_targetPos = Vector3.zero;
    }

    public void SetPlace(int number)
    {
        // Clamped, e.g. 5 with 3 pages gives 2. The position and the target are set together, so
        // the grid jumps instead of easing.
        curIndex = number < 0 ? 0 : (number > (indexNumber - 1) ? (indexNumber - 1) : number);
        if (m_dragType == DragMoveType.Horizontal)
        {
            // With cellWidth 100 and page 2, the grid sits at x = -200.
            m_grid.localPosition = new Vector3(-m_itemSize.x * curIndex, 0, 0);
            m_targetPos = m_grid.localPosition;
        }
        else
        {
            m_grid.localPosition = new Vector3(0, m_itemSize.y * curIndex, 0);
            m_targetPos = m_grid.localPosition;
        }
    }

    /// <summary>
    /// 移动到第几页
    /// </summary>
    /// <param name="index"></param>
    public void MoveTo(int index)
    {
        // Only the target changes here. Update animates the grid toward it.
        curIndex = index < 0 ? 0 : (index > (indexNumber - 1) ? (indexNumber - 1) : index);

        if (m_dragType == DragMoveType.Horizontal)
        {
            m_targetPos = new Vector3(-m_itemSize.x * curIndex, 0, 0);
        }
        else
        {
            m_targetPos = new Vector3(0, m_itemSize.y * curIndex, 0);
        }
    }

    private void Update()
    {
        if (m_targetPos != m_grid.transform.localPosition)
        {
            // Each frame covers a deltaTime*8 fraction of the remaining distance, so the approach
            // slows as it nears the target.
            m_grid.transform.localPosition = Vector3.Lerp(m_grid.transform.localPosition, m_targetPos, Time.deltaTime * 8);
        }
    }

    public void OnDrag(Vector2 delta)
    {
        if (m_dragType == DragMoveType.Horizontal)
        {
            // The target accumulates the drag, and the position is set to it below, so the grid
            // tracks the pointer with no easing.
            m_targetPos += new Vector3(delta.x, 0);
            endDis = delta.x;
        }
        else
        {
            m_targetPos += new Vector3(0, delta.y);
            endDis = delta.y;
        }
        m_grid.transform.localPosition = m_targetPos;
    }

    public void OnPress(bool bPress)
    {
        if (!bPress)
        {
            // Only the last delta counts, so a quick flick at release pages the grid while a slow
            // long drag snaps instead. For example, a last delta of -60 on the horizontal axis
            // advances one page.
            if (Mathf.Abs(endDis) > movePageDis)
            {
                if (m_dragType == DragMoveType.Horizontal)
                {
                    // Dragging left (negative delta) shows the next page.
                    curIndex += endDis < 0 ? 1 : -1;
                }
                else
                {
                    // On the vertical axis, dragging up (positive delta) shows the next page.
                    curIndex += endDis > 0 ? 1 : -1;
                }
                endDis = 0;
                MoveTo(curIndex);
                return;
            }
            // Strict clamps first. focusItem then recomputes curIndex from the clamped target,
            // overriding the index Strict set.
            Strict();
            focusItem();
        }
    }

    /// <summary>
    /// 严格矫正，不能滑到底部和顶部之外
    /// </summary>
    private void Strict()
    {
        if (m_dragType == DragMoveType.Horizontal)
        {
            // The allowed horizontal range is from 0 down to -m_gridSize.x.
            if (m_targetPos.x > 0)
            {
                m_targetPos.x = 0;
                curIndex = 0;
            }
            else if (m_targetPos.x < -m_gridSize.x)
            {
                m_targetPos.x = -m_gridSize.x;
                curIndex = indexNumber - 1;
            }
        }
        else
        {
            if (m_targetPos.y < 0)
            {
                m_targetPos.y = 0;
                curIndex = 0;
            }
            else if (m_targetPos.y > m_gridSize.y)
            {
                m_targetPos.y = m_gridSize.y;
                curIndex = indexNumber - 1;
            }
        }
    }

    private void focusItem()
    {
        if (m_dragType == DragMoveType.Horizontal)
        {
            // Rounds to the nearest cell: a target x of -230 with a 100-wide cell gives 2.3, so
            // curIndex is 2 and the target becomes -200.
            curIndex = Mathf.RoundToInt(-m_targetPos.x / m_itemSize.x);
            m_targetPos = new Vector3(-curIndex * m_itemSize.x, 0, 0);

            // Keeps the last shownIndex cells in view. With gridSize.x 500, a 100-wide cell and
            // shownIndex 2, x stops at -300 and curIndex becomes the last page.
            if (m_targetPos.x < -m_gridSize.x + m_itemSize.x * shownIndex)
            {
                m_targetPos.x = -m_gridSize.x + m_itemSize.x * shownIndex;
                curIndex = indexNumber - 1;
            }
        }
        else
        {
            // Vertical version of the same rounding, with positive y offsets.
            curIndex = Mathf.RoundToInt(m_targetPos.y / m_itemSize.y);
            m_targetPos = new Vector3(0, curIndex * m_itemSize.y, 0);

            if (m_targetPos.y > m_gridSize.y - m_itemSize.y * shownIndex)
            {
                m_targetPos.y = m_gridSize.y - m_itemSize.y * shownIndex;
                curIndex = indexNumber - 1;
            }
        }
    }
}
