/*
 * Lua-exposed class that holds nothing but an empty constructor.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class ObjInstantianDync
{


    public ObjInstantianDync()
    {
    }
}
