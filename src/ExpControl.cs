/*
 * Like EnegyControl, it collects itself after five seconds and reports destruction through
 * OnDestroyCallbakc. The jump here ends 100 local units higher, with a random sideways offset.
 */
using DG.Tweening;
using System;
using UnityEngine;
using XLua;

public class ExpControl : MonoBehaviour
{
    public Action<ExpControl> OnDestroyCallbakc;

    public int exp;

    void OnDestroy()
    {
        if (OnDestroyCallbakc != null)
        {
            OnDestroyCallbakc(this);
        }
    }

    void Start()
    {
        Invoke("BeColleting", 5f);
    }

    public void BeColleting()
    {
        transform.ExBoxActive(false);
        Vector3 vPos = transform.localPosition;
        // The target shifts x by a random amount between -50 and 50 and moves y up by 100. For
        // example, from (10, 0) it might land at (-25, 100).
        vPos += new Vector3(RandomUtil.RandomFloat(-50,50),100);
        transform.DOLocalJump(vPos, 100, 0, 0.8f).SetEase(Ease.Linear).onComplete += () =>
        {
            UnityEngine.Object.Destroy(gameObject);
        };
        transform.DOScale(1.3f, 0.3f);
        transform.DOScale(0, 0.3f).SetDelay(0.5f);
    }
}
