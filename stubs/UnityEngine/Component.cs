// Stand-in for the Unity engine (namespace UnityEngine): Component, Behaviour and MonoBehaviour,
// with Unity's messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy)
// called by name, coroutines and Invoke.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        private GameObject m_gameObject;

        internal void Attach(GameObject go)
        {
            m_gameObject = go;
        }

        public GameObject gameObject
        {
            get { return m_gameObject; }
        }

        public Transform transform
        {
            get { return m_gameObject.transform; }
        }

        public override string name
        {
            get { return m_gameObject != null ? m_gameObject.name : base.name; }
            set
            {
                if (m_gameObject != null)
                    m_gameObject.name = value;
                else
                    base.name = value;
            }
        }

        public string tag
        {
            get { return m_gameObject.tag; }
            set { m_gameObject.tag = value; }
        }

        public T GetComponent<T>()
        {
            return m_gameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return m_gameObject.GetComponent(type);
        }

        public Component GetComponent(string type)
        {
            return m_gameObject.GetComponent(type);
        }

        public T[] GetComponents<T>()
        {
            return m_gameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return m_gameObject.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return m_gameObject.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return m_gameObject.GetComponentsInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return m_gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            return m_gameObject.GetComponentInParent<T>();
        }

        public bool CompareTag(string tag)
        {
            return m_gameObject.CompareTag(tag);
        }

        public void SendMessage(string methodName)
        {
            m_gameObject.SendMessage(methodName);
        }

        public void SendMessage(string methodName, object value)
        {
            m_gameObject.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            m_gameObject.SendMessage(methodName, value, options);
        }

        public void BroadcastMessage(string methodName)
        {
            m_gameObject.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            m_gameObject.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            m_gameObject.BroadcastMessage(methodName, parameter, options);
        }

        internal virtual object CloneForInstantiate()
        {
            var c = (Component)MemberwiseClone();
            c.destroyed = false;
            return c;
        }

        internal virtual void DestroyFromObject(bool wasActive)
        {
            destroyed = true;
        }

        internal override void DestroyNow()
        {
            // Destroying a Transform silently does nothing here; Unity refuses too, but logs an
            // error.
            if (destroyed || this is Transform)
                return;
            DestroyFromObject(m_gameObject.activeInHierarchy);
            m_gameObject.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        private bool m_enabled = true;
        internal bool awoken;
        internal bool running;

        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value)
                    return;
                m_enabled = value;
                if (!awoken || !gameObject.activeInHierarchy)
                    return;
                if (value)
                    Enable();
                else
                    Disable();
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_enabled && gameObject.activeInHierarchy; }
        }

        internal void OnBecameActive()
        {
            if (destroyed)
                return;
            if (!awoken)
            {
                awoken = true;
                Messages.Call(this, "Awake");
                if (destroyed || !gameObject.activeInHierarchy)
                    return;
            }
            if (m_enabled)
                Enable();
        }

        internal void OnBecameInactive()
        {
            if (m_enabled && awoken)
                Disable();
            (this as MonoBehaviour)?.StopAllCoroutines();
        }

        private void Enable()
        {
            running = true;
            Engine.Register(this);
            Messages.Call(this, "OnEnable");
        }

        private void Disable()
        {
            running = false;
            Engine.Unregister(this);
            Messages.Call(this, "OnDisable");
        }

        internal override object CloneForInstantiate()
        {
            var b = (Behaviour)base.CloneForInstantiate();
            b.awoken = false;
            b.running = false;
            return b;
        }

        internal override void DestroyFromObject(bool wasActive)
        {
            if (destroyed)
                return;
            if (wasActive && m_enabled && awoken)
                Disable();
            Engine.Unregister(this);
            (this as MonoBehaviour)?.StopAllCoroutines();
            if (awoken)
                Messages.Call(this, "OnDestroy");
            base.DestroyFromObject(wasActive);
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>
        /// Defaults to false and changes nothing in this stub; in Unity it defaults to true, and
        /// setting it false skips the OnGUI layout pass.
        /// </summary>
        public bool useGUILayout { get; set; }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null)
                throw new NullReferenceException("routine is null");
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return Engine.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Messages.Find(GetType(), methodName, value == null ? 0 : 1) ?? Messages.Find(GetType(), methodName, 1);
            if (m == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            var routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            if (!gameObject.activeInHierarchy)
                return null;
            return Engine.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.StopCoroutines(this, c => c.Runs(routine));
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
                Engine.StopCoroutines(this, c => c == routine);
        }

        public void StopCoroutine(string methodName)
        {
            Engine.StopCoroutines(this, c => c.methodName == methodName);
        }

        public void StopAllCoroutines()
        {
            Engine.StopCoroutines(this, c => true);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.AddInvoke(this, methodName, time, -1f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            Engine.CancelInvoke(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            Engine.CancelInvoke(this, methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return Engine.IsInvoking(this, methodName);
        }

        internal override object CloneForInstantiate()
        {
            var m = (MonoBehaviour)base.CloneForInstantiate();
            m.started = false;
            return m;
        }
    }
}
