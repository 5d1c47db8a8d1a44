using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Common part of scenes, pop-up windows and HUD panels: named nodes (GetNode, ParserNeedTrans,
/// m_transContainer) and the routing of NGUI events. A node's event reaches the nearest UIBase
/// above it, which calls its method On&lt;Event&gt;_&lt;node&gt; by name, with a Hashtable holding
/// "transform" (the node), "param0", "param1"... (the parameters kept in the node's name, see
/// OnEventHandle) and "operation" (the event's own argument: pressed state, drag delta or the
/// dragged object).
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public abstract class UIBase : MonoBehaviour
{
    private static readonly EventHandleType[] s_eventTypes =
    {
        EventHandleType.OnDragOver, EventHandleType.OnDragOut, EventHandleType.OnDragStart,
        EventHandleType.OnClick, EventHandleType.OnPress, EventHandleType.OnDrag, EventHandleType.OnHover,
    };

    private static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_handlers = new Dictionary<Type, Dictionary<string, MethodInfo>>();

    protected TransformContainer m_transContainer;

    private bool m_eventsBound;

    public virtual void Init()
    {
    }

    public virtual void Refresh()
    {
    }

    public virtual void Close()
    {
    }

    public virtual void UnInit()
    {
    }

    /// <summary>The game went to the background (false) or came back (true).</summary>
    public virtual void ActiveBackground(bool active)
    {
    }

    protected virtual void Update()
    {
    }

    #region nodes

    /// <summary>
    /// Registers the named nodes (found anywhere below this object) for GetNode; with no names every
    /// node below is registered under its name, the first one of a name winning.
    /// </summary>
    public void ParserNeedTrans(params string[] names)
    {
        if (m_transContainer == null)
            m_transContainer = new TransformContainer(this);
        if (names == null || names.Length == 0)
        {
            m_transContainer.AddAll(transform);
            return;
        }
        for (int i = 0; i < names.Length; i++)
            m_transContainer.Get(names[i]);
    }

    public BetterTransform GetNode(string name)
    {
        if (m_transContainer == null)
            m_transContainer = new TransformContainer(this);
        return m_transContainer[name];
    }

    /// <summary>A node below this one by name, anywhere but inside another UIBase below it.</summary>
    public Transform FindNode(string name)
    {
        Transform found = FindNode(transform, name);
        if (found == null)
        {
            found = transform.Find(name);
            if (found != null)
                BindEvents(found);
        }
        return found;
    }

    private static Transform FindNode(Transform parent, string name)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (child.name == name)
                return child;
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (IsOwner(child))
                continue;
            Transform found = FindNode(child, name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>Whether the node is a UIBase of its own (its nodes are its own).</summary>
    public static bool IsOwner(Transform t)
    {
        return t.GetComponents<UIBase>().Length > 0;
    }

    protected Transform ex(string name)
    {
        return FindNode(name);
    }

    protected T GetParam<T>(int index, object[] param)
    {
        if (param == null || index < 0 || index >= param.Length || !(param[index] is T))
            return default(T);
        return (T)param[index];
    }

    protected int GetParamInt(string name, int index = 0)
    {
        return UtilTools.GetParamInt(name, index);
    }

    protected Transform ExChild(Transform t, string name, bool bRecursive = false)
    {
        return t.ExChild(name, bRecursive);
    }

    protected T ExComponet<T>(Transform t) where T : Component
    {
        return t.ExComponet<T>();
    }

    protected T ExComponet<T>(Transform t, string child) where T : Component
    {
        return t.ExChild(child, true).ExComponet<T>();
    }

    protected UILabel ExLabel(Transform t)
    {
        return t.ExLabel();
    }

    protected Transform ExSetLabel(Transform t, string text)
    {
        return t.ExSetLabel(text);
    }

    protected Transform ExSetLocalLabel(Transform t, int lbid)
    {
        return t.ExSetLocalLabel(lbid);
    }

    protected Transform ExSetLocalLabelParam(Transform t, params object[] param)
    {
        return t.ExSetLocalLabelParam(param);
    }

    protected Transform ExSetTab(Transform t, int index)
    {
        return t.ExSetTab(index);
    }

    protected Transform ExSetTab(Transform t, string name)
    {
        return t.ExSetTab(name);
    }

    #endregion

    #region events

    private Dictionary<string, MethodInfo> Handlers()
    {
        Type type = GetType();
        Dictionary<string, MethodInfo> map;
        if (s_handlers.TryGetValue(type, out map))
            return map;
        map = new Dictionary<string, MethodInfo>();
        for (Type t = type; t != null && t != typeof(UIBase); t = t.BaseType)
        {
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (m.IsGenericMethodDefinition || m.GetParameters().Length > 1 || map.ContainsKey(m.Name))
                    continue;
                foreach (EventHandleType e in s_eventTypes)
                {
                    if (m.Name.StartsWith(e + "_") && m.Name.Length > e.ToString().Length + 1)
                    {
                        map[m.Name] = m;
                        break;
                    }
                }
            }
        }
        s_handlers[type] = map;
        return map;
    }

    /// <summary>
    /// Gives every node that one of this object's handlers names the OnEventHandle that brings its
    /// NGUI events here (a prefab has it on those nodes; a node not yet there is made below this
    /// object). Handlers of list items ("_p_" names) are bound when the items get their parameters.
    /// </summary>
    protected void BindEvents()
    {
        if (m_eventsBound)
            return;
        m_eventsBound = true;
        var names = new List<string>();
        foreach (string method in Handlers().Keys)
        {
            string node = method.Substring(method.IndexOf('_') + 1);
            if (!node.Contains(OnEventHandle.PARAM_TAG) && !names.Contains(node))
                names.Add(node);
        }
        foreach (string node in names)
        {
            var found = new List<Transform>();
            FindAll(transform, node, found);
            if (found.Count == 0 && transform.Find(node) != null)
                found.Add(transform.Find(node));
            foreach (Transform t in found)
                BindEvents(t);
        }
    }

    private static void FindAll(Transform parent, string name, List<Transform> found)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (IsOwner(child))
                continue;
            if (child.name == name)
                found.Add(child);
            FindAll(child, name, found);
        }
    }

    /// <summary>Lets the node send the events this object has handlers for; returns whether it has any.</summary>
    public bool BindEvents(Transform node)
    {
        if (node == null)
            return false;
        string eventName = OnEventHandle.GetEventBaseName(node.name);
        Dictionary<string, MethodInfo> handlers = Handlers();
        OnEventHandle handle = null;
        foreach (EventHandleType e in s_eventTypes)
        {
            if (!handlers.ContainsKey(e + "_" + eventName))
                continue;
            if (handle == null)
            {
                OnEventHandle[] handles = node.GetComponents<OnEventHandle>();
                handle = handles.Length > 0 ? handles[0] : node.gameObject.AddComponent<OnEventHandle>();
            }
            handle.AddEventType(e);
        }
        return handle != null;
    }

    /// <summary>Binds a node below some UIBase that was just made or renamed (see BindEvents).</summary>
    public static void BindNode(Transform node)
    {
        UIBase owner = node == null || node.parent == null ? null : node.parent.GetComponentInParent<UIBase>();
        if (owner != null)
            owner.BindEvents(node);
    }

    /// <summary>Calls On&lt;type&gt;_&lt;node&gt; for an event that a node below sent.</summary>
    public void OnNodeEvent(EventHandleType type, Transform node, object operation)
    {
        MethodInfo m;
        if (!Handlers().TryGetValue(type + "_" + OnEventHandle.GetEventBaseName(node.name), out m))
            return;
        var param = new Hashtable();
        param["transform"] = node;
        param["operation"] = operation;
        var values = new List<string>();
        OnEventHandle.GetParams(node.name, ref values);
        for (int i = 0; i < values.Count; i++)
            param["param" + i] = values[i];
        try
        {
            object ret = m.Invoke(this, m.GetParameters().Length == 1 ? new object[] { param } : new object[0]);
            if (ret is IEnumerator routine && gameObject.activeInHierarchy)
                StartCoroutine(routine);
        }
        catch (TargetInvocationException e)
        {
            Debug.LogException(e.InnerException);
        }
    }

    #endregion
}
