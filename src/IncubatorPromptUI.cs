using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 孵化器提示界面
/// The incubator's help: how an egg hatches (put one in, tap it, use a hammer).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class IncubatorPromptUI : PopUIBase
{
    /// <summary>
    /// "Put an egg in the incubator and tap it to help the sprite hatch."
    /// </summary>
    private const int HelpLbid = 5000002;

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("content_lb").ExSetLocalLabel(HelpLbid);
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
