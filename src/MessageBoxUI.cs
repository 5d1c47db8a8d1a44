using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The message box: a title, a text and OK (MB_Ok), OK and cancel (MB_OkCancle) or no button
/// (MB_None, closed by a tap on the background). OK and cancel close the box, then run onOkEvent or
/// onCancleEvent; both are cleared when the box opens again. It can open with a MessageBoxParam.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class MessageBoxUI : PopUIBase
{
    public Action onOkEvent;
    public Action onCancleEvent;

    private bool m_bClickBgClose = true;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans("title_lb", "content_lb", "ok_btn", "cancel_btn");
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        onOkEvent = null;
        onCancleEvent = null;
        MessageBoxParam mbp = GetParam<MessageBoxParam>(0, param);
        if (mbp != null)
            Refresh(mbp);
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

    public void Refresh(MessageBoxParam mbp)
    {
        Refresh(mbp.title, mbp.content, mbp.type, mbp.bClickBgClose);
        onOkEvent = mbp.onOkEvent;
        onCancleEvent = mbp.onCancleEvent;
        onCloseEvent += mbp.onCloseEvent;
    }

    public void Refresh(string title, string content, MessageBoxType type = MessageBoxType.MB_Ok, bool bClickBgClose = true)
    {
        m_bClickBgClose = bClickBgClose;
        GetNode("title_lb").label = title ?? string.Empty;
        GetNode("content_lb").label = content ?? string.Empty;
        GetNode("ok_btn").active = type != MessageBoxType.MB_None;
        GetNode("cancel_btn").active = type == MessageBoxType.MB_OkCancle;
        Refresh();
    }

    /// <summary>Shows the label of that id on the cancel button.</summary>
    public void RefreshCancelLb(int lbid)
    {
        GetNode("cancel_btn").transform.ExChild("lb").ExSetLocalLabel(lbid);
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Action onOk = onOkEvent;
        Close();
        if (onOk != null)
            onOk();
        yield break;
    }

    IEnumerator OnClick_cancel_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Action onCancel = onCancleEvent;
        Close();
        if (onCancel != null)
            onCancel();
        yield break;
    }

    IEnumerator OnClick_bg(Hashtable param)
    {
        if (m_bClickBgClose)
            Close();
        yield break;
    }
}
