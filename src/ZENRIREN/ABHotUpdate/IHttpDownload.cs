using System;

namespace ZENRIREN.ABHotUpdate
{
	/// <summary>
	/// One file download: progress reports (bytes read, file size), completion hands the bytes.
	/// </summary>
	public interface IHttpDownload
	{
		void Dwonload(string url, Action<long, long> progress, Action<byte[]> compelte);

		void Close();
	}
}
