// Stand-in for DOTween (namespace DG.Tweening): tweens on a target that reach their end value over
// their duration in the engine's frames, then call onComplete. A hidden runner object (made on
// first use) advances every live tween with Time.deltaTime in its Update. A tween takes its start
// value when it starts, after its delay. Kill stops a tween where it is; Complete jumps to the end.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Linear,
        OutQuad,
        OutBack,
    }

    public abstract class Tween
    {
        public TweenCallback onComplete;

        internal object target;
        internal float duration;
        internal float delay;
        internal Ease ease = Ease.OutQuad;
        internal float overshoot = 1.70158f;
        private float m_elapsed;

        /// <summary>Takes the start value and gives what sets the value for an eased progress.</summary>
        private readonly Func<Action<float>> m_startup;
        private Action<float> m_apply;

        internal Tween(object target, float duration, Func<Action<float>> startup)
        {
            this.target = target;
            this.duration = duration;
            m_startup = startup;
        }

        internal bool active
        {
            get { return DOTween.s_tweens.Contains(this); }
        }

        /// <summary>Advances by dt; ends the tween when it reaches its end.</summary>
        internal void Step(float dt)
        {
            if (target is UnityEngine.Object o && o == null)
            {
                DOTween.s_tweens.Remove(this);
                return;
            }
            m_elapsed += dt;
            if (m_elapsed < delay)
                return;
            float p = duration > 0f ? Mathf.Clamp01((m_elapsed - delay) / duration) : 1f;
            if (p >= 1f)
                Complete(true);
            else
                Apply(p);
        }

        private void Apply(float p)
        {
            if (m_apply == null)
                m_apply = m_startup();
            m_apply(Evaluate(p));
        }

        private float Evaluate(float p)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return p;
                case Ease.OutBack:
                    p -= 1f;
                    return p * p * ((overshoot + 1f) * p + overshoot) + 1f;
                default:
                    return -p * (p - 2f);
            }
        }

        /// <summary>Sets the end value and ends the tween, calling onComplete if asked.</summary>
        internal void Complete(bool withCallbacks)
        {
            if (!active)
                return;
            Apply(1f);
            DOTween.s_tweens.Remove(this);
            if (withCallbacks && onComplete != null)
                onComplete();
        }
    }

    public class Tweener : Tween
    {
        internal Tweener(object target, float duration, Func<Action<float>> startup) : base(target, duration, startup)
        {
        }
    }

    public sealed class Sequence : Tween
    {
        internal Sequence(object target, float duration, Func<Action<float>> startup) : base(target, duration, startup)
        {
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> s_tweens = new List<Tween>();
        private static Core.DOTweenComponent s_runner;

        internal static T Add<T>(T t) where T : Tween
        {
            if (s_runner == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                s_runner = go.AddComponent<Core.DOTweenComponent>();
            }
            s_tweens.Add(t);
            return t;
        }

        internal static void Update(float dt)
        {
            foreach (Tween t in s_tweens.ToArray())
                if (t.active)
                    t.Step(dt);
        }

        private static List<Tween> On(object targetOrId)
        {
            return s_tweens.FindAll(t => ReferenceEquals(t.target, targetOrId));
        }

        public static bool IsTweening(object targetOrId)
        {
            return On(targetOrId).Count > 0;
        }

        /// <summary>Stops the target's tweens (completing them first if asked); returns how many.</summary>
        public static int Kill(object targetOrId, bool complete = false)
        {
            List<Tween> list = On(targetOrId);
            foreach (Tween t in list)
            {
                if (complete)
                    t.Complete(true);
                s_tweens.Remove(t);
            }
            return list.Count;
        }

        /// <summary>Sends the target's tweens to their end; returns how many.</summary>
        public static int Complete(object targetOrId, bool withCallbacks = false)
        {
            List<Tween> list = On(targetOrId);
            foreach (Tween t in list)
                t.Complete(withCallbacks);
            return list.Count;
        }

        /// <summary>Kills every tween without calling anything.</summary>
        public static void Clear(bool destroy = false)
        {
            s_tweens.Clear();
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween
        {
            t.ease = ease;
            t.overshoot = overshoot;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (complete)
                t.Complete(true);
            DOTween.s_tweens.Remove(t);
        }
    }

    public static class ShortcutExtensions
    {
        private static Tweener To(Transform target, float duration, Func<Action<float>> startup)
        {
            return DOTween.Add(new Tweener(target, duration, startup));
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return To(target, duration, () =>
            {
                Vector3 from = target.localScale;
                return f => target.localScale = Vector3.LerpUnclamped(from, endValue, f);
            });
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return To(target, duration, () =>
            {
                Vector3 from = target.localPosition;
                return f => target.localPosition = Vector3.LerpUnclamped(from, endValue, f);
            });
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            return To(target, duration, () =>
            {
                float from = target.localPosition.x;
                return f =>
                {
                    Vector3 p = target.localPosition;
                    target.localPosition = new Vector3(Mathf.LerpUnclamped(from, endValue, f), p.y, p.z);
                };
            });
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return To(target, duration, () =>
            {
                float from = target.localPosition.y;
                return f =>
                {
                    Vector3 p = target.localPosition;
                    target.localPosition = new Vector3(p.x, Mathf.LerpUnclamped(from, endValue, f), p.z);
                };
            });
        }

        /// <summary>Moves to endValue while hopping numJumps times (at least one) jumpPower high.</summary>
        public static Sequence DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration)
        {
            int jumps = Math.Max(1, numJumps);
            return DOTween.Add(new Sequence(target, duration, () =>
            {
                Vector3 from = target.localPosition;
                return f =>
                {
                    float u = f * jumps - Mathf.Floor(f * jumps);
                    target.localPosition = Vector3.LerpUnclamped(from, endValue, f) + new Vector3(0f, jumpPower * 4f * u * (1f - u), 0f);
                };
            }));
        }

        /// <summary>Turns to the world rotation endValue (Euler angles) the short way round.</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration)
        {
            return To(target, duration, () =>
            {
                Vector3 from = target.eulerAngles;
                Vector3 delta = new Vector3(Turn(from.x, endValue.x), Turn(from.y, endValue.y), Turn(from.z, endValue.z));
                return f => target.eulerAngles = from + delta * f;
            });
        }

        private static float Turn(float from, float to)
        {
            float d = Mathf.Repeat(to - from, 360f);
            return d > 180f ? d - 360f : d;
        }

        /// <summary>Shakes the local position around where it was, ending there.</summary>
        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10)
        {
            return Shake(target, duration, vibrato, 90f, true, () =>
            {
                Vector3 from = target.localPosition;
                return v => target.localPosition = from + v * strength;
            });
        }

        /// <summary>Shakes the local rotation around where it was, ending there.</summary>
        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90f, int vibrato = 10, float randomness = 90f, bool fadeOut = true)
        {
            return Shake(target, duration, vibrato, randomness, fadeOut, () =>
            {
                Quaternion from = target.localRotation;
                return v => target.localRotation = from * Quaternion.Euler(v * strength);
            });
        }

        /// <summary>Shakes the local scale around what it was, ending there.</summary>
        public static Tweener DOShakeScale(this Transform target, float duration, float strength = 1f, int vibrato = 10)
        {
            return Shake(target, duration, vibrato, 90f, true, () =>
            {
                Vector3 from = target.localScale;
                return v => target.localScale = from + v * strength;
            });
        }

        /// <summary>A shake: vibrato * duration (at least 2) steps of a direction that turns by
        /// 180 + randomness/2 degrees each step, shrinking to nothing if fadeOut, back to 0 at the end.</summary>
        private static Tweener Shake(Transform target, float duration, int vibrato, float randomness, bool fadeOut, Func<Action<Vector3>> startup)
        {
            int steps = Math.Max(2, (int)(vibrato * duration));
            return To(target, duration, () =>
            {
                Action<Vector3> set = startup();
                return f =>
                {
                    int k = Mathf.Min(steps, Mathf.FloorToInt(f * steps));
                    float size = k >= steps ? 0f : fadeOut ? 1f - (float)k / steps : 1f;
                    float a = k * (180f + randomness * 0.5f) * Mathf.Deg2Rad;
                    set(new Vector3(Mathf.Cos(a), Mathf.Sin(a), Mathf.Sin(2f * a)) * size);
                };
            }).SetEase(Ease.Linear);
        }

        /// <summary>Stops the tweens on the component (completing them first if asked); returns how many.</summary>
        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>The hidden runner: advances every live tween once a frame.</summary>
    internal sealed class DOTweenComponent : MonoBehaviour
    {
        private void Update()
        {
            DOTween.Update(Time.deltaTime);
        }
    }
}
