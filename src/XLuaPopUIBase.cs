using UnityEngine;

/// <summary>
/// A window whose logic is a Lua script named like the window. There is no Lua here: the window
/// opens empty, says it has no script, and actions asked of the script do nothing.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class XLuaPopUIBase : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        Debug.LogWarningFormat("[XLuaPopUIBase] {0}: no Lua script, the window stays empty", name);
    }

    /// <summary>Passes an argument to the script's function of that name.</summary>
    public void ExcuteLuaAction<T>(string funcName, T arg)
    {
        Debug.LogWarningFormat("[XLuaPopUIBase] {0}: no Lua script to run {1}", name, funcName);
    }
}
