using System.Collections;
using UnityEngine;

/// <summary>
/// 背景故事界面
/// A friend's background story, opened from FriendDetailScene's bg_story with the FriendType:
/// the friend's name and its story (cfg Friend BgStoryLbId).
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class FriendBGStoryUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        FriendItem friend = FriendModel.GetFriend(GetParam<FriendType>(0, param));
        transform.ExChild("name_lb").ExSetLocalLabel(friend.nameLbid);
        transform.ExChild("story_lb").ExSetLocalLabel(friend.bgStoryLbid).ExSetLocalLabelParam(RoleModel.GetName());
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
