using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class TransObjPool 
{
    private int m_getCount = 0;
    public int getCount
    {
        get
        {
            return m_getCount;
        }
        set
        {           
            m_getCount = value;
        }
    }


    protected Transform m_temp;
    protected ObjectPoolList<Transform> m_pool;

    public TransObjPool()
    {
        m_pool = new ObjectPoolList<Transform>();
        m_pool.onCreateCallback = OnCreat;
        m_pool.onDestoryCallback = OnDestory;
    }

    /// <summary>
    /// The first child is the template. It is hidden and moved to 10000 on each axis. With no
    /// children m_temp stays null and Get later passes null to Instantiate; a blank placeholder
    /// parent (no prefab) makes its template "item" on Find.
    /// </summary>
    public void Init(Transform parent)
    {
        if (parent.childCount <= 0 && parent.Find("item") == null)
        {
            return;
        }
        m_temp = parent.GetChild(0);
        m_temp.ExSetActive(false);
        m_temp.localPosition =  Vector3.one*10000;
    }


    public Transform Get()
    {
        // Counts every Get, reuses included; Free never lowers it.
        this.getCount += 1;
        return m_pool.Get();
    }

    public void Free(Transform trans)
    {
        m_pool.Free(trans);
    }
  

    /// <summary>
    /// Clones are placed beside the template and activated; Free does not deactivate them.
    /// </summary>
    private Transform OnCreat()
    {
        var trans = UnityEngine.GameObject.Instantiate<Transform>(m_temp);
        trans.name = m_temp.name;
        trans.ExSetParent(m_temp.parent);
        trans.ExSetActive(true);
        return trans;
    }

    private void OnDestory(Transform trans,bool used)
    {
        if (trans != null)
            UnityEngine.GameObject.Destroy(trans.gameObject);
    }
}
