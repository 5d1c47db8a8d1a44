/*
 * Two-value enum telling whether a button is up or down.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum BtnUpDownType
{
    Up,
    Down,
}
