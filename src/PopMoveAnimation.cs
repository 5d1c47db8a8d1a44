/*
 * Moves this object between a recorded default local position and that position plus moveOffset,
 * either tweened with DOTween over duration or set at once. Start records the default.
 * ResetPosition, or MoveToTarget with bResetPosition, re-records it from the current position.
 * Each move kills any running tween on the transform first.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix, DisallowMultipleComponent]
public class PopMoveAnimation : MonoBehaviour
{
    public float duration = 0.25f;
    public Vector2 moveOffset;
    public Vector3 defaultLocalPos;

    private void Start()
    {
        defaultLocalPos = transform.localPosition;
    }

    private IEnumerator Wait()
    {
        // 等待渲染结束
        yield return new WaitForEndOfFrame();
        defaultLocalPos = transform.localPosition;
    }

    public void ResetPosition()
    {
        defaultLocalPos = transform.localPosition;
    }

    public void MoveToTarget(bool immediate = false, bool bResetPosition = false)
    {
        if (DOTween.IsTweening(transform))
        {
            // Killing the running tween stops an earlier tween from fighting the new one or
            // overwriting an instant move.
            transform.DOKill();
        }
        if (bResetPosition)
        {
            ResetPosition();
        }
        if (immediate)
        {
            ToTargetImmediate();
        }
        else
        {
            transform.DOLocalMove(GetTargetPos(), duration);
        }
    }

    public void MoveToDefault(bool immediate = false)
    {
        if (DOTween.IsTweening(transform))
        {
            transform.DOKill();
        }
        if (immediate)
        {
            ToDefaultImmediate();
        }
        else
        {
            transform.DOLocalMove(defaultLocalPos, duration);
        }
    }

    public void ToTargetImmediate()
    {
        Vector3 pos = GetTargetPos();
        transform.localPosition = pos;
    }

    public void ToDefaultImmediate()
    {
        transform.localPosition = defaultLocalPos;
    }

    public Vector3 GetTargetPos()
    {
        // With a default of (0,100,0) and an offset of (0,-50), the target is (0,50,0).
        Vector3 pos = defaultLocalPos + new Vector3(moveOffset.x, moveOffset.y);
        return pos;
    }

    public bool IsOnDefaultPos()
    {
        // Unity's Vector3 == allows a tiny tolerance, so a finished tween counts as being at the
        // default.
        return transform.localPosition == defaultLocalPos;
    }
}
