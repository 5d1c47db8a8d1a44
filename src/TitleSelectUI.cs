/*
 * A title picker that lays out TitleModel.TitleMaxCount grey placeholder slots, asks the server
 * for all titles on open, and fills the slots when the reply arrives through OnGetAllTitleOver.
 * Tapping a filled slot asks the server to switch the current title; every slot tap, close button
 * or background tap closes the window. Close removes the handler Open adds, so each open adds one
 * subscription and each close removes one.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class TitleSelectUI : PopUIBase
{

    UIScrollView m_sv_title_scroll_view;

    UIGrid m_grid_title_scroll_view;

    ObjInstantian m_objIns_title_scroll_view;

    List<Transform> m_items_title_scroll_view;

    /// <summary>
    /// 构造函数
    /// </summary>
    public TitleSelectUI()
    {
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public override void Init()
    {
        base.Init();

        m_sv_title_scroll_view = ExComponet<UIScrollView>(transform, "title_scroll_view");
        m_grid_title_scroll_view = ExComponet<UIGrid>(m_sv_title_scroll_view.transform);

        m_objIns_title_scroll_view = new ObjInstantian();
        m_objIns_title_scroll_view.Init(m_grid_title_scroll_view.transform, null);
        m_items_title_scroll_view = new List<Transform>();
    }

    /// <summary>
    /// 打开界面
    /// </summary>
    /// <param name="param"></param>
    public override void Open(params object[] param)
    {
        base.Open(param);

        TitleModel.SendGetAllTitle();

        Refresh();

        TitleModel.OnGetAllTitleOver += GetAllTitleOver;
    }

    public override void Close()
    {
        base.Close();
        TitleModel.OnGetAllTitleOver -= GetAllTitleOver;
    }

    /// <summary>
    /// 反初始化
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();

        Refresh_title_scroll_view();
    }

    void Refresh_title_scroll_view()
    {
        // Fills the slot list by ref for TitleMaxCount entries, then resets each slot to a locked
        // look: parameters (i, 0), label 183, grey colour and no click animation.
        m_objIns_title_scroll_view.Instantiate(TitleModel.TitleMaxCount, ref m_items_title_scroll_view);
        var items = TitleModel.GetTitleItemList();
        for (int i = 0, len = m_items_title_scroll_view.Count; i < len; i++)
        {
            var item = m_items_title_scroll_view[i];
            item.ExSetAllParam(i, 0);
            item.ExSetLocalLabel(183);
            item.ExComponet<UISprite>().color = Color.gray;
            item.ExComponet<OnEventHandle>().SetEventAnimation(EventAniamtionType.None);
        }
    }

    void Refresh_title_scroll_view_Net()
    {
        var items = TitleModel.GetTitleItemList();
        for(int i = 0, len = items.Count; i < len; i ++)
        {
            var newData = items[i];
            // Title index is 1-based: a title with index 1 fills slot 0, so every index must lie
            // between 1 and TitleMaxCount.
            SetItemValue_title_scroll_view(m_items_title_scroll_view[newData.index - 1], newData.index - 1, items[i]);
        }
    }

    void SetItemValue_title_scroll_view(Transform trans, int index, TitleItem data)
    {
        trans.ExSetAllParam(index, data.gid);
        trans.ExSetLocalLabel(data.nameLbid);
        trans.ExComponet<UISprite>().color = Color.white;
        trans.ExComponet<OnEventHandle>().SetEventAnimation(EventAniamtionType.OnClick);
    }

    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        // param1 is parsed as the title's gid; int.Parse throws if it is not a number.
        var str = param["param1"] as string;
        int gid = int.Parse(str);
        // An invalid gid and the title already in use both close without a request; only a new
        // valid gid sends a change.
        if (!ItemModel.IsValidGid(gid))
        {
            //未解锁或正在使用，不变化
            Close();
            yield break;
        }
        if (TitleModel.GetCurTitle().gid == gid)
        {
            Close();
            yield break;
        }

        //修改网络数据
        TitleModel.SendChangeCurrentTitle(gid);

        Close();
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        //关闭界面
        Close();
        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        //关闭界面
        Close();
        yield break;
    }

    /// <summary>
    /// On failure the slots stay as grey placeholders and only the error is logged.
    /// </summary>
    public void GetAllTitleOver(bool bSuc, string errorMsg)
    {
        if(bSuc)
        {
            Debug.Log("获得所有称号数据成功！");
            Refresh_title_scroll_view_Net();
        }
        else
        {
            Debug.Log("获得所有称号数据失败！" + errorMsg);
        }
    }

}
