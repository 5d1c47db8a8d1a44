/*
 * Shows one tab of the player's package at a time, and either describes a tapped item or hands it
 * to the opener. Open subscribes to the package reply, requests it and draws at once from the
 * model; the reply redraws. Refresh builds the tab row and the item grid from m_tab, m_tabLock and
 * the filtered tab list, and clears the description. Close unsubscribes and resets the style, the
 * lock and the callback, so an opener sets them again after each Open, while the last chosen tab
 * stays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 背包界面
/// The player's package (PackageModel), a tab at a time (PackageTabType): food, tools, luck,
/// specialties, sprite eggs and maps. Each item is named by its gid. In the CanSelect style a tap
/// on an item hands it to onClickEvent (the opener uses or places it); in the OnlyView style the
/// tap shows the item's description. SetTab(type, bPlaySound, bLock): a locked window keeps that
/// one tab. Opening asks the server for the package (GetPackageInfo) and shows the reply.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class PackageUI : PopUIBase
{
    /// <summary>
    /// Tab node names in the order of PackageTabType's values: Refresh compares each index with
    /// (int)m_tab, so the enum must count from 0 in this same order.
    /// </summary>
    private static readonly string[] TabNames = { "food_tab", "tools_tab", "luck_tab", "specialty_tab", "egg_tab", "map_tab" };

    /// <summary>
    /// The item tapped in the CanSelect style; cleared when the window closes.
    /// </summary>
    public Action<Transform> onClickEvent;

    private PackageStyle m_style = PackageStyle.OnlyView;
    private PackageTabType m_tab = PackageTabType.Food;
    private bool m_tabLock;
    private UIGrid m_grid;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        m_grid = transform.ExChild("item_grid").ExAddMisCom<UIGrid>();
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform, m_grid.transform.ExChild("item"));
        m_items = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        PackageModel.OnGetPackageInfo += OnGetPackageInfo;
        PackageModel.GetPackageInfoReq();
        Refresh();
    }

    public override void Close()
    {
        PackageModel.OnGetPackageInfo -= OnGetPackageInfo;
        // m_tab is not reset here, so the next Open shows the tab last chosen.
        onClickEvent = null;
        m_style = PackageStyle.OnlyView;
        m_tabLock = false;
        base.Close();
    }

    public void SetStyle(PackageStyle style)
    {
        m_style = style;
    }

    /// <summary>
    /// Shows the tab of that type; bLock hides the other tabs until the window closes.
    /// </summary>
    public void SetTab(PackageTabType type, bool bPlaySound = true, bool bLock = false)
    {
        if (bPlaySound)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        }
        m_tab = type;
        // SetTab itself ignores an existing lock, so code can move a locked window to another tab;
        // only taps go through ClickTab's check.
        m_tabLock = bLock;
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        for (int i = 0; i < TabNames.Length; i++)
        {
            Transform tab = transform.ExChild(TabNames[i]);
            // Example: locked on Egg, only index 4, egg_tab, stays visible; unlocked, all six tabs
            // show and only Egg's select mark is on.
            tab.ExSetActive(!m_tabLock || i == (int)m_tab);
            tab.ExChild("select").ExSetActive(i == (int)m_tab);
        }
        List<Item> list = GetTabItems(m_tab);
        m_objIns.Instantiate(list.Count, ref m_items);
        for (int i = 0; i < list.Count; i++)
        {
            SetItemValue(m_items[i], list[i]);
        }
        m_grid.Reposition();
        transform.ExChild("empty_root").ExSetActive(list.Count == 0);
        // Cleared on every redraw, so a tab switch or a package reply removes a description that a
        // tap had shown.
        transform.ExChild("des_lb").ExSetLabel(string.Empty);
    }

    private void SetItemValue(Transform trans, Item item)
    {
        // The gid as the node name is what OnClickItem parses back with int.Parse to find the
        // description.
        trans.name = item.gid.ToString();
        trans.ExChild("icon").ExSetIcon(item.gid);
        trans.ExChild("name_lb").ExSetLocalLabel(item.nameLbid);
        trans.ExChild("count_lb").ExSetLabel("x" + item.count);
        // Assigned with = rather than +=, so refreshing the same row replaces its handler instead
        // of stacking a second one.
        trans.ExAddMisCom<OnNGUIEventHandle>().onClickEvent = OnClickItem;
    }

    private static List<Item> GetTabItems(PackageTabType type)
    {
        List<Item> list = new List<Item>();
        switch (type)
        {
            case PackageTabType.Food:
                AddValid(list, PackageModel.GetFoodList().GetList());
                break;
            case PackageTabType.Tools:
                AddValid(list, PackageModel.GetToolList().GetList());
                break;
            case PackageTabType.Luck:
                AddValid(list, PackageModel.GetLuckList().GetList());
                break;
            case PackageTabType.Specialty:
                AddValid(list, PackageModel.GetSpecialtyList().GetList());
                break;
            case PackageTabType.Egg:
                AddValid(list, PackageModel.GetSpriteEggList());
                break;
            case PackageTabType.Map:
                AddValid(list, PackageModel.GetMapList());
                break;
        }
        return list;
    }

    /// <summary>
    /// Skips null entries and those whose IsValid is false, so a tab with none left shows
    /// empty_root.
    /// </summary>
    private static void AddValid<T>(List<Item> list, List<T> items) where T : Item
    {
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i] != null && items[i].IsValid())
            {
                list.Add(items[i]);
            }
        }
    }

    private void OnClickItem(Transform trans)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // In CanSelect style the tapped row goes to the opener and no description is shown, even
        // when onClickEvent is null.
        if (m_style == PackageStyle.CanSelect)
        {
            if (onClickEvent != null)
            {
                onClickEvent(trans);
            }
            return;
        }
        transform.ExChild("des_lb").ExSetLocalLabel(GetDesLbid(int.Parse(trans.name)));
    }

    /// <summary>
    /// Looks the gid up as goods, then as a specialty, then as a sprite, taking the first match's
    /// description label; -1 when none matches.
    /// </summary>
    private static int GetDesLbid(int gid)
    {
        GoodsItem goods = PackageModel.GetGoodsItemByGid(gid);
        if (goods != null)
        {
            return goods.packDesLbid;
        }
        SpecialtyItem specialty = PackageModel.GetSpecialtyItemByGid(gid);
        if (specialty != null)
        {
            return specialty.desLbid;
        }
        SpriteItem sprite = SpriteModel.GetSpriteByGid(gid);
        return sprite != null ? sprite.packageDesLbid : -1;
    }

    private void OnGetPackageInfo(bool bSucc, string err)
    {
        if (!bSucc)
        {
            MessageBoxHelper.HandleErr(err);
        }
        // Redraws even after an error, so the window shows the package the model holds.
        Refresh();
    }

    private void ClickTab(PackageTabType type)
    {
        // While the window is locked, tab taps do nothing; otherwise a tap calls SetTab with the
        // click sound on and the lock left off.
        if (m_tabLock)
        {
            return;
        }
        SetTab(type);
    }

    IEnumerator OnClick_food_tab(Hashtable param)
    {
        ClickTab(PackageTabType.Food);
        yield break;
    }

    IEnumerator OnClick_tools_tab(Hashtable param)
    {
        ClickTab(PackageTabType.Tools);
        yield break;
    }

    IEnumerator OnClick_luck_tab(Hashtable param)
    {
        ClickTab(PackageTabType.Luck);
        yield break;
    }

    IEnumerator OnClick_specialty_tab(Hashtable param)
    {
        ClickTab(PackageTabType.Specialty);
        yield break;
    }

    IEnumerator OnClick_egg_tab(Hashtable param)
    {
        ClickTab(PackageTabType.Egg);
        yield break;
    }

    IEnumerator OnClick_map_tab(Hashtable param)
    {
        ClickTab(PackageTabType.Map);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
