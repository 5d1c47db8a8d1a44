/*
 * Recycles bomb effect instances from one prefab loaded at construction, keeping in-use and free
 * lists; Get reuses the most recently freed instance or makes a new one, and Get and Free switch
 * the object on and off.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class BombEffectPool
{
	private const string effectPath= "Prefab/Effect/Bomb/bomb";

	private GameObject m_temp;

	private int defaltCount;

	List<Transform> m_use;

	List<Transform> m_free;

	public BombEffectPool(){
		defaltCount=5;
		m_use=new List<Transform>();
		m_free=new List<Transform>();
		m_temp=ResourcesMgr.LoadAsset<GameObject>(effectPath+".prefab");
	}

	public Transform Get(){
		Transform tran=null;

		if(m_free.Count>0)
		{
			var newIndex=m_free.Count-1;
			tran=m_free[newIndex];
			m_free.RemoveAt(newIndex);
			m_use.Add(tran);
		}
		else
		{
			tran=GameObject.Instantiate(m_temp).transform;
			tran.parent= GlobalMonoSingleton<BlastBallGameManager>.Instance.GetLandEffectRoot();
			tran.localScale=Vector3.one;
			m_use.Add(tran);
		}
		tran.ExSetActive (true);
		return tran;
	}

	public void Free(Transform go)
	{
		if(m_use.Contains(go))
		{
			m_use.Remove(go);
		}
		if(!m_free.Contains(go))
		{
			m_free.Add(go);
		}
		go.ExSetActive(false);
	}


	/// <summary>
	/// Only drops the transform from whichever list holds it; the object itself is not destroyed
	/// here.
	/// </summary>
	public void Destroy(Transform tran)
	{
		if (m_use.Contains(tran)) {
			m_use.Remove(tran);
		}else{
			m_free.Remove(tran);
		}
	}

	public void Trim()
	{
		m_use.TrimExcess();
		m_free.Clear();
	}

	public void Clear()
	{
		m_use.Clear();
		m_free.Clear();
	}

}
