/*
 * Declares a Lua-callable sound data class whose Init does nothing.
 */
using UnityEngine;
using XLua;
[LuaCallCSharp]
public class SoundData
{
    public void Init()
    {
    }
}
