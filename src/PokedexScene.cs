/*
 * Shows a paged plant catalogue plus a gardener-level label. Init finds a drag page panel and a
 * scroll view, and gives the panel two callbacks: one for page changes and one that fills an item
 * by index. Open calls Refresh. Refresh sets the gardener label and passes the panel the current
 * length of the pokedex list. The panel then calls SetItemValueDync_plant_drag_panel_dync for each
 * index. That method reads the list entry and fills the info, growth tree and story sections,
 * tinting each growth-stage icon black or white by its unlock flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 图鉴UI
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class PokedexScene : SceneBase
{
    /// <summary>
    /// Assigned in the inspector rather than found in Init; RefreshGardener writes a localized
    /// label into it using the id from PokedexModel.
    /// </summary>
    [SerializeField]
    Transform m_gardenerLabel;
    /// <summary>
    /// Set only in Init, so Refresh and SetPage must not run before Init.
    /// </summary>
    DragMovePagePanelDync m_dmpd_plant_drag_panel_dync;
    UIScrollView m_scroll_view;

    public override void Close()
    {
        base.Close();
    }

    public override void Init()
    {
        base.Init();

        m_dmpd_plant_drag_panel_dync = transform.ExChild("plant_drag_panel_dync").ExComponet<DragMovePagePanelDync>();
        m_dmpd_plant_drag_panel_dync.Init();
        // After these two assignments, the panel's Refresh and page changes drive all item filling
        // through the methods below.
        m_dmpd_plant_drag_panel_dync.onPageChangeEvent = OnPageChange_plant_drag_panel_dync;
        m_dmpd_plant_drag_panel_dync.onSetItemValueCallback = SetItemValueDync_plant_drag_panel_dync;

        m_scroll_view = transform.ExChild("scroll_panel_root").ExComponet<UIScrollView>();

    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        // Refreshing on every open makes the page count match the pokedex list as it is now, not
        // as it was at Init.
        Refresh();        
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshGardener();
        Refresh_plant_drag_panel_dync();
    }
    public void RefreshGardener()
    {
        int id = PokedexModel.GetGardernLevelLbId();
        m_gardenerLabel.ExSetLocalLabel(id);
    }
    void Refresh_plant_drag_panel_dync()
    {
        int count = Singleton<PlayerData>.Instance.pokedex.GetList().Count;
        // The item count is the live list length, so each page index maps one-to-one onto a list
        // entry.
        m_dmpd_plant_drag_panel_dync.Refresh(count, 0);
    }

    void SetItemValueDync_plant_drag_panel_dync(Transform trans, int index)
    {
        // The index goes straight into GetList(), so it must stay below the count last passed to
        // Refresh; the gid is stored on the transform as its parameter.
        PlantUnlockLevel data = Singleton<PlayerData>.Instance.pokedex.GetList()[index];
        trans.ExSetAllParam(data.gid);
        UnityEngine.Debug.Log(data.ToString());
        setItemValue(trans, data);
    }
    /// <summary>
    /// Fills one page in three parts (msg, tree, story). The plant config is looked up by gid again
    /// for every label rather than cached.
    /// </summary>
    public void setItemValue(Transform tran, PlantUnlockLevel data)
    {

        Transform msg = tran.ExChild("plant_msg");
        Transform tree = tran.ExChild("plant_tree");
        Transform story = tran.ExChild("plant_story");

        msg.ExChild("name_lb").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).NameLbId);
        msg.ExChild("des_lb").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).Florid);

        msg.ExChild("icon").ExSetIcon(PlantIconHelper.GetChildIcon(data.gid));

        tree.ExChild("name").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).NameLbId);

        // Unlock flags are looked up by data.kind, while the icons and labels use data.gid.
        PlantUnlockLevel unlocklevel = PokedexModel.GetPlantUnlockLevelByKind(data.kind);

        tree.ExChild("child").ExChild("plant").ExChild("icon").ExSetIcon(PlantFlowerHelper.GetPlantFlowerIconByKind(data.kind));
        // Both branches assign a colour, so the icon never keeps a tint from an earlier fill of
        // the same transform; black marks a locked stage.
        if (!unlocklevel.child)
        {
            tree.ExChild("child").ExChild("plant").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.black;
        }
        else
        {
            tree.ExChild("child").ExChild("plant").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.white;
        }
        // youth[0], youth[1] and youth[2] pair with PlantLevel.Bad, Normal and Good, in the same
        // order as plant_1 to plant_3.
        tree.ExChild("youth").ExChild("plant_1").ExChild("icon").ExSetIcon(PlantIconHelper.GetYouthIcon(data.gid, PlantLevel.Bad));
        if (!unlocklevel.youth[0])
        {
            tree.ExChild("youth").ExChild("plant_1").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.black;
        }
        else
        {
            tree.ExChild("youth").ExChild("plant_1").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.white;
        }
        tree.ExChild("youth").ExChild("plant_2").ExChild("icon").ExSetIcon(PlantIconHelper.GetYouthIcon(data.gid, PlantLevel.Normal));
        if (!unlocklevel.youth[1])
        {
            tree.ExChild("youth").ExChild("plant_2").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.black;
        }
        else
        {
            tree.ExChild("youth").ExChild("plant_2").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.white;
        }
        tree.ExChild("youth").ExChild("plant_3").ExChild("icon").ExSetIcon(PlantIconHelper.GetYouthIcon(data.gid, PlantLevel.Good));
        if (!unlocklevel.youth[2])
        {
            tree.ExChild("youth").ExChild("plant_3").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.black;
        }
        else
        {
            tree.ExChild("youth").ExChild("plant_3").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.white;
        }
        // The mature row uses the same index-to-level pairing as the youth row: 0 Bad, 1 Normal, 2
        // Good.
        tree.ExChild("mature").ExChild("plant_1").ExChild("icon").ExSetIcon(PlantIconHelper.GetMatureIcon(data.gid, PlantLevel.Bad));
        if (!unlocklevel.mature[0])
        {
            tree.ExChild("mature").ExChild("plant_1").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.black;
        }
        else
        {
            tree.ExChild("mature").ExChild("plant_1").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.white;
        }
        tree.ExChild("mature").ExChild("plant_2").ExChild("icon").ExSetIcon(PlantIconHelper.GetMatureIcon(data.gid, PlantLevel.Normal));
        if (!unlocklevel.mature[1])
        {
            tree.ExChild("mature").ExChild("plant_2").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.black;
        }
        else
        {
            tree.ExChild("mature").ExChild("plant_2").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.white;
        }
        tree.ExChild("mature").ExChild("plant_3").ExChild("icon").ExSetIcon(PlantIconHelper.GetMatureIcon(data.gid, PlantLevel.Good));
        
        if (!unlocklevel.mature[2])
        {
            tree.ExChild("mature").ExChild("plant_3").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.black;
        }
        else
        {
            tree.ExChild("mature").ExChild("plant_3").ExChild("icon").ExComponet<UITexture>().color = UnityEngine.Color.white;
        }

        story.ExChild("name_lb").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).NameLbId);

        story.ExChild("mixed_lb", true).ExChild("top").ExChild("icon").ExSetIcon(PlantIconHelper.GetPokedexIcon(data.gid));
        // The story text comes from the config's IntroLbId through MixedLabel, while the top icon
        // above it uses the pokedex icon for the gid.
        story.ExChild("mixed_lb", true).GetComponent<MixedLabel>().SetID(PlantItem.GetPlantCfg(data.gid).IntroLbId);
    }

    public void OnPageChange_plant_drag_panel_dync(int page)
    {
        // Called by the panel on every page change.
        UnityEngine.Debug.Log("OnPageChange_plant_drag_panel_dync : " + page);
        //回到列表头部
        m_scroll_view.ResetPosition();
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        // Only plays the click sound and logs; no page or data changes happen here.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        UnityEngine.Debug.Log("Event : OnClick__p_item");
        yield break;
    }

    IEnumerator OnClick_close_btn()
    {
        // Closing returns to whichever scene SceneManager records as the previous one.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }

    IEnumerator OnClick_garder_level()
    {
        // Opens the prompt window and shows the gardener prompt type in it.
        PromptUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>();
        ui.Refresh(PromptType.GardenerPrompt);
        yield break;
    }
    /// <summary>
    ///跳转到指定页  按钮点击
    /// </summary>
    /// <param name="index">Index.</param>
    public void SetPage(int index)
    {
        // Forwards directly to the panel, which then triggers OnPageChange and the item-fill
        // callback.
        m_dmpd_plant_drag_panel_dync.SetCurPage(index);
    }
}
