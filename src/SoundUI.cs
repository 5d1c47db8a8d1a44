/*
 * Declares a Lua-callable sound panel on BasePanel with no members of its own.
 */
using UnityEngine;
using DG.Tweening;
using XLua;

    [LuaCallCSharp]
    public class SoundUI: BasePanel
    {
    }
