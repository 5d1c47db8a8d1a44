/*
 * Allowed drag axes; Both, value 0, is the default when unset.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public enum DragType
{
    Both,
    Horizon,
    Vertical
}
