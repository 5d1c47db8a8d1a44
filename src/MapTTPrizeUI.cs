/*
 * Reward popup for a finished map travel. It lists the items passed to Open and picks the bottom
 * tab from a flag. Open reads the item list from param 0 and the flag from param 1, then Refresh
 * rebuilds the rows. The ok button closes the window and then sends the finish-travel request,
 * while the other buttons only close it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MapTTPrizeUI:PopUIBase
{
    private UIScrollView   m_sv_prize_scroll_view;
    private UIGrid         m_grid_prize_scroll_view;
    private ObjInstantian  m_objIns_prize_scroll_view;
    private List<Transform>   m_items_prize_scroll_view;

    /// <summary>
    /// Rewards to show; null gives an empty grid.
    /// </summary>
    private List<Item> m_prizeBuf;
    /// <summary>
    /// True selects bottom tab 0, and false selects tab 1.
    /// </summary>
    private bool m_bReturn;

    public override void Init()
    {
        base.Init();

        string[] paths = { };
        ParserNeedTrans(paths);

        m_sv_prize_scroll_view = transform.ExChild("prize_scroll_view").ExComponet<UIScrollView>();
        m_grid_prize_scroll_view = m_sv_prize_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_prize_scroll_view = new ObjInstantian();
        m_objIns_prize_scroll_view.Init(m_grid_prize_scroll_view.transform);
        m_items_prize_scroll_view = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        m_prizeBuf = GetParam<List<Item>>(0, param);
        m_bReturn = GetParam<bool>(1, param);
        
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        Refresh_prize_scroll_view();

        transform.ExChild("bottom_tab").ExSetTab(m_bReturn ? 0 : 1);
    }

    IEnumerator OnClick_travel_over_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }

    IEnumerator OnClick_return_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }

    private void Refresh_prize_scroll_view()
    {
        List<Item> data = m_prizeBuf;
        if (data == null)
        {
            // Passing 0 clears any rows left over from an earlier open.
            m_objIns_prize_scroll_view.Instantiate(0, ref m_items_prize_scroll_view);
            return;
        }

        m_objIns_prize_scroll_view.Instantiate(data.Count, ref m_items_prize_scroll_view);
        for (int i = 0, count = m_items_prize_scroll_view.Count; i < count; ++i)
        {
            var item = m_items_prize_scroll_view[i];
            SetItemValue_prize_scroll_view(item, i, data[i]);
        }
        // The scroll position is reset before the grid is laid out, so a new list does not keep an
        // earlier scroll offset.
        m_sv_prize_scroll_view.ResetPosition();
        m_grid_prize_scroll_view.Reposition();
    }

    private void SetItemValue_prize_scroll_view(Transform trans,int index,Item data)
    {
        ItemType it = ItemModel.GetTypeByGid(data.gid);

        if (it == ItemType.Sprite)
        {
            trans.ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(data.gid));
        }
        else
        {
            trans.ExSetIconLimit(data.gid);
        }

        string pin = LanguageModel.GetLabel(data.nameLbid);
        // The label is the name, then 'X', then the count; a name 'Gold' with count 5 shows
        // 'GoldX5'.
        trans.ExSetLabel(pin + "X"+data.count);
    }
    
    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        // The request is sent after Close has already been called on the window.
        MapTTModel.FinishMapTravelReq();
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }
}
