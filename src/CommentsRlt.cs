/*
 * Two-value result code for a comments action: success or failure.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum CommentsRlt
{
    Succ, Failed
}
