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
}
