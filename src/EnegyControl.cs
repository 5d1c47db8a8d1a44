/*
 * After five seconds, hides the box, plays a jump in place while popping the scale up and then
 * down, and destroys the object. Destruction fires OnDestroyCallbakc with this instance.
 */
using DG.Tweening;
using System;
using UnityEngine;
using XLua;

public class EnegyControl : MonoBehaviour
{
    public Action<EnegyControl> OnDestroyCallbakc;

    public int gid;

    void Start()
    {
        // Invoke looks the method up by name, so the string must match BeColleting.
        Invoke("BeColleting", 5f);
    }

    void OnDestroy()
    {
        if (OnDestroyCallbakc != null)
        {
            OnDestroyCallbakc(this);
        }
    }

    public void BeColleting()
    {
        transform.ExBoxActive(false);
        transform.DOLocalJump(transform.localPosition, 100, 0, 0.8f).SetEase(Ease.Linear).onComplete += () =>
        {
            UnityEngine.Object.Destroy(gameObject);
        };
        transform.DOScale(1.3f, 0.3f);
        // The shrink runs from 0.5 s to 0.8 s, ending together with the 0.8 s jump whose
        // completion destroys the object.
        transform.DOScale(0, 0.3f).SetDelay(0.5f);
    }
}
