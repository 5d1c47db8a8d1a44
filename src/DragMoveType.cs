/// <summary>
/// MHorizontal is 0, the default for an unset drag direction.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum DragMoveType
{
    MHorizontal,
    MVertical,
    /// <summary>
    /// The names MDragScrollView uses for the same two axes.
    /// </summary>
    Horizontal = MHorizontal,
    Vertical = MVertical,
}
