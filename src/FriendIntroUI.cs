using System.Collections;
using UnityEngine;

/// <summary>
/// 好友介绍界面
/// A friend's introduction, opened from FriendDetailScene's intro_sp or icon with the
/// FriendType: head icon, name, introduction (cfg Friend IntroLbId) and present liking.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class FriendIntroUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        FriendItem friend = FriendModel.GetFriend(GetParam<FriendType>(0, param));
        transform.ExChild("icon").ExSetIcon(FriendHelper.GetFriendHeadIcon(friend.type));
        transform.ExChild("name_lb").ExSetLocalLabel(friend.nameLbid);
        transform.ExChild("intro_lb").ExSetLocalLabel(friend.introLbid);
        transform.ExChild("liking_lb").ExSetLabel(friend.liking.ToString());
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
