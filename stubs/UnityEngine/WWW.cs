// Stand-in for the Unity engine (namespace UnityEngine): WWW does real HTTP with HttpClient (GET,
// or POST when it is given bytes), so the usual proxy setting applies (HttpClient.DefaultProxy, read
// at each request); it also reads file:// URLs
// and plain paths. It completes in the background; isDone turns true when it has.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient s_client = new HttpClient(new HttpClientHandler { Proxy = new CurrentProxy() }) { Timeout = TimeSpan.FromSeconds(30) };

        /// <summary>The proxy setting as it is at each request (HttpClient.DefaultProxy), not at the first.</summary>
        private sealed class CurrentProxy : System.Net.IWebProxy
        {
            public System.Net.ICredentials Credentials { get; set; }

            public Uri GetProxy(Uri destination)
            {
                return HttpClient.DefaultProxy.GetProxy(destination);
            }

            public bool IsBypassed(Uri host)
            {
                return HttpClient.DefaultProxy.IsBypassed(host);
            }
        }

        private volatile bool m_done;
        private byte[] m_bytes = Array.Empty<byte>();
        private string m_error;

        public WWW(string url) : this(url, null, null)
        {
        }

        public WWW(string url, byte[] postData) : this(url, postData, null)
        {
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Task.Run(() => Fetch(url, postData, headers));
        }

        public string url { get; private set; }

        public bool isDone
        {
            get { return m_done; }
        }

        public float progress
        {
            // Only 0 until the whole response has arrived, then 1; Unity's WWW reports the
            // fraction downloaded so far.
            get { return m_done ? 1f : 0f; }
        }

        public string error
        {
            get { return m_done ? m_error : null; }
        }

        public byte[] bytes
        {
            get { return m_done ? m_bytes : Array.Empty<byte>(); }
        }

        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        /// <summary>No bundles are built for this project.</summary>
        public AssetBundle assetBundle
        {
            get { return null; }
        }

        public override bool keepWaiting
        {
            get { return !m_done; }
        }

        /// <summary>
        /// Does nothing, unlike Unity, where Dispose aborts the request; here the background fetch
        /// keeps running and still sets isDone.
        /// </summary>
        public void Dispose()
        {
        }

        private async Task Fetch(string address, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                if (address.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, address);
                    if (postData != null)
                        request.Content = new ByteArrayContent(postData);
                    if (headers != null)
                    {
                        foreach (KeyValuePair<string, string> h in headers)
                        {
                            if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && request.Content != null)
                                request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    }
                    using (HttpResponseMessage response = await s_client.SendAsync(request))
                    {
                        m_bytes = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode)
                            m_error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                else
                {
                    string path = address.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(address).LocalPath : address;
                    m_bytes = File.ReadAllBytes(path);
                }
            }
            catch (Exception e)
            {
                m_error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            m_done = true;
        }
    }
}
