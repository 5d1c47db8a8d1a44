using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 背包桌子界面
/// The role's luggage (food, luck, two tools) and the desk beside it (two food, two luck, four
/// tools), a tab at a time (LuggageDeskTabType). Each slot shows the goods it holds; a tap on a
/// slot opens the package on that slot's kind of goods, and the goods picked there go into the
/// slot (LuggageDeskModel.Swap). A locked window keeps its tab (the luggage is out with the role).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class LuggageDeskUI : PopUIBase
{
    private LuggageDeskTabType m_tab = LuggageDeskTabType.Luggage;
    private bool m_tabLock;

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Close()
    {
        m_tabLock = false;
        base.Close();
    }

    public void SetTab(LuggageDeskTabType type, bool bPlaySound = true)
    {
        if (bPlaySound)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        }
        m_tab = type;
        Refresh();
    }

    /// <summary>
    /// A locked window shows only its current tab.
    /// </summary>
    public void TabLock(bool bLock)
    {
        m_tabLock = bLock;
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        bool bLuggage = m_tab == LuggageDeskTabType.Luggage;
        transform.ExChild("luggage_tab").ExSetActive(!m_tabLock || bLuggage);
        transform.ExChild("desk_tab").ExSetActive(!m_tabLock || !bLuggage);
        Transform page = transform.ExChild("tab_group").ExSetTab(bLuggage ? "luggage" : "desk");
        int count = bLuggage ? Singleton<PlayerData>.Instance.luggage.count : Singleton<PlayerData>.Instance.table.count;
        for (int i = 0; i < count; i++)
        {
            SetSlotValue(page.ExChild("slot_" + i), GetSlot(i, bLuggage));
        }
    }

    private static GoodsItem GetSlot(int index, bool bLuggage)
    {
        if (bLuggage)
        {
            return Singleton<PlayerData>.Instance.luggage.GetItemByIndex(index);
        }
        return Singleton<PlayerData>.Instance.table.GetItemByIndex(index);
    }

    private void SetSlotValue(Transform slot, GoodsItem item)
    {
        bool valid = item.IsValid();
        slot.ExChild("empty").ExSetActive(!valid);
        Transform icon = slot.ExChild("icon");
        Transform name = slot.ExChild("name_lb");
        icon.ExSetActive(valid);
        name.ExSetActive(valid);
        if (valid)
        {
            icon.ExSetIcon(item.gid);
            name.ExSetLocalLabel(item.nameLbid);
        }
        slot.ExAddMisCom<OnNGUIEventHandle>().onClickEvent = OnClickSlot;
    }

    private void OnClickSlot(Transform slot)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        int index = int.Parse(slot.name.Substring("slot_".Length));
        bool bLuggage = m_tab == LuggageDeskTabType.Luggage;
        PackageTabType tab = GetPackageTab(GetSlot(index, bLuggage));
        PackageUI pkg = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PackageUI>(WindowDef.PackageUI);
        pkg.SetStyle(PackageStyle.CanSelect);
        pkg.SetTab(tab, false, true);
        pkg.onClickEvent = (trans) =>
        {
            LuggageDeskModel.Swap(int.Parse(trans.name), index, bLuggage);
            pkg.Close();
            Refresh();
        };
    }

    private static PackageTabType GetPackageTab(GoodsItem slot)
    {
        if (slot is LuckItem)
        {
            return PackageTabType.Luck;
        }
        if (slot is ToolsItem)
        {
            return PackageTabType.Tools;
        }
        return PackageTabType.Food;
    }

    IEnumerator OnClick_luggage_tab(Hashtable param)
    {
        if (!m_tabLock)
        {
            SetTab(LuggageDeskTabType.Luggage);
        }
        yield break;
    }

    IEnumerator OnClick_desk_tab(Hashtable param)
    {
        if (!m_tabLock)
        {
            SetTab(LuggageDeskTabType.Desk);
        }
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
