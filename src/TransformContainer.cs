using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The named nodes of a UIBase (its m_transContainer): each name is looked up once below the owner
/// and kept as a BetterTransform.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class TransformContainer
{
    private readonly UIBase m_owner;
    private readonly Dictionary<string, BetterTransform> m_nodes = new Dictionary<string, BetterTransform>();

    public TransformContainer(UIBase owner)
    {
        m_owner = owner;
    }

    public BetterTransform this[string name]
    {
        get { return Get(name); }
    }

    public BetterTransform Get(string name)
    {
        BetterTransform node;
        if (m_nodes.TryGetValue(name, out node) && node.transform != null)
            return node;
        Transform t = m_owner.FindNode(name);
        if (t == null)
        {
            Debug.LogErrorFormat("[{0}] node {1} not found", m_owner.name, name);
            return null;
        }
        node = BetterTransform.Get(t);
        m_nodes[name] = node;
        return node;
    }

    /// <summary>Registers every node below root under its name, not looking inside other UIBase objects.</summary>
    public void AddAll(Transform root)
    {
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);
            if (UIBase.IsOwner(child))
                continue;
            if (!m_nodes.ContainsKey(child.name))
                m_nodes[child.name] = BetterTransform.Get(child);
            AddAll(child);
        }
    }
}
