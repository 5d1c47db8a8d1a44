/*
 * MonoBehaviour that receives the OnClick, OnPress, OnDrag and OnDragOver messages and forwards
 * each to an optional delegate together with its own transform. It can also play a bounce
 * animation on click or a press animation, chosen by onEventAnimation. Each handler catches and
 * logs its own exceptions, so a failing delegate does not propagate to the sender.
 */
using System;
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class OnNGUIEventHandle : MonoBehaviour
{
    public Action<Transform> onClickEvent = null;
    public Action<Transform, bool> onPressEvent = null;
    public Action<Transform, Vector2> onDragEvent = null;
    public Action<Transform> onDragOverEvent = null;

    /// <summary>
    /// Only OnClick and OnPress consult this; any other value means no animation plays.
    /// </summary>
    public EventAniamtionType onEventAnimation = EventAniamtionType.OnPress;

    #region infatic

    void OnClick()
    {
        try
        {
            if (onClickEvent != null)
            {
                onClickEvent(transform);
            }

            // The animation runs after the delegate in the same try block, so it is skipped if the
            // delegate throws.
            if (onEventAnimation == EventAniamtionType.OnClick)
            {
                ZENRIREN.Fun.FunAnimation.FunBigBounce(transform);
            }
        }
        catch (Exception e)
        {
            // The exception is logged with its stack trace and not rethrown.
            Debug.LogError(e.Message + e.StackTrace);
        }
    }

    void OnPress(bool bPress)
    {
        try
        {
            if (onPressEvent != null)
            {
                // Called both on press (true) and on release (false), so handlers must check the
                // flag.
                onPressEvent(transform, bPress);
            }
            if (onEventAnimation == EventAniamtionType.OnPress)
            {
                ZENRIREN.Fun.FunAnimation.FunBtnPress(transform, bPress);
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
    }

    void OnDrag(Vector2 delta)
    {
        try
        {
            if (onDragEvent != null)
            {
                // The delta is passed through unchanged on every drag message.
                onDragEvent(transform, delta);
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
    }

    void OnDragOver()
    {
        try
        {
            if (onDragOverEvent != null)
            {
                onDragOverEvent(transform);
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
    }
    #endregion
}
