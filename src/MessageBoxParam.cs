/*
 * Holds the settings for one message box: title, text, button type (MB_Ok by default), three
 * callbacks, and whether a background click closes it (true by default).
 */
using System;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class MessageBoxParam
{
    public string title;                // 标题名称

    public string content;              // 提示内容

    public MessageBoxType type = MessageBoxType.MB_Ok;

    public Action onOkEvent;            // MessageBoxType.MB_OkCancel符号事件

    public Action onCancleEvent;        // MessageBoxType.MB_OkCancel符号事件

    public Action onCloseEvent;         // 松开MessageBox关闭事件

    public bool bClickBgClose = true;   // 点击背景是否可以关闭
}
