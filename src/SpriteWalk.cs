/*
 * Frame-animation state for walking that also tweens a given root transform to walk_target over
 * walk_time at constant speed, mirroring it to face the target. The tween is kept so OnExit can
 * kill it and stop the move wherever it is.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class SpriteWalk : SpriteFrameAni
{
    protected Tweener m_doTween;

    public SpriteWalk(FrameAnimationAtlasBetter data) : base(data) { }

    public override SpriteAct state
    {
        get { return SpriteAct.Walk; }
    }

    public override void OnTick()
    {
        base.OnTick();
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);

        var root = (Transform)param["root"];
        var target = (Vector2)param["walk_target"];
        var walkTime = (float)param["walk_time"];

        // The root check comes after the casts, so walk_target and walk_time must be present even
        // without a root.
        if (root == null)
        {
            return;
        }

        var dir = target - (Vector2)root.localPosition;

        m_doTween = root.DOLocalMove(target, walkTime).SetEase(Ease.Linear);
        // dir.x > 0 flips the scale to (-1,1,1), e.g. from x 0 to x 50; a target to the left or
        // straight above gives scale one.
        root.localScale = (dir.x > 0) ? new Vector3(-1, 1, 1) : Vector3.one;
    }

    public override void OnExit()
    {
        base.OnExit();
        if (m_doTween != null)
        {
            m_doTween.Kill();
            m_doTween = null;
        }
    }
}
