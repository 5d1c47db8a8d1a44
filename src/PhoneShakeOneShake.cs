/*
 * Detects a phone shake from accelerometer readings taken each frame and raises onShakeEvent when
 * enough sharp jolts come close together.
 */
using System;
using System.Collections;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class PhoneShakeOneShake : GlobalMonoSingleton<PhoneShakeOneShake>
{
    public event Action onShakeEvent;

    public float checkValue = 0.8f;
    public const int MaxCount = 5;
    public int count;
    private Vector3 m_lastAcceleration;

    private void CheckShakeOneShake()
    {
        Vector3 acceleration = Input.acceleration;
        // Only the change since the previous frame counts, and only an increase above checkValue
        // on some axis; for example, y going from 0.1 to 1.0 gives 0.9, which exceeds 0.8.
        Vector3 vector2 = acceleration - this.m_lastAcceleration;
        this.m_lastAcceleration = acceleration;
        if ((vector2.x > this.checkValue) || (vector2.y > this.checkValue) || (vector2.z > this.checkValue))
        {
            // The pre-increment compared with 5 fires the event on the sixth jolt, after which the
            // count starts again at 0.
            if (++this.count > 5)
            {
                this.ShakeOneShake();
                this.count = 0;
            }
            // Restarting the coroutine makes the 2 second window run from the latest jolt; if no
            // jolt comes within it, the count is cleared.
            base.StopCoroutine("ShakeCount");
            base.StartCoroutine("ShakeCount");
        }
    }

    private IEnumerator ShakeCount()
    {
        yield return new WaitForSeconds(2f);
        this.count = 0;
    }

    private void ShakeOneShake()
    {
        if (this.onShakeEvent != null)
        {
            this.onShakeEvent();
        }
    }

    private void Update()
    {
        this.CheckShakeOneShake();
    }

    public void PhoneVibrate()
    {
        Handheld.Vibrate();
    }
}
