/*
 * Pools tip objects made from one prefab that the constructor loads. Get reuses the most recently
 * freed tip, or instantiates a new one under the BlastBallGameManager tip root. Free moves a tip
 * from the in-use list to the free list. The lists hold references only: Destroy, Trim and Clear
 * drop entries without destroying any GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class TipPool
{
    private const string tipPath = "Prefab/BlastBall/Tip/tip";
    private GameObject m_temp;
    private int totalTipCount = 0;
    private List<Transform> m_use = null;
    private List<Transform> m_free = null;
    public TipPool()
    {
        m_use = new List<Transform>();
        m_free = new List<Transform>();
        m_temp = ResourcesMgr.LoadAsset<GameObject>(tipPath + ".prefab");
    }
    
    public Transform Get() 
    {
        Transform tran = null;
        if(m_free.Count > 0) 
        {
            // Taking the last entry means RemoveAt shifts no other elements.
            int count = m_free.Count - 1 ; 
            tran = m_free[count] ;
            m_free.RemoveAt(count) ;
            m_use.Add(tran);
        }
        else 
        {
            tran = GameObject.Instantiate(m_temp).transform;
            tran.parent = BlastBallGameManager.Instance.GetTipRoot() ;
            tran.localScale = Vector3.one ;
            m_use.Add(tran);
            totalTipCount++;
            // totalTipCount never decreases, so new tips are named "1", "2", "3" and so on, and
            // the names stay unique even after Clear.
            tran.name = totalTipCount.ToString();
        }
        tran.gameObject.ExSetActive (true);
        return tran;
    }
    
    public void Free(Transform go)
    {
        if(m_use.Contains(go))
        {
            m_use.Remove(go);
        }
        // The check stops a double Free from listing one tip twice, which would let two Get calls
        // return the same object.
        if(!m_free.Contains(go))
        {
            m_free.Add(go);
        }
    }
    public void Destroy(Transform tran)
    {
        if (m_use.Contains(tran))
        {
            m_use.Remove(tran);
        }
        else 
        {
            m_free.Remove(tran);
        }
    }
	
    public void Trim()
    {
        m_use.TrimExcess();
        // Forgets every free tip and shrinks the in-use list's capacity to its count.
        m_free.Clear();
    }

    public void Clear()
    {
        m_use.Clear();
        m_free.Clear();
    }
}
