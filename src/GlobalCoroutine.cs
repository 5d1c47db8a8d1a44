/*
 * Offers one shared MonoBehaviour on which any code can start coroutines and later stop them;
 * passing a null handle to KillCoroutine does nothing.
 */
using System.Collections;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class GlobalCoroutine : GlobalMonoSingleton<GlobalCoroutine>
{
    public Coroutine PlayCoroutine(IEnumerator ie)
    {
        return base.StartCoroutine(ie);
    }

    public void KillCoroutine(Coroutine ie)
    {
        if(ie == null)
        {
            return;
        }
        base.StopCoroutine(ie);
    }
}
