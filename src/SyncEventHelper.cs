using System;
using UnityEngine;
using ZENRIREN.ABHotUpdate;

/// <summary>
/// Runs work queued from other threads (network, SDK callbacks) on the main thread, at the next
/// frame, through the queue of ABMainThreadEventProxy.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SyncEventHelper : MonoSingleton<SyncEventHelper>
{
    protected override void Awake()
    {
        base.Awake();
        // The proxy makes its object when first used, which must happen on the main thread.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ABMainThreadEventProxy).TypeHandle);
    }

    public void AddEvent(Action ac)
    {
        ABMainThreadEventProxy.AddEvent(ac);
    }
}
