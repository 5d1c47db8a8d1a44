using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The NGUI event handler of a UI node: OnNGUIEventHandle's events (with its press and click
/// animations) and also drag-out, drag-start and hover, passed to the nearest UIBase above, which
/// calls its On&lt;Event&gt;_&lt;node&gt; method. Only the event types in handleType are passed,
/// and none while the component is disabled.
/// A node's name can carry parameters in front of its name, each followed by "_p_": an item
/// "item" with parameters 3 and 12 is named "3_p_12_p_item"; its event name drops the values,
/// "_p__p_item", so its click goes to OnClick__p__p_item with param0 "3" and param1 "12".
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class OnEventHandle : OnNGUIEventHandle
{
    public const string PARAM_TAG = "_p_";

    public int handleType = (int)EventHandleType.OnClick;

    public bool bCanClick { get { return CanEventHandle(EventHandleType.OnClick); } }
    public bool bCanPress { get { return CanEventHandle(EventHandleType.OnPress); } }
    public bool bCanDrag { get { return CanEventHandle(EventHandleType.OnDrag); } }
    public bool bCanDragOver { get { return CanEventHandle(EventHandleType.OnDragOver); } }
    public bool bCanDragOut { get { return CanEventHandle(EventHandleType.OnDragOut); } }
    public bool bCanDragStart { get { return CanEventHandle(EventHandleType.OnDragStart); } }
    public bool bCanHover { get { return CanEventHandle(EventHandleType.OnHover); } }

    private static readonly System.Action<Transform> s_onClick = t => Send(t, EventHandleType.OnClick, null);
    private static readonly System.Action<Transform, bool> s_onPress = (t, pressed) => Send(t, EventHandleType.OnPress, pressed);
    private static readonly System.Action<Transform, Vector2> s_onDrag = (t, delta) => Send(t, EventHandleType.OnDrag, delta);
    private static readonly System.Action<Transform> s_onDragOver = t => Send(t, EventHandleType.OnDragOver, null);

    void Awake()
    {
        // Removed first: a copy made by Instantiate already holds them.
        onClickEvent -= s_onClick;
        onClickEvent += s_onClick;
        onPressEvent -= s_onPress;
        onPressEvent += s_onPress;
        onDragEvent -= s_onDrag;
        onDragEvent += s_onDrag;
        onDragOverEvent -= s_onDragOver;
        onDragOverEvent += s_onDragOver;
        // A handler found on a node that came without one (made by GetComponent) gets its types.
        UIBase.BindNode(transform);
    }

    private static void Send(Transform t, EventHandleType type, object operation)
    {
        OnEventHandle handle = t.GetComponent<OnEventHandle>();
        if (handle != null)
            handle.Send(type, operation);
    }

    void OnDragOut(GameObject draggedObject)
    {
        Send(EventHandleType.OnDragOut, draggedObject);
    }

    void OnDragStart()
    {
        Send(EventHandleType.OnDragStart, null);
    }

    void OnHover(bool isOver)
    {
        Send(EventHandleType.OnHover, isOver);
    }

    private void Send(EventHandleType type, object operation)
    {
        if (!enabled || !CanEventHandle(type))
            return;
        UIBase owner = GetComponentInParent<UIBase>();
        if (owner != null)
            owner.OnNodeEvent(type, transform, operation);
    }

    public string GetEventName(EventHandleType eventType)
    {
        return eventType + "_" + GetEventBaseName(name);
    }

    public bool CanEventAnimation(EventAniamtionType eType)
    {
        return onEventAnimation == eType;
    }

    public bool CanEventHandle(EventHandleType type)
    {
        return (handleType & (int)type) != 0;
    }

    public void SetEventAnimation(EventAniamtionType eType)
    {
        onEventAnimation = eType;
    }

    public void SetEventType(int handleType)
    {
        this.handleType = handleType;
    }

    public void AddEventType(EventHandleType type)
    {
        handleType |= (int)type;
    }

    public void RemoveEventType(EventHandleType type)
    {
        handleType &= ~(int)type;
    }

    /// <summary>The name less its parameter values: "3_p_12_p_item" gives "_p__p_item".</summary>
    public static string GetEventBaseName(string clickName)
    {
        string[] parts = clickName.Split(new[] { PARAM_TAG }, System.StringSplitOptions.None);
        var sb = new StringBuilder();
        for (int i = 0; i < parts.Length - 1; i++)
            sb.Append(PARAM_TAG);
        return sb.Append(parts[parts.Length - 1]).ToString();
    }

    /// <summary>The parameter values kept in a name, in order.</summary>
    public static void GetParams(string clickName, ref List<string> ds)
    {
        if (ds == null)
            ds = new List<string>();
        ds.Clear();
        if (string.IsNullOrEmpty(clickName))
            return;
        string[] parts = clickName.Split(new[] { PARAM_TAG }, System.StringSplitOptions.None);
        for (int i = 0; i < parts.Length - 1; i++)
            ds.Add(parts[i]);
    }

    /// <summary>The name with its parameters replaced by objs.</summary>
    public static string SetAllParam(string clickName, params object[] objs)
    {
        string[] parts = (clickName ?? "").Split(new[] { PARAM_TAG }, System.StringSplitOptions.None);
        var sb = new StringBuilder();
        if (objs != null)
        {
            foreach (object o in objs)
                sb.Append(o).Append(PARAM_TAG);
        }
        return sb.Append(parts[parts.Length - 1]).ToString();
    }

    public static void SetAllParam(Transform obj, params object[] objs)
    {
        obj.name = SetAllParam(obj.name, objs);
        UIBase.BindNode(obj);
    }

    /// <summary>The name with its parameter at paramPosi set to obj (missing ones before it empty).</summary>
    public static string SetParam(string clickName, int paramPosi, object obj)
    {
        var values = new List<string>();
        GetParams(clickName, ref values);
        while (values.Count <= paramPosi)
            values.Add("");
        values[paramPosi] = obj == null ? "" : obj.ToString();
        return SetAllParam(clickName, values.ToArray());
    }

    public static void SetParam(Transform obj, int paramPosi, object inst)
    {
        obj.name = SetParam(obj.name, paramPosi, inst);
        UIBase.BindNode(obj);
    }
}
