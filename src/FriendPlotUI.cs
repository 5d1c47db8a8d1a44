using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 角色剧情界面
/// The friends' plot list, opened from the garden's friend_btn: one card a friend (head icon,
/// name, liking, how many of its plots are unlocked). It asks the server for the friends' data
/// (FriendModel.SendGetFriendData) and draws again on the reply; a card opens that friend's page
/// of FriendDetailScene.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class FriendPlotUI : PopUIBase
{
    private UIGrid m_grid;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        m_grid = transform.ExChild("scroll_view").ExChild("grid").ExComponet<UIGrid>();
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform);
        m_items = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        FriendModel.OnGetFriendDataOver += OnGetFriendDataOver;
        FriendModel.SendGetFriendData();
        Refresh();
    }

    public override void Close()
    {
        FriendModel.OnGetFriendDataOver -= OnGetFriendDataOver;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        // The same friends, in the same order, as FriendDetailScene's pages (FriendType 1..6).
        int count = (int)FriendType.Max - 1;
        m_objIns.Instantiate(count, ref m_items);
        for (int i = 0; i < count; i++)
        {
            FriendItem friend = FriendModel.GetFriend((FriendType)(i + 1));
            Transform trans = m_items[i];
            trans.ExSetAllParam(i);
            trans.ExChild("icon").ExSetIcon(FriendHelper.GetFriendHeadIcon(friend.type));
            trans.ExChild("name_lb").ExSetLocalLabel(friend.nameLbid);
            trans.ExChild("liking_lb").ExSetLabel(friend.liking.ToString());
            trans.ExChild("plot_lb").ExSetLabel(friend.plotLevel + "/" + friend.GetPlotCount());
        }
        m_grid.Reposition();
    }

    void OnGetFriendDataOver(bool bSucc, string errorMsg)
    {
        if (bSucc)
            Refresh();
        else
            MessageBoxHelper.HandleErr(errorMsg);
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        int page = int.Parse(param["param0"] as string);
        Close();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FriendDetailScene, () =>
        {
            GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<FriendDetailScene>().SetCurPage(page);
        });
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
