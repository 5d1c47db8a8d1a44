using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// The diary album: the diary pages the player has gathered (DiaryModel, fetched with
/// GetDairyInfo on open and when the game comes back to the front), all of them or, with
/// like_tab, the favourites only. An item opens the page in DiaryDetailUI, where it can be
/// marked a favourite or not (MarkDairyFavoriteOrNot) and removed (RemoveDairyInfo); each reply
/// draws the list again.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class DiaryScene : SceneBase
{
    UIScrollView m_sv_scroll_view;
    UIGrid m_grid_scroll_view;
    ObjInstantian m_objIns_scroll_view;
    List<Transform> m_items_scroll_view;
    ShowType m_type = ShowType.Normal;

    public override void Init()
    {
        base.Init();
        m_sv_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_scroll_view = new ObjInstantian();
        m_objIns_scroll_view.Init(m_grid_scroll_view.transform);
        m_items_scroll_view = new List<Transform>();

        DiaryModel.OnGetDiaryData += OnDiaryChanged;
        DiaryModel.OnRemoveDairy += OnDiaryChanged;
        DiaryModel.OnDairyLike += OnDairyLike;
    }

    public override void UnInit()
    {
        base.UnInit();
        DiaryModel.OnGetDiaryData -= OnDiaryChanged;
        DiaryModel.OnRemoveDairy -= OnDiaryChanged;
        DiaryModel.OnDairyLike -= OnDairyLike;
    }

    public override void Open()
    {
        base.Open();
        Refresh();
        DiaryModel.GetDairyInfoReq();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        if (active)
            DiaryModel.GetDairyInfoReq();
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("like_tab").ExSetTab(m_type == ShowType.Normal ? "unlike" : "like");

        List<DiaryItem> diaries = m_type == ShowType.Normal ? DiaryModel.GetDiaryList().GetList() : DiaryModel.GetLikeDiaryList();
        m_objIns_scroll_view.Instantiate(diaries.Count, ref m_items_scroll_view);
        for (int i = 0; i < diaries.Count; i++)
        {
            Transform trans = m_items_scroll_view[i];
            DiaryItem diary = diaries[i];
            trans.ExSetAllParam(i, diary.gid);
            trans.ExChild("content_lb").ExSetLocalLabel(diary.contentLbid);
            trans.ExChild("like_sp").ExSetTab(diary.bLike ? "like" : "unlike");
        }
        m_grid_scroll_view.Reposition();
        transform.ExChild("count_lb").ExSetLabel(DiaryModel.GetDiaryCount().ToString());
    }

    void OnDiaryChanged(bool bSuc, string errorMsg)
    {
        if (bSuc)
            Refresh();
        else
            MessageBoxHelper.HandleErr(errorMsg);
    }

    void OnDairyLike(bool bSuc, string errorMsg, bool bLike)
    {
        OnDiaryChanged(bSuc, errorMsg);
    }

    /// <summary>Switches between every page and the favourites.</summary>
    IEnumerator OnClick_like_tab()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        m_type = m_type == ShowType.Normal ? ShowType.Like : ShowType.Normal;
        Refresh();
        yield break;
    }

    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        int gid = int.Parse(param["param1"] as string);
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.DiaryDetailUI, gid, true);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }
}
