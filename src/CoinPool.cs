/*
 * Pools coin instances from one prefab loaded at construction; Get reuses the last freed coin or
 * makes a new one under the manager's coin root and activates it either way, while Free only moves
 * it to the free list.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class CoinPool
{
	private const string coinPath= "Prefab/BlastBall/Coin/coin";

	private GameObject m_temp;

	int totalCoinCount;

	List<Transform> m_use;

	List<Transform> m_free;

	public CoinPool(){
		m_use = new List<Transform> ();
		m_free = new List<Transform> ();
		m_temp=ResourcesMgr.LoadAsset<GameObject> (coinPath+".prefab");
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
			tran.parent = GlobalMonoSingleton<BlastBallGameManager>.Instance.GetCoinRoot();
			tran.localScale=Vector3.one;
			m_use.Add(tran);
			totalCoinCount ++;
			tran.name = totalCoinCount.ToString ();
		}
		tran.ExSetActive (true);
		return tran;
	}

	/// <summary>
	/// Leaves the coin active; the Contains checks keep a coin from appearing twice in the free
	/// list even if freed twice.
	/// </summary>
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
