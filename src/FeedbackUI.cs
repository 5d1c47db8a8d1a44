using System.Collections;
using UnityEngine;

/// <summary>
/// 反馈界面
/// The feedback form opened from SettingUI: a theme, the text and a way to reach the player (the
/// kind in the contact_type list, the address in contact_input). Each input is cut to its
/// FeedbackModel limit as it changes; send_btn sends it with FeedbackModel.FeedbackReq, and the
/// reply closes the form with a thank-you, or shows the error.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class FeedbackUI : PopUIBase
{
    /// <summary>Message after a sent feedback, and when the theme or the text is empty.</summary>
    const int SentLbid = 1600002;
    const int EmptyLbid = 1600003;

    private UIInput m_themeInput;
    private UIInput m_contentInput;
    private UIInput m_contactInput;
    private UIPopupList m_contactType;

    public override void Init()
    {
        base.Init();
        m_themeInput = transform.ExChild("theme_input", true).ExComponet<UIInput>();
        m_contentInput = transform.ExChild("content_input", true).ExComponet<UIInput>();
        m_contactInput = transform.ExChild("contact_input", true).ExComponet<UIInput>();
        m_contactType = transform.ExChild("contact_type", true).ExComponet<UIPopupList>();
        EventDelegate.Add(m_themeInput.onChange, ThemeInputChange);
        EventDelegate.Add(m_contentInput.onChange, ContentInputChange);
        EventDelegate.Add(m_contactInput.onChange, ContactInputChange);
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        FeedbackModel.OnFeedback += OnFeedback;
        Refresh();
    }

    public override void Close()
    {
        FeedbackModel.OnFeedback -= OnFeedback;
        base.Close();
    }

    /// <summary>A new form each time it opens.</summary>
    public override void Refresh()
    {
        base.Refresh();
        m_themeInput.value = string.Empty;
        m_contentInput.value = string.Empty;
        m_contactInput.value = string.Empty;
    }

    public void ThemeInputChange()
    {
        Limit(m_themeInput, FeedbackModel.ThemeMaxChar);
    }

    public void ContentInputChange()
    {
        Limit(m_contentInput, FeedbackModel.ContentMaxChar);
    }

    public void ContactInputChange()
    {
        Limit(m_contactInput, FeedbackModel.ContactMaxChar);
    }

    static void Limit(UIInput input, int max)
    {
        if (input.value.Length > max)
            input.value = input.value.Substring(0, max);
    }

    void OnFeedback(bool bSucc, string errorMsg)
    {
        if (bSucc)
        {
            Close();
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(SentLbid));
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    IEnumerator OnClick_send_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        if (string.IsNullOrEmpty(m_themeInput.value.Trim()) || string.IsNullOrEmpty(m_contentInput.value.Trim()))
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(EmptyLbid));
            yield break;
        }
        FeedbackModel.FeedbackReq(m_themeInput.value, m_contentInput.value, m_contactType.value ?? string.Empty, m_contactInput.value);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
