using System.Collections;
using XLua;

/// <summary>
/// 服务条款界面
/// The terms of service, opened from the login screen's clause_label_btn; the terms are the
/// prefab's own text. close_btn closes it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class ClauseDetailUI : PopUIBase
{
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
