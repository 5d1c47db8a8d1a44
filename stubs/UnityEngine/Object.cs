// Stand-in for the Unity engine (namespace UnityEngine): Object, with Unity's null test on
// destroyed objects, Destroy at the end of the frame, DestroyImmediate at once, and Instantiate.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of engine objects: each gets a sequential instance id, and a destroyed flag makes ==
    /// and the bool conversion treat it as null while the reference still exists. Destroy hands the
    /// object to Engine's queue, and DestroyImmediate sets the flag at once through the overridable
    /// DestroyNow. Instantiate clones a GameObject hierarchy through GameObject.Clone, returning
    /// the matching component when given a component, and shallow-copies any other Object. The Find
    /// methods scan GameObject.All, skipping inactive objects.
    /// </summary>
    public class Object
    {
        private static int s_nextId;
        private readonly int m_id = ++s_nextId;
        private string m_name;

        internal bool destroyed;

        public virtual string name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public int GetInstanceID()
        {
            return m_id;
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other) || (other == null && destroyed);
        }

        public override int GetHashCode()
        {
            return m_id;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float delay)
        {
            if (obj == null)
                return;
            Engine.QueueDestroy(obj, delay);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj == null)
                return;
            obj.DestroyNow();
        }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            DestroyImmediate(obj);
        }

        /// <summary>
        /// Does nothing here, while Unity moves the object so that it survives scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Instantiate((Object)original, parent);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T copy = Instantiate(original);
            Transform t = AsTransform(copy);
            if (t != null)
            {
                t.position = position;
                t.rotation = rotation;
            }
            return copy;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            T copy = Instantiate(original, parent);
            Transform t = AsTransform(copy);
            if (t != null)
            {
                t.position = position;
                t.rotation = rotation;
            }
            return copy;
        }

        public static Object Instantiate(Object original)
        {
            return Instantiate(original, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
                return (Object)original.MemberwiseClone();
            GameObject copy = GameObject.Clone(source, parent);
            if (original is Component comp)
                return copy.GetComponent(comp.GetType());
            return copy;
        }

        private static Transform AsTransform(Object obj)
        {
            return (obj as GameObject)?.transform ?? (obj as Component)?.transform;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var list = new List<T>();
            foreach (GameObject go in GameObject.All())
            {
                if (!go.activeInHierarchy)
                    continue;
                if (go is T g)
                    list.Add(g);
                foreach (Component c in go.components)
                    if (c is T t && !c.destroyed)
                        list.Add(t);
            }
            return list.ToArray();
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in GameObject.All())
            {
                if (!go.activeInHierarchy)
                    continue;
                if (type.IsInstanceOfType(go))
                    return go;
                Component c = go.FindComponent(type);
                if (c != null)
                    return c;
            }
            return null;
        }
    }

    [Flags]
    public enum HideFlags
    {
        None = 0,
        HideAndDontSave = 61,
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DisallowMultipleComponent : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1,
    }

    /// <summary>Calls Unity's messages by name, private ones too, as the engine does.</summary>
    internal static class Messages
    {
        private static readonly Dictionary<(Type, string, int), MethodInfo> s_cache = new Dictionary<(Type, string, int), MethodInfo>();

        public static MethodInfo Find(Type type, string name, int argCount)
        {
            var key = (type, name, argCount);
            MethodInfo found;
            if (s_cache.TryGetValue(key, out found))
                return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == argCount && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
            }
            s_cache[key] = found;
            return found;
        }

        /// <summary>Calls the message if the object has it; returns whether it had it.</summary>
        public static bool Call(object target, string name, params object[] args)
        {
            MethodInfo m = Find(target.GetType(), name, args.Length);
            if (m == null && args.Length == 1)
            {
                m = Find(target.GetType(), name, 0);
                args = Array.Empty<object>();
            }
            if (m == null)
                return false;
            object ret;
            try
            {
                ret = m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return true;
            }
            if (ret is System.Collections.IEnumerator routine && target is MonoBehaviour mb)
                mb.StartCoroutine(routine);
            return true;
        }
    }
}
