/*
 * Pools bullet instances built from the prefab chosen by SetBulletKind, which must be called
 * before Get because the constructor loads no prefab. Get hands back the most recently freed
 * bullet or a new one; it neither sets a parent nor changes the active state.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using DataModel;

[Hotfix]
[LuaCallCSharp]
public class BulletPool
{
	private const string bulletPath= "Prefab/BlastBall/Bullet/";

	private int bulletKind;

	private GameObject m_temp;

	int totalBulletCount;

	List<Transform> m_use;

	List<Transform> m_free;

	public BulletPool(){
		bulletKind = (int)BlastBallBulletType.BaseBullet;
		m_use = new List<Transform> ();
		m_free = new List<Transform> ();
	}

	public void SetBulletKind(int kind){
		this.bulletKind = kind;
		//load asset
		m_temp=ResourcesMgr.LoadAsset<GameObject> (bulletPath+"bullet_"+kind.ToString()+".prefab");
	}

	public Transform Get(){
		Transform tran = null;

		if(m_free.Count>0)
		{
			var newIndex=m_free.Count-1;
			tran=m_free[newIndex];
			m_free.RemoveAt(newIndex);
			m_use.Add(tran);
		}
		else
		{
			tran = GameObject.Instantiate(m_temp).transform;
			tran.localScale=Vector3.one;
			m_use.Add(tran);
			// New bullets are named by a running count, 1, 2, 3 and on, which Clear does not
			// reset.
			totalBulletCount ++;
			tran.name = totalBulletCount.ToString ();
		}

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
	}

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
