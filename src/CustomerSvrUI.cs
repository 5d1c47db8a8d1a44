using System.Collections;
using XLua;

/// <summary>
/// 客服界面
/// How to reach customer service, opened from the login screen's kefu_btn; the contact details
/// are the prefab's own text. close_btn closes it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class CustomerSvrUI : PopUIBase
{
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
