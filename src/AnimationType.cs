/*
 * Picks the animation backend: NGUI atlas frames, DOTween tweens, or Spine skeletons.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public enum AnimationType
{
    NGUI_ATLAS_FRAME,
    DOTWEEN,
    SPINE,
}
