/*
 * Holds a list of GrassItem entries behind the IContainer interface. Only Add filters what goes
 * in.
 */
using System;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class GrassData:DataBlockBase,IContainer<GrassItem>
{
    public const int MaxGrass = 30;
    
    [UnityEngine.SerializeField]
    private List<GrassItem> m_grassList;
    
    public GrassData()
    {
        // The list is built in the constructor, so count and the other members can be used
        // straight away.
        m_grassList = new List<GrassItem>();
    }
    public int count
    {
        get
        {
            return m_grassList.Count;
        }
    }

    public GrassItem this[int index]
    {
        get { return m_grassList[index]; }
        // Unlike Add, the setter stores the value without any null or validity check.
        set { m_grassList[index] = value; }
    }

    public void Add(GrassItem item)
    {
        // Null or invalid items are ignored without any error, so the list only grows with valid
        // items added through Add.
        if (item == null || !item.IsValid())
            return;
        
        m_grassList.Add(item);
    }

    public void Clear()
    {
        m_grassList.Clear();
    }

    public bool Contains(GrassItem t)
    {
        return m_grassList.Contains(t);
    }

    public bool Remove(GrassItem t)
    {
        return m_grassList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_grassList.RemoveAt(index);
    }

    public List<GrassItem> GetList()
    {
        // This returns the live list, so changes made through it skip Add's checks.
        return m_grassList;
    }
}
