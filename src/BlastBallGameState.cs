/// <summary>
/// Game states: not started, running, paused, then success or failure outcomes.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum BlastBallGameState
{
    ToStart,
    Processing,
    Pause,
    Succ,
    Fail
}
