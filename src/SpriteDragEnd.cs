/*
 * Frame-animation state reported as SpriteAct.DragEnd whose clip plays once instead of looping.
 */
using System.Collections;
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class SpriteDragEnd : SpriteFrameAni
{

    public SpriteDragEnd(FrameAnimationAtlasBetter data) : base(data)
    {
    }

    public override SpriteAct state
    {
        get { return SpriteAct.DragEnd; }
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);
        // Set after base.OnEnter, so this one-shot setting is the last one applied on entry.
        data.loop = false;
    }

}
