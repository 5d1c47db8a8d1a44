using System.Collections;
using UnityEngine;

/// <summary>
/// A friend's plot played as a chat, loaded by FriendDetailScene's plot list, which then calls
/// PlayChat with the friend and the 1-based plot. The plot's title and its lines (FriendModel
/// .GetPlotChat, from cfg FriendPlotChat) come one line a tap on next_btn, each addressed to the
/// player by name; after the last line, or on close_btn, the scene goes back to FriendDetailScene.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class FriendChatScene : SceneBase
{
    private FriendPlotChat m_chat;
    private FriendType m_friend;
    private int m_line;

    public override void Init()
    {
        base.Init();
        FriendModel.OnReadFriendPlotOver += OnReadFriendPlotOver;
    }

    public override void UnInit()
    {
        FriendModel.OnReadFriendPlotOver -= OnReadFriendPlotOver;
        base.UnInit();
    }

    public void PlayChat(FriendType friend, int plotIndex)
    {
        m_chat = FriendModel.GetPlotChat(friend, plotIndex);
        m_friend = friend;
        m_line = 0;
        transform.ExChild("icon").ExSetIcon(FriendHelper.GetFriendBodyIcon(friend));
        transform.ExChild("name_lb").ExSetLocalLabel(FriendModel.GetFrdNameLbid(friend));
        transform.ExChild("title_lb").ExSetLocalLabel(m_chat.titleLbid).ExSetLocalLabelParam(RoleModel.GetName());
        transform.ExChild("content_lb").ExSetLocalLabel(m_chat.contentLbid).ExSetLocalLabelParam(RoleModel.GetName());
        ShowLine();
    }

    /// <summary>Shows the current line, or leaves when every line has been shown.</summary>
    void ShowLine()
    {
        if (m_line >= m_chat.chatLbidList.Count)
        {
            Back();
            return;
        }
        transform.ExChild("chat_lb").ExSetLocalLabel(m_chat.chatLbidList[m_line]).ExSetLocalLabelParam(RoleModel.GetName());
        transform.ExChild("page_lb").ExSetLabel((m_line + 1) + "/" + m_chat.chatLbidList.Count);
    }

    void Back()
    {
        // Back on the page of the friend whose plot was played.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene(() =>
        {
            GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<FriendDetailScene>().SetCurPage((int)m_friend - 1);
        });
    }

    void OnReadFriendPlotOver(bool bSucc, string errorMsg)
    {
        if (!bSucc)
            MessageBoxHelper.HandleErr(errorMsg);
    }

    IEnumerator OnClick_next_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        m_line++;
        ShowLine();
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Back();
        yield break;
    }
}
