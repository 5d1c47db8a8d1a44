/*
 * Idle frame-animation state that only reports SpriteAct.Idle and keeps all base behavior.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class SpriteIdle : SpriteFrameAni
{
    public SpriteIdle(FrameAnimationAtlasBetter data) : base(data) { }

    public override SpriteAct state
    {
        get { return SpriteAct.Idle; }
    }

  
}
