using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

namespace ZENRIREN.Fun
{
    /// <summary>
    /// Small lively animations on UI nodes: bounces, presses, jelly wobble, shakes, pop-up bubbles
    /// and a few free-moving effects. Each callback runs when its animation ends.
    /// </summary>
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public static class FunAnimation
    {
        /// <summary>Squeezes the node to scale times its size, then bounces it back (overshooting by bounce/10).</summary>
        public static void FunBigBounce(Transform t, float duration = 0.25f, float scale = 0.8f, float bounce = 10f, bool bResetScale = false)
        {
            if (t == null)
                return;
            t.DOKill(true);
            Vector3 size = bResetScale ? Vector3.one : t.localScale;
            t.localScale = size * scale;
            t.DOScale(size, duration).SetEase(Ease.OutBack, bounce / 10f);
        }

        /// <summary>Grows the node to scale times its size and springs it back.</summary>
        public static void FunSmallBigBounce(Transform t, float duration = 0.1f, float scale = 0.9f, float bounce = 5f)
        {
            if (t == null)
                return;
            t.DOKill(true);
            Vector3 size = t.localScale;
            t.DOScale(size * scale, duration).SetEase(Ease.OutQuad).OnComplete(() =>
            {
                if (t != null)
                    t.DOScale(size, duration).SetEase(Ease.OutBack, bounce / 10f);
            });
        }

        /// <summary>Grows the node to scale times its size over half the time and back over the other half.</summary>
        public static void FunSmallBigBounce2(Transform t, float scale, float duration)
        {
            if (t == null)
                return;
            t.DOKill(true);
            Vector3 size = t.localScale;
            t.DOScale(size * scale, duration / 2f).OnComplete(() =>
            {
                if (t != null)
                    t.DOScale(size, duration / 2f);
            });
        }

        /// <summary>A button held down shrinks a little and comes back when let go.</summary>
        public static void FunBtnPress(Transform t, bool bPress)
        {
            if (t == null)
                return;
            t.DOKill();
            t.DOScale(bPress ? Vector3.one * 0.9f : Vector3.one, 0.1f);
        }

        /// <summary>Wobbles the node's scale count times by power over duration, then restores it.</summary>
        public static void FunJelly(Transform t, float power, int count, float duration)
        {
            if (t == null)
                return;
            t.DOKill(true);
            Vector3 size = t.localScale;
            t.DOShakeScale(duration, power, count).OnComplete(() =>
            {
                if (t != null)
                    t.localScale = size;
            });
        }

        /// <summary>Shakes the node's position by power for time seconds, then puts it back.</summary>
        public static void FunShake(Transform t, float time, float power)
        {
            if (t == null)
                return;
            t.DOKill(true);
            Vector3 pos = t.localPosition;
            t.DOShakePosition(time, power).OnComplete(() =>
            {
                if (t != null)
                    t.localPosition = pos;
            });
        }

        /// <summary>Pops the node up, keeps it showing for showTime seconds, then shrinks it away and hides it.</summary>
        public static void PopShowAndHideAnim(Transform t, float showTime, Action onComplete = null)
        {
            if (t == null)
                return;
            t.DOKill();
            t.gameObject.SetActive(true);
            t.localScale = Vector3.zero;
            t.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack);
            t.DOScale(Vector3.zero, 0.2f).SetDelay(0.25f + showTime).OnComplete(() =>
            {
                if (t != null)
                    t.gameObject.SetActive(false);
                if (onComplete != null)
                    onComplete();
            });
        }

        /// <summary>Spins the node at speed degrees a second for time seconds.</summary>
        public static void FunRotateSelf(Transform t, float speed, float time, Action onComplete)
        {
            Play(FollowTime(t, time, dt => t.Rotate(0f, 0f, speed * dt)), onComplete);
        }

        /// <summary>After delay seconds, fades the node's widget out over fadeTime seconds.</summary>
        public static void FunTextureFadeSelf(Transform t, float fadeTime, float delay, Action onComplete)
        {
            Play(FadeOut(t, fadeTime, delay), onComplete);
        }

        /// <summary>
        /// Throws the node from where it is with speed (xSpeed, ySpeed), under the acceleration acc
        /// along y and a drag of k times its speed, for time seconds.
        /// </summary>
        public static void FunResistantParabolic2D(Transform t, float xSpeed, float ySpeed, float acc, float k, float time, Action onComplete)
        {
            Vector2 speed = new Vector2(xSpeed, ySpeed);
            Play(FollowTime(t, time, dt =>
            {
                speed.y += acc * dt;
                speed -= speed * k * dt;
                t.localPosition += (Vector3)(speed * dt);
            }), onComplete);
        }

        private static void Play(IEnumerator routine, Action onComplete)
        {
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(Then(routine, onComplete));
        }

        private static IEnumerator Then(IEnumerator routine, Action onComplete)
        {
            yield return routine;
            if (onComplete != null)
                onComplete();
        }

        private static IEnumerator FollowTime(Transform t, float time, Action<float> step)
        {
            for (float passed = 0f; passed < time && t != null; passed += Time.deltaTime)
            {
                step(Time.deltaTime);
                yield return null;
            }
        }

        private static IEnumerator FadeOut(Transform t, float fadeTime, float delay)
        {
            yield return new WaitForSeconds(delay);
            UIWidget widget = t == null ? null : t.GetComponent<UIWidget>();
            if (widget == null)
                yield break;
            float from = widget.alpha;
            for (float passed = 0f; passed < fadeTime && widget != null; passed += Time.deltaTime)
            {
                widget.alpha = Mathf.Lerp(from, 0f, passed / fadeTime);
                yield return null;
            }
            if (widget != null)
                widget.alpha = 0f;
        }
    }
}
