using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 金币提示: the "+N" that rises from a collected coin, fades and goes back to the tip pool.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class TipController : MonoBehaviour
{
    /// <summary>
    /// How far the tip rises, in units, and how long it shows.
    /// </summary>
    private const float riseHeight = 80f;
    private const float showTime = 1f;

    public int tipValue;

    public void SetTipValue(int value, Vector3 pos)
    {
        tipValue = value;
        transform.localPosition = pos;
        var label = transform.ExComponet<UILabel>();
        label.text = "+" + value;
        label.alpha = 1;
        StopAllCoroutines();
        StartCoroutine(Rise());
    }

    IEnumerator Rise()
    {
        var label = transform.ExComponet<UILabel>();
        var from = transform.localPosition;
        for (float t = 0; t < showTime; t += Time.deltaTime)
        {
            transform.localPosition = from + new Vector3(0, riseHeight * t / showTime, 0);
            label.alpha = 1 - t / showTime;
            yield return null;
        }
        transform.ExSetActive(false);
        GlobalMonoSingleton<BlastBallGameManager>.Instance.tipPool.Free(transform);
    }
}
