// Stand-in for the Unity engine (namespace UnityEngine): Transform, the parent/children tree with
// local and world position, rotation and scale. On objects made from a placeholder prefab, Find
// makes a blank child of the asked name once and keeps it, and GetChild one past the last.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        private Transform m_parent;
        private readonly List<Transform> m_children = new List<Transform>();

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public int hierarchyCapacity { get; set; }

        internal List<Transform> ChildrenCopy()
        {
            return new List<Transform>(m_children);
        }

        internal void CopyLocal(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
        }

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value); }
        }

        public Transform root
        {
            get { return m_parent == null ? this : m_parent.root; }
        }

        public int childCount
        {
            get { return m_children.Count; }
        }

        /// <summary>A placeholder's child past the last one is made blank (named by its index), as Find makes one.</summary>
        public Transform GetChild(int index)
        {
            // On a placeholder, asking for index 5 with 2 children makes blank children "2" to "5"
            // first. On other objects, an index out of range throws the List's
            // ArgumentOutOfRangeException.
            for (int i = m_children.Count; i <= index && gameObject.placeholder; i++)
                BlankChild(i.ToString());
            return m_children[index];
        }

        public IEnumerator GetEnumerator()
        {
            return ChildrenCopy().GetEnumerator();
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            bool wasActive = gameObject.activeInHierarchy;
            SetParentRaw(p, worldPositionStays);
            bool isActive = gameObject.activeInHierarchy;
            if (wasActive != isActive)
                gameObject.HierarchyActivationChanged(isActive);
        }

        internal void SetParentRaw(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            if (m_parent != null)
                m_parent.m_children.Remove(this);
            m_parent = p;
            if (p != null)
                p.m_children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? a : a / b;
        }

        public void DetachChildren()
        {
            foreach (Transform child in ChildrenCopy())
                child.SetParent(null);
        }

        /// <summary>
        /// A root transform always reports 0 and ignores SetSiblingIndex. In Unity, root objects
        /// have their own order within the scene.
        /// </summary>
        public int GetSiblingIndex()
        {
            return m_parent == null ? 0 : m_parent.m_children.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
            if (m_parent == null)
                return;
            List<Transform> list = m_parent.m_children;
            list.Remove(this);
            list.Insert(Mathf.Clamp(index, 0, list.Count), this);
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public void SetAsLastSibling()
        {
            SetSiblingIndex(int.MaxValue);
        }

        public bool IsChildOf(Transform p)
        {
            for (Transform t = this; t != null; t = t.m_parent)
                if (t == p)
                    return true;
            return false;
        }

        /// <summary>Finds a child by name, or by a path "a/b/c" below this one.</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                    continue;
                Transform next = null;
                foreach (Transform child in t.m_children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                // Unity returns null for a name that is not found. On a placeholder, the stub
                // instead makes and keeps a blank child of that name, so later lookups return the
                // same one.
                if (next == null && t.gameObject.placeholder)
                    next = t.BlankChild(part);
                if (next == null)
                    return null;
                t = next;
            }
            return t;
        }

        private Transform BlankChild(string name)
        {
            var go = new GameObject(name, true);
            go.placeholder = true;
            go.transform.SetParentRaw(this, false);
            go.asset = false;
            if (go.activeInHierarchy)
                go.HierarchyActivationChanged(true);
            return go.transform;
        }

        public Transform FindChild(string path)
        {
            return Find(path);
        }

        public Vector3 position
        {
            get { return m_parent == null ? localPosition : m_parent.TransformPoint(localPosition); }
            set { localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_parent == null ? localRotation : m_parent.rotation * localRotation; }
            set { localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return m_parent == null ? localScale : Vector3.Scale(m_parent.lossyScale, localScale); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
        }

        public Vector3 right
        {
            get { return rotation * Vector3.right; }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 local = localRotation * Vector3.Scale(localScale, p) + localPosition;
            return m_parent == null ? local : m_parent.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 inParent = m_parent == null ? p : m_parent.InverseTransformPoint(p);
            Vector3 unrotated = Quaternion.Inverse(localRotation) * (inParent - localPosition);
            return new Vector3(Div(unrotated.x, localScale.x), Div(unrotated.y, localScale.y), Div(unrotated.z, localScale.z));
        }

        public Vector3 TransformDirection(Vector3 d)
        {
            return rotation * d;
        }

        public void Translate(Vector3 translation)
        {
            Translate(translation, Space.Self);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position += relativeTo == Space.World ? translation : TransformDirection(translation);
        }

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z));
        }

        public void Rotate(Vector3 eulers)
        {
            localRotation = localRotation * Quaternion.Euler(eulers);
        }

        public void Rotate(float x, float y, float z)
        {
            Rotate(new Vector3(x, y, z));
        }

        /// <summary>
        /// Only a rotation about z is set, one that points the local x axis (right) at the target
        /// in the xy plane. Unity's LookAt turns forward (z) toward the target in 3D.
        /// </summary>
        public void LookAt(Vector3 worldPosition)
        {
            Vector3 d = worldPosition - position;
            if (d.sqrMagnitude > 0f)
                rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg);
        }
    }

    public enum Space
    {
        World = 0,
        Self = 1,
    }
}
