#region Model
/**
 *┌──────────────────────────────────────────────────────────────┐
 *│　描    述：宠物获得提示界面                                                        
 *│　版    本：1.0                                                
 *│　创建时间：2017-07-08                                         
 *└──────────────────────────────────────────────────────────────┘
 */
#endregion
using UnityEngine;
using System.Collections;

/// <summary>
/// A notice popup with no content logic of its own. It only forwards lifecycle calls to PopUIBase,
/// and two click handlers close it.
/// </summary>
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class SpritePromptUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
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


    #region SubRefresh
    //持有元素刷新
    public override void Refresh()
    {
        base.Refresh();
    }
    #endregion
    #region OnClick
    //点击关闭时触发
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    /// <summary>
    /// Clicking the large background closes the popup the same way the close button does.
    /// </summary>
    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }

    #endregion OnClick
}
