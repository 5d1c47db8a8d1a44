/*
 * Help popup with no dynamic content. Init passes an empty exclusion list to ParserNeedTrans. Open
 * only runs the base refresh, and both the background mask and the close button close the popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class SpriteCombineHelpUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
        var exceptNameList = new string[] { };
        ParserNeedTrans(exceptNameList);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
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

    #region Event

    [DoNotToLua]
    private IEnumerator OnClick_bg_mask(Hashtable param)
    {

        Close();

        yield break;
    }

    [DoNotToLua]
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
    #endregion
}
