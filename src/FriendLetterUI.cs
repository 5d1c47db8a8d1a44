using System.Collections;
using UnityEngine;

/// <summary>
/// 信件阅读界面
/// The letter a friend writes once every plot is unlocked, opened from FriendDetailScene's
/// mail_btn with the FriendType (which also sends ReadFriendLetter): its title and text (cfg
/// Friend LetterTitle and LetterBody, the text addressed to the player by name). A failed
/// ReadFriendLetter reply is shown.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class FriendLetterUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        FriendModel.OnReadFriendLetterOver += OnReadFriendLetterOver;
        cfg_Friend cfg = FriendHelper.GetFriendCfg(GetParam<FriendType>(0, param));
        transform.ExChild("title_lb").ExSetLocalLabel(cfg.LetterTitle);
        transform.ExChild("content_lb").ExSetLocalLabel(cfg.LetterBody).ExSetLocalLabelParam(RoleModel.GetName());
        transform.ExChild("name_lb").ExSetLocalLabel(cfg.NameLbId);
    }

    public override void Close()
    {
        FriendModel.OnReadFriendLetterOver -= OnReadFriendLetterOver;
        base.Close();
    }

    void OnReadFriendLetterOver(bool bSucc, string errorMsg)
    {
        if (!bSucc)
            MessageBoxHelper.HandleErr(errorMsg);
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
