/*
 * Axis along which a paged drag moves, horizontal or vertical.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public enum DragMovePageType
{
    Horizon,
    Vertical
}
