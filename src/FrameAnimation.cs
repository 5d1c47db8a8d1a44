/*
 * Plain animation settings that Lua reaches through xLua: a struct whose Play sets a target time
 * from its frame interval and whose Over clears it and fires the completion callback, plus a class
 * of timing fields with a random delay picker.
 */
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp]
public struct FrameAnimationChild
{
    public System.Action onCompleteCallback;
    public System.Action onStepCallback;

    /// <summary>
    /// Private, so Lua cannot see it; only Play (sets it to intervalTime) and Over (resets it to 0)
    /// touch it.
    /// </summary>
    float tarTime;                  //  目标
    public float intervalTime;     //  帧间隔
    public float timeReduce;       //  减法

    public void Init()
    {
        intervalTime = 0.25f;
        timeReduce = 0;
        onStepCallback = null;
        onCompleteCallback = null;
    }

    public void Play()
    {
        tarTime = intervalTime;
    }
    public void Over()
    {
        tarTime = 0;
        onCompleteCallback?.Invoke();
    }
}    

/*** 
 * 
 * superanim基础动画
 */
[LuaCallCSharp]
public class FrameAnimation 
{
    public float intervalTime = 0.25f;
    public float dealyTime = 0f;
    public bool makePixelPerfect = false;
    public int frameIndex = 0;

    /*** loop 相关*/
    public bool bRandomDealy = false;
    public Vector2 randomDealyRange;

    public bool IsValide()
    {
        return true;
    }

    public void RandomCur()
    {
        // Unity's float Range includes both ends, so a range of (0.5, 2) gives a delay from 0.5 to
        // 2.
        dealyTime = UnityEngine.Random.Range(randomDealyRange.x, randomDealyRange.y);
    }

}
