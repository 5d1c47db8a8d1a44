/*
 * Bit flags for handled events; powers of two let values combine, e.g. OnClick|OnDrag = 5.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum EventHandleType
{
    OnClick = 1,
    OnPress = 2,
    OnDrag = 4,
    OnDragOver = 8,
    OnDragOut=16,
    OnDragStart=32,
    OnHover=64,
}
