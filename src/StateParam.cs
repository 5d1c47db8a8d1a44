/*
 * Serializable bundle of an animation type, sprite action and target transform.
 */
using UnityEngine;
using System;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class StateParam
{
    public AnimationType animationTyle;
    public SpriteAct type;
    public Transform obj;
}
