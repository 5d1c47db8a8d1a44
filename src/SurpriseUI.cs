/*
 * A popup that shows a picture for a surprise type passed as the first Open parameter, loaded
 * asynchronously from a path made from that type's number; tapping the background closes it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class SurpriseUI : PopUIBase
{
    public const string SurprisePath = "Surprise/surprise_{0}";

    public override void Init()
    {
        base.Init();

        string[] ParserNeedTrans =
        {

        };
        this.ParserNeedTrans(ParserNeedTrans);

    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        this.Refresh();

        var surpriseType = this.GetParam<SurpriseType>(0, param);
        // The enum is formatted as its number, so a type with value 3 gives the path
        // Surprise/surprise_3.
        var name = string.Format(SurprisePath, (int) surpriseType);
        this.transform.ExChild("icon", true).ExSetIconAsync(name);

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

    }

    IEnumerator OnClick_big_bg()
    {
        this.Close();
        yield break;
    }
}
