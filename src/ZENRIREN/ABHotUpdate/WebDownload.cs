/*
 * Wraps a WebClient to download one URL into memory, throttling progress reports and passing the
 * bytes to a callback when the transfer succeeds.
 */
using System;
using System.Net;
using UnityEngine;
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	public class WebDownload : IHttpDownload
	{
		public WebDownload()
		{
			this.m_webClient = new WebClient();
		}

		/// <summary>
		/// After Close the instance can't be used again: later Dwonload calls log an error and
		/// return, so callers need a new WebDownload.
		/// </summary>
		public void Close()
		{
			if (this.m_webClient != null)
			{
				this.m_webClient.CancelAsync();
				this.m_webClient.Dispose();
				this.m_webClient = null;
			}
		}

		public void Dwonload(string url, Action<long, long> progress, Action<byte[]> compelte)
		{
			if (this.m_webClient == null)
			{
				Debug.LogErrorFormat("[WebDownload]download closed !!! but you try it!!! URL:{0}", new object[] { url });
				return;
			}
			System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
			stopwatch.Start();
			int lastProgressTimes = 0;
			long totalReadSize = 0L;
			// Handlers are added to the same client on each call, so a second call on one instance
			// would fire both sets.
			this.m_webClient.DownloadProgressChanged += delegate (object sender, DownloadProgressChangedEventArgs e)
			{
				try
				{
					if (progress != null)
					{
						totalReadSize = e.BytesReceived;
						// Reports at most once per 250 ms slot, plus once at completion. At 600 ms
						// the slot is 2, so with lastProgressTimes at 1 it reports, and further
						// events before 750 ms are skipped unless all bytes have arrived.
						int progressTimes = (int)(stopwatch.ElapsedMilliseconds / ProgressTimeInterval);
						if (progressTimes > lastProgressTimes || totalReadSize == e.TotalBytesToReceive)
						{
							lastProgressTimes = progressTimes;
							progress(totalReadSize, e.TotalBytesToReceive);
						}
					}
				}
				catch (Exception ex)
				{
					Debug.LogErrorFormat("[WebDownload]DownloadProgressChanged {0} {1}", new object[] { ex.Message, ex.StackTrace });
				}
			};
			this.m_webClient.DownloadDataCompleted += delegate (object sender, DownloadDataCompletedEventArgs e)
			{
				try
				{
					if (e.Cancelled || e.Error != null)
					{
						Debug.LogErrorFormat("[WebDownload]下载文件失败 : {0} {1} {2}", new object[] { url, e.Error.Message, e.Error.StackTrace });
					}
					else if (compelte != null)
					{
						compelte(e.Result);
					}
				}
				catch (Exception ex)
				{
					Debug.LogFormat("[WebDownload]下载文件失败 : {0} {1} {2}", new object[] { url, ex.Message, ex.StackTrace });
				}
			};
			this.m_webClient.DownloadDataAsync(new Uri(url));
		}


		private const int ProgressTimeInterval = 250;

		private WebClient m_webClient;
	}
}
