#region Model
/**
 *┌──────────────────────────────────────────────────────────────┐
 *│　描    述：宠物体力盒子界面                                                     
 *│　版    本：1.0                                                
 *│　创建时间：2017-07-10                                         
 *└──────────────────────────────────────────────────────────────┘
 */
#endregion
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class SpriteEnegyBoxUI : PopUIBase
{

    /// <summary>
    /// Raised with the clicked item's index and gid; nothing happens if no handler is attached.
    /// </summary>
    public Action<int, int> OnItemClick;

    //Engine内部变量
    UIScrollView m_sv_enegy_scroll_view;
    UIGrid m_grid_enegy_scroll_view;
    ObjInstantian m_objIns_enegy_scroll_view;
    List<Transform> m_items_enegy_scroll_view;
    /// <summary>
    /// Taken from param 0 in Open and passed to the model when the list is fetched.
    /// </summary>
    bool m_bFake;
    /// <summary>
    /// Taken from param 1; any item whose count is below this value shows its mask.
    /// </summary>
    int m_lessthan_mask;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans();
        m_sv_enegy_scroll_view = transform.ExChild("enegy_scroll_view").ExComponet<UIScrollView>();
        m_grid_enegy_scroll_view = m_sv_enegy_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_enegy_scroll_view = new ObjInstantian();
        // Item transforms for the list are created under the grid's transform and kept in
        // m_items_enegy_scroll_view.
        m_objIns_enegy_scroll_view.Init(m_grid_enegy_scroll_view.transform, null);
        m_items_enegy_scroll_view = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        m_bFake = GetParam<bool>(0,param);
        m_lessthan_mask = GetParam<int>(1, param);
        // The handler is attached before the request so the result reaches this popup. Refresh
        // then draws whatever the model returns now, and the handler draws again on success.
        SpriteEnegyModel.OnGetAllSpriteEnegy += OnGetAllSpriteEnegyOver;
        SpriteEnegyModel.GetAllSpriteEnegyReq();
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        // Detaching here pairs with the += in Open, so reopening the popup does not stack
        // duplicate handlers.
        SpriteEnegyModel.OnGetAllSpriteEnegy -= OnGetAllSpriteEnegyOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        Refresh_enegy_scroll_view();
    }

    private void OnGetAllSpriteEnegyOver(bool bSucc,string ErrorMsg)
    {
        if (bSucc)
        {
            Refresh();
        }else
        {
            // On failure the list is not redrawn; the error text goes to MessageBoxHelper.
            MessageBoxHelper.HandleErr(ErrorMsg);
        }
    }

    #region SubRefresh
    //持有元素刷新
    void Refresh_enegy_scroll_view()
    {
        var list = SpriteEnegyModel.GetAllSpriteEengy(m_bFake);
        // The item list is sized from the model list's count, and the loop below reads list[i] at
        // the same index as each item.
        m_objIns_enegy_scroll_view.Instantiate(list.Count, ref m_items_enegy_scroll_view);
        for (int i = 0, imax = m_items_enegy_scroll_view.Count; i < imax; ++i)
        {
            var item = m_items_enegy_scroll_view[i];
            SetItemValue_enegy_scroll_view(item, i, list[i]);
        }
        // The scroll view's position is reset, then the grid lays out the new item set.
        m_sv_enegy_scroll_view.ResetPosition();
        m_grid_enegy_scroll_view.Reposition();
    }
    #endregion
    #region ItemSetValue
    void SetItemValue_enegy_scroll_view(Transform trans, int index, SpriteEnegyItem data)
    {
        // The index and gid stored here come back as the "param0" and "param1" strings in
        // OnClick__p__p_item.
        trans.ExSetAllParam(index, data.gid);
        trans.ExSetIconLimit(data.gid);
        trans.ExChild("count_root").ExSetLabel(data.count.ToString());
        trans.ExChild("name_lb").ExSetLocalLabel(data.nameLbid);
        // Example: with count 3 and m_lessthan_mask 5 the mask is shown; with count 5 it is
        // hidden.
        trans.ExChild("mask").ExSetActive(data.count < m_lessthan_mask);
    }

    #endregion
    #region OnClick
    //点击元素时触发
    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        var indexStr = param["param0"] as string;
        var gidStr = param["param1"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // int.Parse throws if either stored parameter is missing or not numeric.
        var index = int.Parse(indexStr);
        var gid = int.Parse(gidStr);
        if (OnItemClick != null)
            OnItemClick(index, gid);
        yield break;
    }

    //点击关闭时触发
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Debug.Log("Event : OnClick_close_btn");
        Close();
        yield break;
    }
    #endregion OnClick
}
