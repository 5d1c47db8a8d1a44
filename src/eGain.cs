/// <summary>
/// Where a reward shown in GainUI came from; GainUI shows the title of that source.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum eGain
{
    None,
    /// <summary>The daily sign-in (SignUI).</summary>
    Sign,
}
