/*
 * Queues URL downloads and runs them through a pool of WebDownload slots, driven by an update hook
 * that the static constructor registers with ABMainThreadEventProxy. Each frame AutoDown hands the
 * next queued request to a free slot. The slot's progress and completion callbacks are posted back
 * through the proxy, so SetProgress and FinishDown run on the main thread. Every twentieth frame
 * CheckDirtyObj gives up on any busy slot that has reported no progress for DownTimeOut
 * milliseconds and puts its request back at the end of the queue.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	public class ABDownload
	{
		public ABDownload()
		{
		}

		/// <summary>
		/// Only enqueues; nothing starts until a later Update tick finds a free slot.
		/// </summary>
		public static void Down(string url, Action<byte[]> onComplete, Action<long, long> onProgress = null)
		{
			ABDownload.DownloadInfo info = new ABDownload.DownloadInfo();
			info.url = url;
			info.onComplete = onComplete;
			info.onProgress = onProgress;
			ABDownload.m_downUrlQueue.Enqueue(info);
		}

		/// <summary>
		/// Closes every client, busy ones included, and drops queued requests; Clear itself invokes
		/// none of their callbacks.
		/// </summary>
		public static void Clear()
		{
			for (int i = 0; i < ABDownload.m_httpPool.Count; i++)
			{
				ABDownload.m_httpPool[i].http.Close();
			}
			ABDownload.m_httpPool.Clear();
			ABDownload.m_downUrlQueue.Clear();
		}

		private static void Update()
		{
			ABDownload.AutoDown();
			ABDownload.CheckDirtyObj();
		}

		private static void CheckDirtyObj()
		{
			if (Time.frameCount % 20 != 0)
			{
				return;
			}
			DateTime now = DateTime.Now;
			for (int i = 0; i < ABDownload.m_httpPool.Count; i++)
			{
				ABDownload.HttpDownLoadInfo info = ABDownload.m_httpPool[i];
				if (info.bFree)
				{
					continue;
				}
				// lastProgTime is set when the slot starts and on each throttled progress report,
				// so a stalled transfer is measured from its last sign of life.
				TimeSpan elapsed = now.Subtract(info.lastProgTime);
				if (elapsed.TotalMilliseconds >= DownTimeOut)
				{
					info.downInfo.retryCount--;
					if (info.downInfo.retryCount == 0)
					{
						Debug.LogError("[ABDownload]download timeout! retry! " + info.downInfo.url);
					}
					else
					{
						Debug.LogWarning("[ABDownload]download timeout! retry! " + info.downInfo.url);
					}
					// The same DownloadInfo, with its callbacks and its decremented retryCount,
					// goes back to the tail of the queue.
					ABDownload.m_downUrlQueue.Enqueue(info.downInfo);
					info.bFree = true;
					info.http.Close();
					info.downInfo = null;
				}
			}
		}

		private static void Test()
		{
			if (ABDownload.m_httpPool.Count == 0)
			{
				return;
			}
			if (Time.frameCount % 30 == 0)
			{
				int busyCount = 0;
				for (int i = 0; i < ABDownload.m_httpPool.Count; i++)
				{
					if (!ABDownload.m_httpPool[i].bFree)
					{
						busyCount++;
					}
				}
				Debug.LogFormat("下载对象{0} 剩余任务{1}", new object[] { busyCount, ABDownload.m_downUrlQueue.Count });
			}
		}

		protected static void AutoDown()
		{
			if (ABDownload.m_downUrlQueue.Count == 0)
			{
				return;
			}
			// At most one request starts per frame.
			ABDownload.HttpDownLoadInfo httpInfo = ABDownload.GetFreeHttpDown();
			if (httpInfo == null)
			{
				return;
			}
			ABDownload.DownloadInfo downInfo = ABDownload.m_downUrlQueue.Dequeue();
			httpInfo.bFree = false;
			httpInfo.downInfo = downInfo;
			httpInfo.lastProgTime = DateTime.Now;
			// The network callbacks can fire off the main thread, so they only post work to the
			// proxy.
			httpInfo.http.Dwonload(downInfo.url, delegate (long proSize, long fileSize)
			{
				ABMainThreadEventProxy.AddEvent(delegate
				{
					ABDownload.SetProgress(httpInfo, proSize, fileSize);
				});
			}, delegate (byte[] bytes)
			{
				ABMainThreadEventProxy.AddEvent(delegate
				{
					ABDownload.FinishDown(httpInfo, bytes);
				});
			});
		}

		private static void SetProgress(ABDownload.HttpDownLoadInfo info, long proSize, long totalSize)
		{
			// Drops callbacks that arrive after the slot was freed by a timeout or by FinishDown.
			if (info.bFree || info.downInfo == null)
			{
				return;
			}
			info.lastProgTime = DateTime.Now;
			if (info.downInfo.onProgress != null)
			{
				info.downInfo.onProgress(proSize, totalSize);
			}
		}

		private static void FinishDown(ABDownload.HttpDownLoadInfo info, byte[] bytes)
		{
			if (info.bFree || info.downInfo == null)
			{
				return;
			}
			if (info.downInfo.onComplete != null)
			{
				info.downInfo.onComplete(bytes);
			}
			info.bFree = true;
			info.downInfo = null;
		}

		private static ABDownload.HttpDownLoadInfo GetFreeHttpDown()
		{
			// A free slot's old client is closed and replaced through Reset, because Close nulls a
			// WebDownload's client and Dwonload adds new event handlers on every call.
			for (int i = ABDownload.m_httpPool.Count - 1; i >= 0; i--)
			{
				ABDownload.HttpDownLoadInfo info = ABDownload.m_httpPool[i];
				if (info.bFree)
				{
					info.http.Close();
					info.Reset();
					return info;
				}
			}
			if (ABDownload.m_httpPool.Count < MaxThreadDown)
			{
				ABDownload.HttpDownLoadInfo created = new ABDownload.HttpDownLoadInfo();
				ABDownload.m_httpPool.Add(created);
				return created;
			}
			return null;
		}


		/// <summary>
		/// With one slot, only one download is in flight at a time.
		/// </summary>
		private const int MaxThreadDown = 1;

		private const int DownTimeOut = 20000;

		private static List<ABDownload.HttpDownLoadInfo> m_httpPool;

		private static Queue<ABDownload.DownloadInfo> m_downUrlQueue;

		static ABDownload()
		{
			ABDownload.m_httpPool = new List<ABDownload.HttpDownLoadInfo>();
			ABDownload.m_downUrlQueue = new Queue<ABDownload.DownloadInfo>();
			ABMainThreadEventProxy.AddUpdateEvent(new Action(ABDownload.Update));
		}

		[Hotfix(HotfixFlag.Stateless)]
		private class DownloadInfo
		{
			public DownloadInfo()
			{
				// Retry budget, decremented on each timeout.
				this.retryCount = 5;
			}

			public string url;

			public Action<byte[]> onComplete;

			public Action<long, long> onProgress;

			public int retryCount;
		}


		[Hotfix(HotfixFlag.Stateless)]
		private class HttpDownLoadInfo
		{
			public HttpDownLoadInfo()
			{
				this.Reset();
			}

			public void Reset()
			{
				this.http = new WebDownload();
				this.bFree = true;
			}

			public IHttpDownload http;

			public bool bFree;

			public ABDownload.DownloadInfo downInfo;

			public DateTime lastProgTime;
		}
	}
}
