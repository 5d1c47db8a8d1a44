// Stand-in for the Unity engine's player loop. Not a Unity API: the host calls Engine.RunFrame()
// once a frame. A frame advances Time by a fixed step, calls Start before a behaviour's first
// Update, reports 2D trigger contacts, then Update, resumes coroutines, LateUpdate, OnGUI,
// end-of-frame coroutines, and carries out Destroy. Time is fixed-step so that runs repeat exactly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The fixed length of a frame, in seconds.</summary>
        public const float FrameTime = 0.05f;

        private static readonly List<Behaviour> s_running = new List<Behaviour>();
        private static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
        private static readonly List<Invocation> s_invokes = new List<Invocation>();
        private static readonly Dictionary<string, Type> s_typesByName = new Dictionary<string, Type>();
        private static readonly object s_mainLock = new object();
        private static string s_persistentDataPath;
        private static readonly List<Action> s_mainThread = new List<Action>();

        private class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float due;
            public float repeat;
        }

        /// <summary>The folder behind Application.persistentDataPath.</summary>
        public static string persistentDataPath
        {
            get
            {
                return s_persistentDataPath ?? (s_persistentDataPath = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH")
                    ?? System.IO.Path.Combine(AppContext.BaseDirectory, "PersistentData"));
            }
            set { s_persistentDataPath = value; }
        }

        internal static void Register(Behaviour b)
        {
            if (!s_running.Contains(b))
                s_running.Add(b);
        }

        internal static void Unregister(Behaviour b)
        {
            s_running.Remove(b);
        }

        /// <summary>Runs one frame of the game.</summary>
        public static void RunFrame()
        {
            Time.Advance(FrameTime);
            RunMainThreadActions();
            foreach (Behaviour b in s_running.ToArray())
            {
                if (b is MonoBehaviour mb && b.running && !mb.started && !b.destroyed)
                {
                    mb.started = true;
                    Messages.Call(mb, "Start");
                }
            }
            Physics2D.Step(s_running);
            foreach (Behaviour b in s_running.ToArray())
            {
                if (b is MonoBehaviour mb && b.running && mb.started && !b.destroyed)
                    Messages.Call(mb, "Update");
            }
            RunInvokes();
            ResumeCoroutines(false);
            foreach (Behaviour b in s_running.ToArray())
            {
                if (b is MonoBehaviour mb && b.running && mb.started && !b.destroyed)
                    Messages.Call(mb, "LateUpdate");
            }
            GUI.BeginFrame();
            foreach (Behaviour b in s_running.ToArray())
            {
                if (b is MonoBehaviour mb && b.running && mb.started && !b.destroyed)
                    Messages.Call(mb, "OnGUI");
            }
            GUI.EndFrame();
            ResumeCoroutines(true);
            RunDestroyQueue();
        }

        /// <summary>Runs frames until the given game time has passed.</summary>
        public static void RunFor(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds / FrameTime - 1e-4));
            for (int i = 0; i < frames; i++)
                RunFrame();
        }

        /// <summary>Sends OnApplicationPause or OnApplicationQuit to every running behaviour.</summary>
        public static void SendApplicationMessage(string message, params object[] args)
        {
            foreach (Behaviour b in s_running.ToArray())
                if (b is MonoBehaviour && !b.destroyed)
                    Messages.Call(b, message, args);
        }

        /// <summary>Queues work from another thread to run at the start of the next frame.</summary>
        public static void RunOnMainThread(Action action)
        {
            lock (s_mainLock)
                s_mainThread.Add(action);
        }

        private static void RunMainThreadActions()
        {
            Action[] actions;
            lock (s_mainLock)
            {
                actions = s_mainThread.ToArray();
                s_mainThread.Clear();
            }
            foreach (Action a in actions)
                a();
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        private static void RunDestroyQueue()
        {
            var due = s_destroyQueue.FindAll(p => p.Value <= Time.time + 1e-5f);
            s_destroyQueue.RemoveAll(p => p.Value <= Time.time + 1e-5f);
            foreach (var pair in due)
                if (!pair.Key.destroyed)
                    pair.Key.DestroyNow();
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
        {
            s_invokes.Add(new Invocation { target = target, method = method, due = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            s_invokes.RemoveAll(i => i.target == target && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour target, string method)
        {
            return s_invokes.Exists(i => i.target == target && i.method == method);
        }

        private static void RunInvokes()
        {
            foreach (Invocation inv in s_invokes.ToArray())
            {
                if (inv.due > Time.time + 1e-5f || !s_invokes.Contains(inv))
                    continue;
                if (inv.target == null)
                {
                    s_invokes.Remove(inv);
                    continue;
                }
                if (inv.repeat > 0f)
                    inv.due += inv.repeat;
                else
                    s_invokes.Remove(inv);
                if (inv.target.isActiveAndEnabled)
                    Messages.Call(inv.target, inv.method);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var co = new Coroutine(owner, routine, methodName);
            s_coroutines.Add(co);
            co.Step();
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine co in s_coroutines.ToArray())
            {
                if (co.owner == owner && match(co))
                {
                    co.done = true;
                    s_coroutines.Remove(co);
                }
            }
        }

        private static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in s_coroutines.ToArray())
            {
                if (!co.done && co.Ready(endOfFrame))
                    co.Step();
            }
            s_coroutines.RemoveAll(c => c.done);
        }

        /// <summary>Finds a game type by its short name, as a placeholder prefab's root component.</summary>
        internal static Type FindTypeByName(string name)
        {
            Type found;
            if (s_typesByName.TryGetValue(name, out found))
                return found;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = asm.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = Array.FindAll(e.Types, t => t != null);
                }
                foreach (Type t in types)
                {
                    if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) && !t.IsNested && typeof(Component).IsAssignableFrom(t)
                        && (found == null || (t.Name == name && found.Name != name) || (t.Namespace == null && found.Namespace != null && t.Name == found.Name)))
                        found = t;
                }
            }
            s_typesByName[name] = found;
            return found;
        }
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Returns the fixed-step unscaled game time, not wall-clock seconds, unlike Unity, where
        /// realtimeSinceStartup follows the real clock.
        /// </summary>
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        /// <summary>
        /// Never restarts on a scene load in this stub, unlike Unity, where timeSinceLevelLoad
        /// counts from the last level load.
        /// </summary>
        public static float timeSinceLevelLoad { get { return time; } }
        /// <summary>
        /// Starts at the frame length of 0.05 seconds here; Unity's default fixed timestep is 0.02
        /// seconds.
        /// </summary>
        public static float fixedDeltaTime { get; set; } = Engine.FrameTime;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }

        /// <summary>
        /// Every frame adds the same step, so deltaTime is always 0.05 times timeScale; in Unity
        /// deltaTime follows the real length of each frame.
        /// </summary>
        internal static void Advance(float step)
        {
            frameCount++;
            unscaledDeltaTime = step;
            unscaledTime += step;
            deltaTime = step * timeScale;
            time += deltaTime;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    /// <summary>
    /// Coroutine.Ready gives this no special case, so a coroutine yielding it resumes with the
    /// ordinary next-frame coroutines, while Unity resumes it after the next FixedUpdate.
    /// </summary>
    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> m_predicate;

        public WaitUntil(Func<bool> predicate)
        {
            m_predicate = predicate;
        }

        public override bool keepWaiting
        {
            get { return !m_predicate(); }
        }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> m_predicate;

        public WaitWhile(Func<bool> predicate)
        {
            m_predicate = predicate;
        }

        public override bool keepWaiting
        {
            get { return m_predicate(); }
        }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly float m_until;

        public WaitForSecondsRealtime(float time)
        {
            m_until = Time.unscaledTime + time;
        }

        /// <summary>
        /// Compares against the fixed-step unscaled game time, so the wait ends after a count of
        /// RunFrame calls, not real seconds as in Unity's WaitForSecondsRealtime.
        /// </summary>
        public override bool keepWaiting
        {
            get { return Time.unscaledTime < m_until - 1e-5f; }
        }
    }

    /// <summary>A running coroutine: a stack of enumerators and what the top one waits for.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly string methodName;
        private readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        private object m_wait;
        private float m_resumeAt;
        private int m_frame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            this.methodName = methodName;
            m_stack.Push(routine);
        }

        internal bool Runs(IEnumerator routine)
        {
            return m_stack.Contains(routine);
        }

        internal bool Ready(bool endOfFrame)
        {
            if (m_wait is WaitForEndOfFrame)
                return endOfFrame;
            if (endOfFrame)
                return false;
            if (m_wait is WaitForSeconds)
                return Time.time >= m_resumeAt - 1e-5f;
            if (m_wait is Coroutine co)
                return co.done;
            if (m_wait is CustomYieldInstruction cy)
                return !cy.keepWaiting;
            if (m_wait is AsyncOperation op)
                return op.isDone;
            return m_frame < Time.frameCount;
        }

        internal void Step()
        {
            m_wait = null;
            while (!done)
            {
                IEnumerator top = m_stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    done = true;
                    return;
                }
                if (!more)
                {
                    m_stack.Pop();
                    if (m_stack.Count == 0)
                        done = true;
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested && !(current is CustomYieldInstruction))
                {
                    m_stack.Push(nested);
                    continue;
                }
                m_wait = current;
                m_frame = Time.frameCount;
                if (current is WaitForSeconds w)
                    m_resumeAt = Time.time + w.seconds;
                return;
            }
        }
    }
}
