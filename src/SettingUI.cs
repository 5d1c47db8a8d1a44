/*
 * Holds the game settings: music and sound volume, language, feedback and code exchange. Init
 * hooks the NGUI onChange events. Each volume change goes straight to MusicManager and sets
 * m_change, so Close saves AppSettingModel at most once per opening. A language change asks for
 * confirmation first. Confirming stores and saves the language, then loads LoadingScene. Closing
 * the dialog resets the controls from the stored settings.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 设置界面
/// （音量设置，语言选择，玩家反馈）
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class SettingUI :  PopUIBase
{
    [SerializeField]
    private UISlider m_BGMSlider;
    [SerializeField]
    private UISlider m_SESlider;

    [SerializeField]
    private UIPopupList m_languagePop;

    private bool m_change;              //setting设置是否更改，用于Close的时候 AppSettingModel的Save
    public override void Init()
    {
        base.Init();
        // The NGUI change hooks and the language names the prefab gives its controls.
        if (m_languagePop.items.Count == 0)
            m_languagePop.items.AddRange(System.Enum.GetNames(typeof(LanguageType)));
        EventDelegate.Add(m_BGMSlider.onChange, BGMVolumeSlider);
        EventDelegate.Add(m_SESlider.onChange, SEVolumeSlider);
        EventDelegate.Add(m_languagePop.onChange, LanguageSelete);
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // The flag is cleared on each open, so Close saves only if a setting changed during this
        // opening.
        m_change = false;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        // The save happens after base.Close has run.
        if (m_change)
        {
            AppSettingModel.Save();
        }
    }

    public override void Refresh()
    {
        m_BGMSlider.value = GlobalMonoSingleton<MusicManager>.Instance.BGMVolume;
        m_SESlider.value = GlobalMonoSingleton<MusicManager>.Instance.SEVolume;
        // The stored language is 1-based while the list is 0-based; language value 2 selects
        // items[1].
        m_languagePop.value = m_languagePop.items[(int)AppSettingModel.language - 1];
    }

    /// <summary>
    /// 反馈根节点点击事件
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    IEnumerator OnClick_feedback_root(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FeedbackUI);
        yield return null;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    /// <summary>
    /// 兑换码根节点点击事件
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    IEnumerator OnClick_code_exchange_root(Hashtable param)
    {
        // A click sound plays before the code exchange window opens.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        CodeExchangeBtn();
        yield return null;
    }

    /// <summary>
    /// 背景音量改变
    /// </summary>
    public void BGMVolumeSlider()
    {
        GlobalMonoSingleton<MusicManager>.Instance.BGMVolume = m_BGMSlider.value;
        m_change = true;
    }

    /// <summary>
    /// 效果音量滑动条改变
    /// </summary>
    public void SEVolumeSlider()
    {
        GlobalMonoSingleton<MusicManager>.Instance.SEVolume = m_SESlider.value;
        m_change = true;
    }

    /// <summary>
    /// 语言选择器的值改变
    /// </summary>
    public void LanguageSelete()
    {
        // The mapping here is the reverse of the one in Refresh: the item at index 2 gives the
        // language value 3.
        int index = m_languagePop.items.IndexOf(m_languagePop.value);
        LanguageType type = (LanguageType)(index + 1);

        // Choosing the language already in use opens no dialog.
        if (AppSettingModel.language != type)
        {
            var win = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            string content = LanguageModel.GetLabel(93, m_languagePop.value);
            win.Refresh(string.Empty, content, MessageBoxType.MB_OkCancle);
            win.onOkEvent = () =>
            {
                // The language is saved right away because the scene reload comes next.
                AppSettingModel.language = type;
                AppSettingModel.Save();
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
            };

            // When the dialog closes, Refresh resets the picker from AppSettingModel.language, so
            // a declined choice goes back to the language in use.
            win.onCloseEvent += () =>
            {
                Refresh();
            };
        }
    }

    /// <summary>
    /// 设置页面兑换码
    /// </summary>
    public void CodeExchangeBtn()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.CodeExchangeUI);
    }

}
