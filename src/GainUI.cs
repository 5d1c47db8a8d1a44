using System.Collections;
using UnityEngine;

/// <summary>
/// 通用小奖励界面
/// The small reward window: the icon, name and count of one item gained, under the title of
/// where it came from (eGain). SignUI opens it with the item a sign-in gave.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class GainUI : PopUIBase
{
    /// <summary>Title label of each eGain value.</summary>
    const int SignTitleLbid = 1600001;

    public override void Open(params object[] param)
    {
        base.Open(param);
        PlayPopAnimation(transform.ExChild("content"));
    }

    /// <summary>
    /// gainType is an eGain value; gid and count are the item gained.
    /// </summary>
    public void Refresh(int gainType, int gid, int count)
    {
        if ((eGain)gainType == eGain.Sign)
            transform.ExChild("title_lb").ExSetLocalLabel(SignTitleLbid);

        Item item = ItemModel.CreateItem(gid, count);
        transform.ExChild("content").ExChild("icon").ExSetIconLimit(gid);
        transform.ExChild("content").ExChild("name_lb").ExSetLocalLabel(item == null ? 0 : item.nameLbid);
        transform.ExChild("content").ExChild("count_lb").ExSetLabel("x" + count);
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
