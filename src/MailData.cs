/*
 * Keeps the player's mail list, along with a bHaveMail flag that Clear resets. Add accepts only
 * valid items. Lookup and removal by uid are linear scans that act on the first match.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class MailData : DataBlockBase, IContainer<MailItem>
{
    [SerializeField]
    private List<MailItem> m_mailList;
    
    public bool bHaveMail;
    
    public MailData()
    {
        m_mailList = new List<MailItem>();
    }
    
    public int count
    {
        get
        {
            return m_mailList.Count;
        }
    }
    
    public MailItem this[int index]
    {
        get { return m_mailList[index]; }
        set { m_mailList[index] = value; }
    }

    public void Init()
    {
        // Init and Clear do the same thing: they empty the list and reset bHaveMail.
        Clear();
    }
    
    public void Add(MailItem item)
    {
        // Null or invalid mail is dropped without any error.
        if (item == null || !item.IsValid())
            return;
        
        m_mailList.Add(item);
    }

    public List<MailItem> GetList()
    {
        return m_mailList;
    }

    public bool Contains(MailItem t)
    {
        return m_mailList.Contains(t);
    }

    public bool Remove(MailItem t)
    {
        return m_mailList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_mailList.RemoveAt(index);
    }

    public void Clear()
    {
        // Clearing the list also resets the flag, so the flag never claims mail after a Clear.
        bHaveMail = false;
        m_mailList.Clear();
    }
    
    public MailItem GetMailByUid(long uid)
    {        
        for (int i = 0; i < m_mailList.Count; ++i)
        {
            var item = m_mailList[i];
            // Returns the first mail with this uid, or null if none matches.
            if (item.uid == uid)
                return item;
        }
        
        return null;
    }
    
    public void RemoveByUid(long uid)
    {
        for (int i = 0; i < m_mailList.Count; ++i)
        {
            var item = m_mailList[i];
            if(item.uid == uid)
            {
                RemoveAt(i);
                // Only the first match is removed; if the uid appears more than once, the later
                // copies stay in the list.
                break;
            }
        }
    }
}
