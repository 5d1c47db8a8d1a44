using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 留言界面
/// The game's public notice, as NetTask fetched it while loading (AppSettingModel.GetPublicNote),
/// shown in content_lb; close_btn closes it. The login screen opens it each time it refreshes.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class NoteUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("content_lb").ExSetLabel(AppSettingModel.GetPublicNote());
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
