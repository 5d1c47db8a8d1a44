/*
 * Which pointer event, if any, triggers an animation: none, click or press.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public enum EventAniamtionType
{
    None,
    OnClick,
    OnPress,
}
