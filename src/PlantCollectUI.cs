/*
 * Shows collected flowers in a popup, either as a scrolling grid of several items or as one item.
 * Init caches the scroll view, its grid, an instantiator that creates rows under the grid, and the
 * tab group that switches between the "single" and "multi" layouts, so it must run before either
 * Refresh overload. Each row gets its icon, count and localized name from a PlantFlowerItem.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class PlantCollectUI : PopUIBase
{
    private UIScrollView m_scrollView;
    private UIGrid m_grid;

    private ObjInstantian m_obj;
    private List<Transform> m_items;

    private TabGroup m_signleMultiTab;

    public override void Init()
    {
        base.Init();
        m_scrollView = transform.ExChild("scroll_view", true).ExComponet<UIScrollView>();
        m_grid = m_scrollView.transform.ExComponet<UIGrid>();

        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform);

        m_items = new List<Transform>();

        m_signleMultiTab = transform.ExChild("collet_root", true).ExComponet<TabGroup>();
    }

    public override void Open()
    {
        base.Open();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public void Refresh(List<PlantFlowerItem> flowers)
    {
        m_signleMultiTab.SetTab("multi");
        // Fills m_items with flowers.Count rows through the instantiator; the loop then pairs rows
        // and flowers by index.
        m_obj.Instantiate(flowers.Count,ref m_items);
        for (int i = 0, imax = m_items.Count; i < imax; i++)
        {
            SetItemValue(m_items[i], flowers[i]);
        }
        // The grid layout and scroll reset run after all rows are filled, so positions match the
        // new row count.
        m_grid.Reposition();
        m_scrollView.ResetPosition();
    }

    public void Refresh(PlantFlowerItem flowers)
    {
        // The single layout uses the first child of the tab that SetTab returns as its only item.
        var tran = m_signleMultiTab.SetTab("single");
        var child = tran.GetChild(0);
        SetItemValue(child, flowers);
    }

    public void SetItemValue(Transform tran, PlantFlowerItem item)
    {
        tran.ExChild("icon", true).ExSetIconLimit(item.gid);
        tran.ExChild("count", true).ExLabel().text = item.count.ToString();
        tran.ExChild("name", true).ExSetLocalLabel(item.nameLbid);
    }

    #region ExtensionMethod
    IEnumerator OnClick_collect_btn()
    {
        Close();
        yield break;
    }
    #endregion
}
