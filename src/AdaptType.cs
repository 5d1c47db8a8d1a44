/*
 * Screen adaptation modes: None, FullScreen, then nine anchors ordered row by row, left to right.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum AdaptType
{
    None,
    FullScreen,
    TopLeft,
    TopCenter,
    TopRight,
    MidLeft,
    MidCenter,
    MidRight,
    BottomLeft,
    BottomCenter,
    BottomRight,
}
