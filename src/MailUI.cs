/*
 * Mail list popup with one row per mail from MailModel.GetMail(), each showing its title and an
 * unread marker, plus a collect-all button. Opening the window subscribes to the detail-info and
 * collect-all events, sends a detail request, and draws the cached data at once; each successful
 * response redraws it. Clicking a row records the mail's uid as read in PlayerPrefs under
 * 'mail_data', opens MailDetailUI for that index, and redraws the list when the detail window
 * closes. Read uids persist between sessions, and the marker is hidden for any uid found there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using XLua;

/// <summary>
/// Wrapper that lets JsonUtility, which serializes objects rather than bare lists, store the read
/// mail uids.
/// </summary>
[Hotfix]
public class LongList
{
    public List<long> list = new List<long>();
}

[Hotfix]
public class MailUI:PopUIBase
{
    private UIScrollView   m_sv_scroll_view;
    private UIGrid         m_grid_scroll_view;
    private ObjInstantian  m_objIns_scroll_view;
    private List<Transform>   m_items_scroll_view;

    /// <summary>
    /// Last row passed to ItemBtn.
    /// </summary>
    Transform m_selectItem;


    public override void Init()
    {
        base.Init();
        m_sv_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_scroll_view = new ObjInstantian();
        m_objIns_scroll_view.Init(m_grid_scroll_view.transform);
        m_items_scroll_view = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        MailModel.OnGetMailDetailInfo += OnGetMailDetailInfo;
        MailModel.OnCollectAllMail += OnCollectAllMail;
        // Refresh below draws whatever is already cached; OnGetMailDetailInfo redraws once the
        // reply arrives.
        MailModel.GetMailDetailInfoReq();

        Refresh();
    }

    public override void Close()
    {
        MailModel.OnGetMailDetailInfo -= OnGetMailDetailInfo;
        MailModel.OnCollectAllMail -= OnCollectAllMail;
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        Refresh_scroll_view();
        RefreshCollectAllBtn();
    }

    private void OnGetMailDetailInfo(bool succ,string err)
    {
        if (succ)
        {
            Refresh();
        }
        else
            MessageBoxHelper.HandleErr(err);
    }
    
    private void OnCollectAllMail(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            this.Refresh();
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(124));
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    public void SelectItem(int index)
    {
        // Out-of-range indexes are ignored, including any index when the list is empty.
        if (index < 0 || index >= m_items_scroll_view.Count)
        {
            return;
        }
        ItemBtn(m_items_scroll_view[index]);
    }

    private void ItemBtn(Transform trans)
    {
        m_selectItem = trans;
        // The mail index is recovered from the row's name through GetParamInt.
        int iID = GetParamInt(trans.name);
        List<MailItem> lists = MailModel.GetMail();
        MailType iType = lists[iID].type;
        
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        Transform trans = param["transform"] as Transform;
        // Hides the unread marker straight away, before the list is redrawn.
        trans.ExChild("select_sp").ExSetActive(false);
        string strIndex = param["param0"] as string;
        int iID = int.Parse(strIndex);

        MailItem mailItem = MailModel.GetMailByIndex(iID);
        // The null check covers the case where nothing stored parses to an object; a fresh list is
        // started then.
        LongList lists = JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data"));
        if (lists == null)
        {
            lists = new LongList();
        }
        // Contains keeps each uid at most once, so reopening a mail does not grow the stored list.
        if (!lists.list.Contains(mailItem.uid))
        {
            lists.list.Add(mailItem.uid);
        }
        PlayerPrefs.SetString("mail_data", JsonUtility.ToJson(lists));
        PlayerPrefs.Save();

        var dlg = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MailDetailUI>();

        dlg.Refresh(iID);

        // Redraws the list on close so rows and markers match what happened in the detail window.
        dlg.onCloseEvent += () => { this.Refresh(); };

        yield break;
    }

    private void Refresh_scroll_view()
    {
        List<MailItem>sortlists = MailModel.GetMail();

        m_objIns_scroll_view.Instantiate(sortlists.Count, ref m_items_scroll_view);
        m_grid_scroll_view.Reposition();
        for(int i = 0, count = m_items_scroll_view.Count; i < count; ++i)
        {
            var item = m_items_scroll_view[i];
            SetItemValue_scroll_view(item, i, sortlists[i]);
        }
    }

    private void SetItemValue_scroll_view(Transform trans,int index,MailItem data)
    {
        // Stores the row index as the row's click parameter; OnClick__p_item reads it back from
        // param0.
        trans.ExSetAllParam(index);
        trans.ExSetLabel(data.title);

        // The stored JSON is parsed once per row, so a list of n mails reads PlayerPrefs n times
        // per redraw.
        LongList lists = JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data"));
        if (lists !=null && lists.list.Contains(data.uid))
        {
            trans.ExChild("select_sp").ExSetActive(false);
        }
        else
        {
            trans.ExChild("select_sp").ExSetActive(true);
        }
    }

    private void RefreshCollectAllBtn()
    {
        // Uses PlayerData's mail list, not MailModel.GetMail(), to decide whether the button is
        // enabled.
        List<MailItem> lists = Singleton<PlayerData>.Instance.mail.GetList();
        Transform trans = transform.ExChild("collect_all_btn");
        
        // With no mail, the mask is shown and the collider is disabled, so the button cannot be
        // clicked.
        if (lists.Count <= 0)
        {
            trans.ExChild("mask").ExSetActive(true);
            trans.ExComponet<BoxCollider2D>().enabled = false;
        }
        else
        {
            trans.ExChild("mask").ExSetActive(false);
            trans.ExComponet<BoxCollider2D>().enabled = true;
        }
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_collect_all_btn()
    {
        MailModel.CollectAllMailReq();
        yield break;
    }
}
