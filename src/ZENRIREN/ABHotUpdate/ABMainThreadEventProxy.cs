/*
 * Runs work on Unity's main thread for code that may be running on other threads. The static
 * constructor creates a persistent GameObject that carries this component. AddEvent queues
 * one-shot actions under a lock, and AddUpdateEvent registers actions that repeat every frame.
 * Each Update swaps the pending one-shot delegate out under the lock, then invokes it and the
 * per-frame delegate outside the locks, so handlers can queue new events without deadlocking;
 * those new events run on the next frame.
 */
using System;
using System.Collections;
using UnityEngine;
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class ABMainThreadEventProxy : MonoBehaviour
	{
		public ABMainThreadEventProxy()
		{
		}

		private static void Init()
		{
			GameObject go = new GameObject("ZENRIREN.ABHotUpdate.ABMainThreadEventProxy");
			// DontDestroyOnLoad is applied only in play mode, so the object survives scene loads
			// there.
			if (Application.isPlaying)
			{
				UnityEngine.Object.DontDestroyOnLoad(go);
			}
			m_instanst = go.AddComponent<ABMainThreadEventProxy>();
		}

		public static void Clear()
		{
			lock (m_lock)
			{
				// Pending one-shot events are discarded; per-frame events registered with
				// AddUpdateEvent stay.
				m_onceEventBuf = null;
				m_onceEvent = null;
			}
			if (m_instanst != null)
			{
				m_instanst.StopAllCoroutines();
			}
		}

		public static void AddEvent(Action ac)
		{
			lock (m_lock)
			{
				m_onceEvent += ac;
			}
		}

		public static void AddUpdateEvent(Action update)
		{
			lock (m_updateLock)
			{
				m_onUpdate += update;
			}
		}

		public static void RemoveUpdateEvent(Action update)
		{
			lock (m_updateLock)
			{
				m_onUpdate -= update;
			}
		}

		public static Coroutine PlayCoroutine(IEnumerator ie)
		{
			if (m_instanst == null)
			{
				return null;
			}
			return m_instanst.StartCoroutine(ie);
		}

		public static void KillCoroutine(Coroutine co)
		{
			if (co == null || m_instanst == null)
			{
				return;
			}
			m_instanst.StopCoroutine(co);
		}

		private void Update()
		{
			lock (m_lock)
			{
				m_onceEventBuf = m_onceEvent;
				m_onceEvent = null;
			}
			lock (m_updateLock)
			{
				m_onUpdateBuf = m_onUpdate;
			}
			if (m_onceEventBuf != null)
			{
				m_onceEventBuf();
			}
			if (m_onUpdateBuf != null)
			{
				m_onUpdateBuf();
			}
		}

		static ABMainThreadEventProxy()
		{
			m_lock = new object();
			m_updateLock = new object();
			Init();
		}


		private static volatile ABMainThreadEventProxy m_instanst;

		private static readonly object m_lock;

		private static volatile Action m_onceEvent;

		private static volatile Action m_onceEventBuf;

		private static readonly object m_updateLock;

		private static volatile Action m_onUpdate;

		private static volatile Action m_onUpdateBuf;
	}
}
