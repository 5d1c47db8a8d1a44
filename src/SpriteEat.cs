/*
 * Frame-animation state for eating that also slides a given root transform to a target at constant
 * speed and turns it to face that way. OnEnter starts the tween, and OnExit kills it, so leaving
 * early stops the move.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class SpriteEat : SpriteFrameAni
{
    protected Tweener m_doTween;

    public SpriteEat(FrameAnimationAtlasBetter data) : base(data) { }

    public override SpriteAct state
    {
        get { return SpriteAct.Eat; }
    }

    public override void OnTick()
    {
        base.OnTick();
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);

        var root = (Transform)param["root"];
        var target = (Vector2)param["eat_target"];
        // A missing eat_target or eat_time key makes its unboxing cast throw, even when root is
        // null.
        var eatTime = (float)param["eat_time"];

        if (root == null)
        {
            return;
        }

        var dir = target - (Vector2)root.localPosition;

        m_doTween = root.DOLocalMove(target, eatTime).SetEase(Ease.Linear);
        // A target to the right mirrors the sprite: dir.x = 30 gives scale (-1,1,1), anything else
        // resets the scale to one.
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
