using UnityEngine;

/// <summary>
/// In is 0, the default when no fade direction is set.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum FadeType
{
    In,
    Out,
    /// <summary>
    /// The names SceneChangeAnimation uses.
    /// </summary>
    FadeIn = In,
    FadeOut = Out,
}
