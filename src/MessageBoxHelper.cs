using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Shows messages in the message box: errors (HandleErr, also logged as errors) and notes
/// (HandleLog). onOk runs when the box is confirmed. The *Delay forms show the box after the given
/// seconds.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public static class MessageBoxHelper
{
    /// <summary>Label of the "not enough money" message.</summary>
    public const int MONEY_NOT_ENOUGH_LB = 47;

    public static MessageBoxUI HandleErr(string err, string title = null, Action onOk = null)
    {
        Debug.LogError("[MessageBoxHelper] " + err);
        return Show(err, title, true, onOk, null);
    }

    public static void HandleErrDelay(string err, string title, Action onOk, float delay)
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(Delay(delay, () => HandleErr(err, title, onOk)));
    }

    public static MessageBoxUI HandleLog(string content, Action onOk)
    {
        return HandleLog(content, null, onOk);
    }

    public static MessageBoxUI HandleLog(string content, string title = null, Action onOk = null)
    {
        Debug.Log("[MessageBoxHelper] " + content);
        return Show(content, title, true, onOk, null);
    }

    /// <summary>With onCancel the box offers OK and cancel; without bClickBgClose only a button closes it.</summary>
    public static MessageBoxUI HandleLog(string content, string title, bool bClickBgClose, Action onOk, Action onCancel)
    {
        Debug.Log("[MessageBoxHelper] " + content);
        return Show(content, title, bClickBgClose, onOk, onCancel);
    }

    public static void HandleLogDelay(string content, string title, Action onOk, float delay)
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(Delay(delay, () => HandleLog(content, title, onOk)));
    }

    public static MessageBoxUI MBMoneyNotEnough()
    {
        return HandleLog(LanguageModel.GetLabel(MONEY_NOT_ENOUGH_LB));
    }

    private static MessageBoxUI Show(string content, string title, bool bClickBgClose, Action onOk, Action onCancel)
    {
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
        if (ui == null)
            return null;
        ui.Refresh(title, content, onCancel != null ? MessageBoxType.MB_OkCancle : MessageBoxType.MB_Ok, bClickBgClose);
        ui.onOkEvent = onOk;
        ui.onCancleEvent = onCancel;
        return ui;
    }

    private static IEnumerator Delay(float delay, Action action)
    {
        yield return new WaitForSeconds(delay);
        action();
    }
}
