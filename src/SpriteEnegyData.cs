/*
 * A container of sprite energy items whose Init does nothing.
 */
using UnityEngine;
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class SpriteEnegyData : Container<SpriteEnegyItem>
{
    public void Init()
    {

    }
}
