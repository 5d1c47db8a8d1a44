using System;
using UnityEngine;
using XLua;

/// <summary>
/// 拖拽场景
/// The wide backdrop of a scene that the finger drags sideways (OnDrag and OnPress, which the
/// items on it pass on through DragItemMono), kept between minX and maxX. It also moves by itself:
/// MoveTo eases to a place and MoveToIm jumps there; ToLeft and ToRight head for an end (the view
/// goes left: the backdrop toward maxX), at a steady speed once Steady is called (ToRightSteady
/// and RightToLeftSteady do both); ToLeftImi jumps to the left end; StopMove stops. While it
/// moves by itself each step goes to onMoveDelta and a press stops it; IsReach tells that it has
/// arrived. onPress hears each press and release, onDragEvent each step of a drag.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class DragMono : MonoBehaviour
{
    public Action<bool> onPress;
    public Action onDragEvent;
    public Action<Vector2> onMoveDelta;

    /// <summary>The backdrop's x at its right end (the view at its left end) and at its left end.</summary>
    [SerializeField]
    private float maxX = 1280f;
    [SerializeField]
    private float minX = -1280f;

    /// <summary>The time MoveTo takes, and the speed of a steady move in units a second.</summary>
    [SerializeField]
    private float moveTime = 0.5f;
    [SerializeField]
    private float steadySpeed = 800f;

    private bool m_canDrag = true;
    private bool m_moving;
    private bool m_steady;
    private Vector3 m_from;
    private Vector3 m_target;
    private float m_time;

    public void SetCanDrag(bool bCanDrag)
    {
        m_canDrag = bCanDrag;
    }

    public void OnPress(bool bPress)
    {
        if (bPress)
        {
            StopMove();
        }
        if (onPress != null)
        {
            onPress(bPress);
        }
    }

    public void OnDrag(Vector2 delta)
    {
        if (!m_canDrag)
        {
            return;
        }
        Vector3 pos = transform.localPosition;
        pos.x = Clamp(pos.x + delta.x);
        transform.localPosition = pos;
        if (onDragEvent != null)
        {
            onDragEvent();
        }
    }

    public void MoveTo(Vector3 pos)
    {
        Begin(new Vector3(Clamp(pos.x), pos.y, pos.z));
    }

    public void MoveToIm(Vector3 pos)
    {
        StopMove();
        transform.localPosition = new Vector3(Clamp(pos.x), pos.y, pos.z);
    }

    public void ToLeft()
    {
        Begin(new Vector3(maxX, transform.localPosition.y, transform.localPosition.z));
    }

    public void ToRight()
    {
        Begin(new Vector3(minX, transform.localPosition.y, transform.localPosition.z));
    }

    public void ToLeftImi()
    {
        MoveToIm(new Vector3(maxX, transform.localPosition.y, transform.localPosition.z));
    }

    /// <summary>The move under way goes on at the steady speed.</summary>
    public void Steady()
    {
        m_steady = true;
    }

    public void ToRightSteady()
    {
        ToRight();
        Steady();
    }

    public void RightToLeftSteady()
    {
        ToLeft();
        Steady();
    }

    public void StopMove()
    {
        m_moving = false;
        m_steady = false;
    }

    public bool IsReach()
    {
        return !m_moving;
    }

    private void Begin(Vector3 target)
    {
        m_from = transform.localPosition;
        m_target = target;
        m_time = 0f;
        m_steady = false;
        m_moving = true;
    }

    private float Clamp(float x)
    {
        return Mathf.Clamp(x, Mathf.Min(minX, maxX), Mathf.Max(minX, maxX));
    }

    private void Update()
    {
        if (!m_moving)
        {
            return;
        }
        Vector3 before = transform.localPosition;
        Vector3 next;
        if (m_steady)
        {
            next = Vector3.MoveTowards(before, m_target, steadySpeed * Time.deltaTime);
        }
        else
        {
            m_time += Time.deltaTime;
            float t = moveTime <= 0f ? 1f : Mathf.Clamp01(m_time / moveTime);
            // Eases out: fast at first, slowing into the place.
            t = 1f - (1f - t) * (1f - t);
            next = Vector3.Lerp(m_from, m_target, t);
        }
        transform.localPosition = next;
        if (next == m_target)
        {
            m_moving = false;
            m_steady = false;
        }
        if (onMoveDelta != null && next != before)
        {
            onMoveDelta(next - before);
        }
    }
}
