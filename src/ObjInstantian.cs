using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

//拷贝克隆组件
[LuaCallCSharp, Hotfix]
public class ObjInstantian
{
    /// <summary>
    /// Parent that new clones are placed under.
    /// </summary>
    Transform m_curParent;
    /// <summary>
    /// Template that every clone copies; it stays in m_itemList as entry 0 and is hidden, not
    /// destroyed, when unused.
    /// </summary>
    GameObject m_tempObj;
    List<Transform> m_itemList;

    public int count
    {
        get { return m_itemList.Count; }
    }

    public ObjInstantian()
    {
        m_itemList = new List<Transform>();
    }

	public void Init(Transform parent,Transform item = null)
	{
		// A parent with no children leaves earlier state unchanged, and a later Instantiate fails
		// without a template. A blank placeholder parent (no prefab) makes its template on Find.
		if(parent.childCount <= 0 && parent.Find(BlankItemName(parent)) == null)
		{
			return;
		}
		m_itemList.Clear();
        if(item==null)
        {
            m_itemList.Add(parent.GetChild(0));
        }
        else
        {
            m_itemList.Add(item);
        }
		// The template is hidden so it only appears when Instantiate asks for it.
		UtilTools.SetActive(m_itemList[0], false);
		m_curParent = parent;
		m_tempObj = m_itemList[0].gameObject;
	}
        
    /// <summary>
    /// The name of the item a list of a blank prefab lacks: as the list-item click handler of the
    /// window or scene it is in names it (OnClick__p_plot gives "plot"), else "item".
    /// </summary>
    static string BlankItemName(Transform parent)
    {
        // The nearest UIBase above, active or not (the list may be on a page not shown yet).
        UIBase[] owners = new UIBase[0];
        for (Transform t = parent; t != null && owners.Length == 0; t = t.parent)
            owners = t.GetComponents<UIBase>();
        if (owners.Length > 0)
        {
            foreach (System.Reflection.MethodInfo m in owners[0].GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                if (m.Name.StartsWith("OnClick_") && m.Name.Contains(OnEventHandle.PARAM_TAG))
                {
                    string[] parts = m.Name.Split(new[] { OnEventHandle.PARAM_TAG }, StringSplitOptions.None);
                    return parts[parts.Length - 1];
                }
            }
        }
        return "item";
    }

    //清楚所有子节点
    public void Clear()
    {
        for (int i = 0; i < m_itemList.Count; ++i)
        {
			if(m_itemList[i] != null)
			{
				// Clear destroys the template too, so Init must run again before reuse.
				GameObject.DestroyImmediate(m_itemList[i].gameObject);
			}
        }
        m_itemList.Clear();
    }

    /// <summary>
    /// 实例化子对象
    /// </summary>
    /// <param name="needNum"></param>
    /// <param name="needList"></param>
    public void Instantiate(int needNum, ref List<Transform> needList)
    {
        // needList is refilled from scratch; entries are reused in order and cloned only when more
        // are needed.
        needList.Clear();
        Transform item = null;
        for (int i = 0, max = needNum; i < max; ++i)
        {
            if (i < m_itemList.Count)
            {
                item = m_itemList[i];
            }
            else
            {
                item = GameObject.Instantiate(m_tempObj).transform;
                m_itemList.Add(item);
                // Position and scale are copied after reparenting because setting parent keeps
                // world values.
                item.parent = m_curParent;
                item.name = m_tempObj.name;
                item.localScale = m_tempObj.transform.localScale;
                item.localPosition = m_tempObj.transform.localPosition;
            }
            needList.Add(item);
            UtilTools.SetActive(item, true);
        }
        // Extra entries beyond needNum are destroyed, except the template, which is only hidden.
        for (int i = needNum; i < m_itemList.Count; i++)
        {
            if (m_itemList[i].gameObject == m_tempObj)
            {
                UtilTools.SetActive(m_itemList[i].gameObject.transform, false);
                continue;
            }
            GameObject.DestroyImmediate(m_itemList[i].gameObject);
            m_itemList.Remove(m_itemList[i]);
            // Step back because Remove shifted the following entries down by one.
            --i;
        }
    }
    public Transform Add()
    {
        Transform item = GameObject.Instantiate(m_tempObj).transform;
        m_itemList.Add(item);
        item.parent = m_curParent;
        item.name = m_tempObj.name;
        item.localScale = m_tempObj.transform.localScale;
        item.localPosition = m_tempObj.transform.localPosition;
        UtilTools.SetActive(item, true);

        return item;
    }
    public Vector3 GetFirstChildLocalPosition()
    {
        return m_tempObj.transform.localPosition;
    }
}
