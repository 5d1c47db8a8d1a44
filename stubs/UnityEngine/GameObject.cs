// Stand-in for the Unity engine (namespace UnityEngine): GameObject, a node of the scene graph
// with its components; activation runs Awake/OnEnable/OnDisable as the engine does. A copy of a
// blank placeholder prefab carries the behaviour of the prefab's name, whose inspector references
// are blank children named like its fields.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private static readonly List<GameObject> s_all = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        private bool m_activeSelf = true;

        /// <summary>Made from a placeholder prefab: Find makes missing children, GetComponent adds.</summary>
        internal bool placeholder;

        /// <summary>A prefab asset: not part of the scene, runs no messages.</summary>
        internal bool asset;

        /// <summary>
        /// Any integer is kept here, while Unity accepts only layers 0 to 31 and logs an error for
        /// others.
        /// </summary>
        public int layer;
        /// <summary>
        /// Any string can be assigned here; Unity throws when the assigned tag is not defined in
        /// the project's tag list.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false)
        {
        }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components)
                AddComponent(t);
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            var t = new Transform();
            t.Attach(this);
            components.Add(t);
            s_all.Add(this);
        }

        internal static List<GameObject> All()
        {
            return new List<GameObject>(s_all);
        }

        internal static void ClearAll()
        {
            s_all.Clear();
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_activeSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || asset || !m_activeSelf)
                    return false;
                Transform p = transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value)
                return;
            bool wasActive = activeInHierarchy;
            m_activeSelf = value;
            bool isActive = activeInHierarchy;
            if (wasActive != isActive)
                HierarchyActivationChanged(isActive);
        }

        internal void HierarchyActivationChanged(bool active)
        {
            if (active)
            {
                foreach (Component c in components.ToArray())
                    (c as Behaviour)?.OnBecameActive();
                foreach (Transform child in transform.ChildrenCopy())
                    if (child.gameObject.m_activeSelf)
                        child.gameObject.HierarchyActivationChanged(true);
            }
            else
            {
                foreach (Transform child in transform.ChildrenCopy())
                    if (child.gameObject.m_activeSelf)
                        child.gameObject.HierarchyActivationChanged(false);
                foreach (Component c in components.ToArray())
                    (c as Behaviour)?.OnBecameInactive();
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform))
                return transform;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                if (req.m_Type0 != null && FindComponent(req.m_Type0) == null && !req.m_Type0.IsAbstract)
                    AddComponent(req.m_Type0);
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.Attach(this);
            components.Add(c);
            if (activeInHierarchy && c is Behaviour b)
                b.OnBecameActive();
            return c;
        }

        internal Component FindComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed)
                    return c;
            return null;
        }

        private bool CanAdd(Type type)
        {
            return placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            Component c = FindComponent(type);
            // On a placeholder object a missing component type is added and returned; Unity's
            // GetComponent never adds and gives null.
            if (c == null && CanAdd(type))
                c = AddComponent(type);
            return c;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                if (c.GetType().Name == type && !c.destroyed)
                    return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (Component c in components)
                if (c is T t && !c.destroyed)
                    list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            if (all.Length > 0)
                return all[0];
            // When nothing is found this falls back to GetComponent, which on a placeholder object
            // adds the component; Unity returns null instead.
            return GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy && !go.asset)
                return;
            foreach (Component c in go.components)
                if (c is T t && !c.destroyed)
                    list.Add(t);
            foreach (Transform child in go.transform.ChildrenCopy())
                Collect(child.gameObject, includeInactive, list);
        }

        /// <summary>
        /// Searches parents whatever their activation; Unity's GetComponentInParent by default
        /// skips inactive objects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T[] found = t.gameObject.GetComponents<T>();
                if (found.Length > 0)
                    return found[0];
            }
            return default(T);
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour && !c.destroyed)
                    received |= Messages.Call(c, methodName, value);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName)
        {
            BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            BroadcastMessage(methodName, null, options);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            if (!activeInHierarchy)
                return;
            SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
            foreach (Transform child in transform.ChildrenCopy())
                child.gameObject.BroadcastMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
        }

        /// <summary>
        /// Only compares the strings; Unity reports an error when the tag is not defined.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        /// <summary>Finds an active object by name, or by a path "a/b/c" from a root.</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in s_all)
            {
                if (go.destroyed || !go.activeInHierarchy || go.name != parts[parts.Length - 1])
                    continue;
                Transform t = go.transform;
                bool match = true;
                for (int i = parts.Length - 2; i >= 0 && match; i--)
                {
                    t = t.parent;
                    match = t != null && t.name == parts[i];
                }
                if (match && (!name.StartsWith("/") || t.parent == null))
                    return go;
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (destroyed)
                return;
            bool wasActive = activeInHierarchy;
            foreach (Transform child in transform.ChildrenCopy())
                child.gameObject.DestroyNow();
            foreach (Component c in components.ToArray())
                c.DestroyFromObject(wasActive);
            transform.SetParent(null);
            destroyed = true;
            s_all.Remove(this);
        }

        /// <summary>Copies a hierarchy with its components, pointing references inside it at the copies.</summary>
        internal static GameObject Clone(GameObject source, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, map, true);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Value is Component c && !(c is Transform))
                    Remap(c, map);
            string name = source.name;
            copy.name = name + "(Clone)";
            // Unity's Instantiate copies the prefab's components as they are; here a copy of a
            // placeholder prefab also gains the behaviour named like the prefab, added without
            // Awake or OnEnable until the activation step below, with its serialized references
            // filled.
            if (source.placeholder && source.asset)
            {
                Type rootType = Engine.FindTypeByName(name);
                if (rootType != null && typeof(MonoBehaviour).IsAssignableFrom(rootType) && copy.FindComponent(rootType) == null)
                    FillReferences(copy, copy.AddComponentSilently(rootType));
            }
            copy.asset = false;
            copy.transform.SetParentRaw(parent, false);
            if (copy.activeInHierarchy)
                copy.HierarchyActivationChanged(true);
            return copy;
        }

        private Component AddComponentSilently(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            components.Add(c);
            return c;
        }

        /// <summary>
        /// A blank prefab's root behaviour gets its inspector references (serialized fields of a
        /// GameObject or component type) as blank children named like the fields.
        /// </summary>
        private static void FillReferences(GameObject go, Component behaviour)
        {
            for (Type t = behaviour.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    if (!f.IsDefined(typeof(SerializeField), false) || f.GetValue(behaviour) != null)
                        continue;
                    if (f.FieldType == typeof(GameObject))
                        f.SetValue(behaviour, go.transform.Find(f.Name).gameObject);
                    else if (typeof(Component).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract)
                        f.SetValue(behaviour, go.transform.Find(f.Name).gameObject.GetComponent(f.FieldType));
                }
            }
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map, bool root)
        {
            var copy = new GameObject(source.name, root);
            copy.m_activeSelf = source.m_activeSelf;
            copy.placeholder = source.placeholder;
            copy.layer = source.layer;
            copy.tag = source.tag;
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.CopyLocal(source.transform);
            for (int i = 1; i < source.components.Count; i++)
            {
                Component c = source.components[i];
                var cc = (Component)c.CloneForInstantiate();
                cc.Attach(copy);
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.ChildrenCopy())
            {
                GameObject childCopy = CloneTree(child.gameObject, map, false);
                childCopy.transform.SetParentRaw(copy.transform, false);
            }
            return copy;
        }

        private static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    if (typeof(Object).IsAssignableFrom(f.FieldType))
                    {
                        var value = f.GetValue(c) as Object;
                        Object mapped;
                        if (!ReferenceEquals(value, null) && map.TryGetValue(value, out mapped))
                            f.SetValue(c, mapped);
                    }
                }
            }
        }
    }
}
