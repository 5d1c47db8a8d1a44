/*
 * Shows sound items in a scroll grid, filtered by a category tab and by a normal or liked-only
 * mode. Init builds the grid's item instantiator and subscribes to three SoundModel completion
 * events, which UnInit removes. Open draws the model's current data and then requests fresh data;
 * each successful completion event redraws the grid. The fields m_tabType and m_type hold the
 * current category and filter, and every redraw reads them. Item clicks open a detail window, and
 * like-marker clicks ask the model to flip that sound's like flag.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;
using System;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class SoundScene : SceneBase
{
    DragMovePagePanelDync m_dmpd_drag_panel;
    UIScrollView m_sv_scroll_view;
    UIGrid m_grid_scroll_view;
    ObjInstantian m_objIns_scroll_view;
    List<Transform> m_items_scroll_view;
    /// <summary>
    /// Current category, read by Refresh_scroll_view, RefreshLike and the detail window's delete
    /// callback.
    /// </summary>
    SoundType m_tabType;
    /// <summary>
    /// Normal lists every sound in the category and Like only liked ones. It is changed only by
    /// OnClick_like_tab and is not reset when the scene reopens.
    /// </summary>
    ShowType m_type = ShowType.Normal;
    public override void Init()
    {
        base.Init();
        m_sv_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_scroll_view = new ObjInstantian();
        m_objIns_scroll_view.Init(m_grid_scroll_view.transform);
        m_items_scroll_view = new List<Transform>();

        // These events are reached through the type name, so the model holds this scene's handlers
        // until UnInit removes them.
        SoundModel.GetSoundOver += GetSoundOver;
        SoundModel.RemoveSoundOver += RemoveSoundOver;
        SoundModel.MarkSoundbLikeOver += MarkSoundBLikeOver;
    }
    public override void Open()
    {
        base.Open();
        // Drawing before the request shows whatever the model already holds; GetSoundOver redraws
        // once the response arrives.
        Refresh();
        SoundModel.SendGetSoundData();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        if (active)
        {
            // Returning from the background asks for fresh data, since sounds may have changed
            // while another window was in front.
            SoundModel.SendGetSoundData();
        }
    }

    public override void Close()
    {
        base.Close();
    }
    public override void UnInit()
    {
        base.UnInit();
        SoundModel.GetSoundOver -= GetSoundOver;
        SoundModel.RemoveSoundOver -= RemoveSoundOver;
        SoundModel.MarkSoundbLikeOver -= MarkSoundBLikeOver;
    }
    public override void Refresh()
    {
        base.Refresh();

        // Each open resets the category to Animal but keeps the current like filter.
        Refresh(SoundType.Animal, true);
        _1TabBtn();
    }
    public void Refresh(SoundType tab, bool refresh = false)
    {
        m_tabType = tab;
        RefreshLikeTab();
        Refresh_scroll_view();
    }

    void RefreshLikeTab()
    {
        if (m_type == ShowType.Normal)
        {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("unlike");
        }
        else
        {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("like");
        }
    }

    public void OpenDetial(int gid)
    {
        SoundDetailUI sd = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<SoundDetailUI>(WindowDef.SoundDetailUI, gid);
        // After the detail window deletes a sound, the list is rebuilt for the same category and
        // filter.
        sd.onDeleteEvent = delegate ()
        {
            Refresh(m_tabType, true);
        };
    }

    public void _1TabBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Refresh(SoundType.Animal);
    }

    void Refresh_drag_panel()
    {
        int iTotalNum = 0;
        m_dmpd_drag_panel.Refresh(iTotalNum);
    }

    void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        List<Transform> items = m_items_scroll_view;
        trans.ExSetAllParam(index);
        Debug.Log(items.ToString());
    }

    public void OnPageChange_drag_panel(int page)
    {
        Debug.Log("OnPageChange_drag_panel : " + page);
    }

    IEnumerator OnClick_delete_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_delete_btn");
        yield break;
    }

    IEnumerator OnClick_4tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Refresh(SoundType.Nature);
        Debug.Log("Event : OnClick_4tab_btn");
        yield return 0;
    }

    IEnumerator OnClick_3tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Refresh(SoundType.Tool);
        Debug.Log("Event : OnClick_3tab_btn");
        yield return 0;
    }

    IEnumerator OnClick_2tab_btn(Hashtable param)
    {
        Refresh(SoundType.Special);
        yield return 0;
    }

    IEnumerator OnClick_1tab_btn(Hashtable param)
    {
        Refresh(SoundType.Animal);
        yield return 0;
    }

    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        // The gid is read from the clicked item's param1 as a string; int.Parse throws if it is
        // null or not numeric.
        string gid_str = param["param1"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        int gid = int.Parse(gid_str);
        OpenDetial(gid);
        yield return 0;
    }

    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }

    void Refresh_scroll_view()
    {
        List<SoundItem> soundItems;
        if (m_type == ShowType.Normal)
        {
            soundItems = SoundModel.GetSoundItemList(m_tabType);
        }
        else
        {
            soundItems = SoundModel.GetLikeSoundItemList(m_tabType);
        }

        // The instantiator resizes m_items_scroll_view to soundItems.Count through the ref
        // argument, so the loop below can index both lists with the same i.
        m_objIns_scroll_view.Instantiate(soundItems.Count, ref m_items_scroll_view);

        for (int i = 0, imax = m_items_scroll_view.Count; i < imax; ++i)
        {
            Transform item_trans = m_items_scroll_view[i];
            SetItemValue_scroll_view(item_trans, i, soundItems[i]);
        }

        m_grid_scroll_view.Reposition();
    }

    void SetItemValue_scroll_view(Transform trans, int index, SoundItem data)
    {
        trans.ExSetAllParam(index, data.gid);
        // The item's icon tab is chosen by the SoundType's integer value.
        trans.ExChild("tab_root").ExSetTab((int)data.soundType);
        if (data.bLike)
        {
            trans.ExChild("like_sp").ExSetTab("like");
        }
        else
        {
            trans.ExChild("like_sp").ExSetTab("unlike");
        }

        trans.ExChild("name").ExChild("lb").ExSetLocalLabel(data.nameLbid);
    }

    /// <summary>
    /// Updates only the like markers of existing rows without rebuilding them. It relies on the
    /// rows having been built for the same category and filter, because row i is paired with list
    /// entry i.
    /// </summary>
    public void RefreshLike()
    {
        List<SoundItem> soundItems;
        if (m_type == ShowType.Normal)
        {
            soundItems = SoundModel.GetSoundItemList(m_tabType);
        }
        else
        {
            soundItems = SoundModel.GetLikeSoundItemList(m_tabType);
        }
        for (int i = 0, imax = soundItems.Count; i < imax; ++i)
        {
            if (soundItems[i].bLike)
            {
                m_items_scroll_view[i].ExChild("like_sp").ExSetTab("like");
            }
            else
            {
                m_items_scroll_view[i].ExChild("like_sp").ExSetTab("unlike");
            }
        }
    }
    IEnumerator OnClick_like_tab()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        if (m_type == ShowType.Normal)
        {
            // Switching the filter keeps the current category and rebuilds the list, since the row
            // count can change.
            m_type = ShowType.Like;
            Refresh(m_tabType);
        }
        else
        {
            m_type = ShowType.Normal;
            Refresh(m_tabType);
        }

        yield return 0;
    }

    IEnumerator OnClick_like_sp(Hashtable param)
    {
        Transform tf = param["transform"] as Transform;
        // The gid comes from the name of the marker's parent row, read with UtilTools.GetParamInt
        // at position 1.
        int gid = UtilTools.GetParamInt(tf.parent.name, 1);
        SoundItem si = SoundModel.GetSoundByGid(gid);
        
        // The request sends the opposite of the current flag. The local item is not changed here,
        // and the redraw waits for MarkSoundBLikeOver.
        if (si.bLike)
        {
            SoundModel.SendMarkSoundBLike(gid, false);
        }
        else
        {
            SoundModel.SendMarkSoundBLike(gid, true);
        }
        yield break;
    }

    /// <summary>
    /// On failure only a log line is written, and the grid keeps its previous content.
    /// </summary>
    public void GetSoundOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Debug.Log("获取声音信息成功！");
            Refresh_scroll_view();
        }
        else
        {
            Debug.Log("获取声音信息失败！ " + errorMsg);
        }
    }

    public void RemoveSoundOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Debug.Log("移除声音信息成功！");
            Refresh_scroll_view();
        }
        else
        {
            Debug.Log("移除声音信息失败！ " + errorMsg);
        }
    }

    /// <summary>
    /// A full rebuild is used rather than RefreshLike because in Like mode an unliked sound must
    /// leave the list, which changes the row count.
    /// </summary>
    public void MarkSoundBLikeOver(bool bSuc, string errorMsg, bool blike)
    {
        if (bSuc)
        {
            Debug.Log("标记声音喜欢成功！");
            Refresh_scroll_view();
        }
        else
        {
            Debug.Log("标记声音喜欢失败！ " + errorMsg);
        }
    }
}
