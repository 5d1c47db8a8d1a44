using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 日记详情界面
/// One diary page: Open(gid, bCanDelete). content_lb shows its text (cfg Diary), like_tab whether
/// the player likes it; a tap on like_tab asks the server to change that (DiaryModel) and the tab
/// follows the reply. delete_btn, shown only when bCanDelete, asks the server to remove the page
/// and closes the window once it has. close_btn and the background close it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class DiaryDetailUI : PopUIBase
{
    private DiaryItem m_item;

    public override void Open(params object[] param)
    {
        base.Open(param);
        DiaryModel.OnDairyLike += OnDairyLike;
        DiaryModel.OnRemoveDairy += OnRemoveDairy;

        int gid = GetParam<int>(0, param);
        bool bCanDelete = GetParam<bool>(1, param);
        // A page the player's diary does not hold yet (a new one) is read from its config.
        m_item = DiaryModel.GetDiaryByGid(gid) ?? DiaryItem.Create(gid, false);
        transform.ExChild("delete_btn").ExSetActive(bCanDelete);
        Refresh();
    }

    public override void Close()
    {
        DiaryModel.OnDairyLike -= OnDairyLike;
        DiaryModel.OnRemoveDairy -= OnRemoveDairy;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        if (m_item == null)
        {
            return;
        }
        transform.ExChild("content_lb").ExSetLocalLabel(m_item.contentLbid);
        transform.ExChild("like_tab").ExSetTab(m_item.bLike ? "like" : "unlike");
    }

    private void OnDairyLike(bool succ, string err, bool bLike)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleErr(err);
            return;
        }
        if (m_item != null)
        {
            m_item.bLike = bLike;
        }
        Refresh();
    }

    private void OnRemoveDairy(bool succ, string err)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleErr(err);
            return;
        }
        Close();
    }

    IEnumerator OnClick_like_tab(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        if (m_item != null)
        {
            DiaryModel.MarkDairyFavoriteOrNotReq(m_item.gid, !m_item.bLike);
        }
        yield break;
    }

    IEnumerator OnClick_delete_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        if (m_item != null)
        {
            DiaryModel.DeleteDiary(m_item.gid);
        }
        yield break;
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
}
