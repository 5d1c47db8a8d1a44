using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 兑换码界面
/// A gift code typed in code_input goes to the server (CodeExchangeModel.ExchangeCdkeyReq) on
/// ok_btn; an empty one is refused here. The server's answer is shown.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class CodeExchangeUI : PopUIBase
{
    private UIInput m_input;

    public override void Init()
    {
        base.Init();
        m_input = transform.ExChild("code_input").ExAddMisCom<UIInput>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        CodeExchangeModel.OnGetCDKeyRewardOver += OnGetCDKeyRewardOver;
        m_input.value = string.Empty;
    }

    public override void Close()
    {
        CodeExchangeModel.OnGetCDKeyRewardOver -= OnGetCDKeyRewardOver;
        base.Close();
    }

    private void OnGetCDKeyRewardOver(bool succ, string err)
    {
        MaskUIHelper.Close();
        if (succ)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500008));
            Close();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        string code = m_input.value == null ? string.Empty : m_input.value.Trim();
        if (code.Length == 0)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(1500007));
            yield break;
        }
        MaskUIHelper.Open();
        CodeExchangeModel.ExchangeCdkeyReq(code);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
