using UnityEngine;

/// <summary>
/// No member is 0, so default(Channel) matches no named channel.
/// </summary>
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public enum Channel
{
    LocalTest = 5,
    OutTest = 6,
    Default = 1,
    Taptap = 2,
    IOS = 3,
    NBY = 4,
    /// <summary>
    /// The NBY channel under the name DataBlock and the Lua wrap use (DataBlock refreshes the NBY
    /// animation assets when the channel is VELVOLIN, and the wrap lists it in place of NBY).
    /// </summary>
    VELVOLIN = NBY,
}
