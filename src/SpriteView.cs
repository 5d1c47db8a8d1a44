/*
 * Shows a sprite's status by selecting the TabGroup tab named after the lowercase status, and
 * restarts that tab's frame animation each frame once it stops. WalkTo switches to Walk, tweens
 * the transform at moveSpeed and starts a coroutine that goes back to Idle after the tween time,
 * once the current animation or tween has also finished. ChangeStatus calls the BeforeChange and
 * AfterChange hooks around the assignment and then updates the tab.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix, ExecuteInEditMode]
public class SpriteView : MonoBehaviour
{
    public SpriteStatus curStatus;
    public TabGroup tabGroup;

    public float moveSpeed;
    public float moveMin;
    public float moveMax;

    public SpriteView()
    {
        curStatus = SpriteStatus.Idle;
        moveSpeed = 100;
        moveMin = 100;
        moveMax = 500;
    }

    void Start()
    {
        if (tabGroup == null)
        {
            tabGroup = GetComponent<TabGroup>();
        }

        ChangeStatus(SpriteStatus.Idle);
        // curStatus already starts as Idle, so ChangeStatus returns early and this line selects
        // the first tab.
        tabGroup.SetTab(curStatus.ToString().ToLower());

    }

    void Update()
    {
        PlayAnimation();
    }

    public float WalkTo(Vector2 target)
    {
        if (curStatus == SpriteStatus.Walk)
        {
            // A return of 0 means no new walk was started.
            return 0;
        }

        ChangeStatus(SpriteStatus.Walk);
        var dir = target - (Vector2)transform.localPosition;
        var dist = dir.magnitude;
        // Time at constant speed: a distance of 250 at moveSpeed 100 gives 2.5 seconds.
        var duration = dist / moveSpeed;
        transform.DOLocalMove(target, duration).SetEase(Ease.Linear);
        transform.localScale = (dir.x > 0) ? new Vector3(-1, 1, 1) : Vector3.one;
        StartCoroutine(WalkOver(duration));
        return duration;
    }

    IEnumerator WalkOver(float wait)
    {
        yield return new WaitForSeconds(wait);
        // Keeps waiting until the current clip or tween ends, so switching to Idle does not cut it
        // short.
        while (IsAnimationPlay())
        {
            yield return new WaitForEndOfFrame();
        }

        ChangeStatus(SpriteStatus.Idle);
    }

    /// <summary>
    /// Setting the current status again does nothing, so the hooks run and the tab changes only on
    /// a real change.
    /// </summary>
    public void ChangeStatus(SpriteStatus status)
    {
        if (curStatus == status)
        {
            return;
        }

        BeforeChange();
        curStatus = status;
        AfterChange();

        var statusName = status.ToString().ToLower();
        tabGroup.SetTab(statusName);
    }

    public virtual bool Compound(GameObject target)
    {
        return false;
    }

    protected virtual void BeforeChange()
    {

    }

    protected virtual void AfterChange()
    {

    }

    protected virtual void PlayIdle()
    {

    }

    protected virtual void PlayAnimation()
    {
        var curTab = tabGroup.curTabTransform;
        if (curTab == null)
        {
            return;
        }


        var anim = curTab.GetComponent<FrameAnimationAtlasBetter>();
        if (anim != null)
        {
            if (!anim.IsRunning())
            {
                anim.Play();
            }
        }
        else
        {
            // Tabs without a frame animation fall back to this overridable hook.
            DefaultAnimation();
        }
    }


    protected virtual bool IsAnimationPlay()
    {
        var anim = tabGroup.curTabTransform.GetComponent<FrameAnimationAtlasBetter>();
        if (anim != null)
        {
            return anim.IsRunning();
        }

        // Without a frame animation, playing means a DOTween tween is still active on this
        // transform.
        return DOTween.IsTweening(transform);
    }

    protected virtual void DefaultAnimation()
    {

    }
}
