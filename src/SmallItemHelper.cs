/*
 * Declares an empty helper class that carries the same xLua attributes as the other types.
 */
using UnityEngine;
using XLua;


[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class SmallItemHelper
{
}
