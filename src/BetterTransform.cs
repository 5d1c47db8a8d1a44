using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// A node as GetNode gives it: its Transform with quick access to what a UI node shows (active,
/// alpha, label text, progress) and to its children by name. Converts to its Transform.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class BetterTransform
{
    private static readonly ConditionalWeakTable<Transform, BetterTransform> s_nodes = new ConditionalWeakTable<Transform, BetterTransform>();

    private readonly Transform m_trans;

    private BetterTransform(Transform trans)
    {
        m_trans = trans;
    }

    /// <summary>The one wrapper of a Transform (null for none).</summary>
    public static BetterTransform Get(Transform trans)
    {
        if (trans == null)
            return null;
        return s_nodes.GetValue(trans, t => new BetterTransform(t));
    }

    public static implicit operator Transform(BetterTransform node)
    {
        return node == null ? null : node.m_trans;
    }

    public Transform transform
    {
        get { return m_trans; }
    }

    public GameObject gameObject
    {
        get { return m_trans.gameObject; }
    }

    public string name
    {
        get { return m_trans.name; }
    }

    /// <summary>The node of that name anywhere below.</summary>
    public BetterTransform GetTransfom(string name)
    {
        return Get(m_trans.ExChild(name, true));
    }

    public bool active
    {
        get { return m_trans.gameObject.activeSelf; }
        set { m_trans.gameObject.SetActive(value); }
    }

    public void SetActive(bool value)
    {
        active = value;
    }

    public Vector3 position
    {
        get { return m_trans.position; }
        set { m_trans.position = value; }
    }

    public int childCount
    {
        get { return m_trans.childCount; }
    }

    /// <summary>The alpha of the node's widget or panel.</summary>
    public float alpha
    {
        get { return Rect().alpha; }
        set { Rect().alpha = value; }
    }

    private UIRect Rect()
    {
        UIRect rect = m_trans.GetComponent<UIRect>();
        return rect != null ? rect : m_trans.GetComponent<UIWidget>();
    }

    /// <summary>The text of the node's label (or else the first one below it).</summary>
    public string label
    {
        get { return Find<UILabel>().text; }
        set { Find<UILabel>().text = value; }
    }

    /// <summary>The value of the node's progress bar (or else the first one below it).</summary>
    public float progressValue
    {
        get { return Find<UIProgressBar>().value; }
        set { Find<UIProgressBar>().value = value; }
    }

    private T Find<T>() where T : Component
    {
        T[] below = m_trans.GetComponentsInChildren<T>(true);
        return below.Length > 0 ? below[0] : m_trans.GetComponent<T>();
    }

    public BetterTransform this[string name]
    {
        get { return GetChild(name); }
    }

    public BetterTransform GetChild(string name)
    {
        return Get(m_trans.ExChild(name));
    }

    public BetterTransform GetChild(int index)
    {
        return Get(m_trans.GetChild(index));
    }

    public T GetComponet<T>()
    {
        return m_trans.GetComponent<T>();
    }

    public T GetComponetInChild<T>()
    {
        return m_trans.GetComponentInChildren<T>(true);
    }

    public List<T> GetAllComponet<T>()
    {
        return new List<T>(m_trans.GetComponentsInChildren<T>(true));
    }
}
