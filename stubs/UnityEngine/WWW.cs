// Stand-in for the Unity engine (UnityEngine): WWW. file:// URLs and loopback http(s) addresses are
// fetched for real (a URL without a scheme is a file path, relative to Application.dataPath, the
// project's folder); any other address answers with an error, as a machine without a network would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// Fetch runs once in the constructor, and every getter reads its finished Result only once
    /// isDone holds, which is no earlier than the frame after construction.
    /// </summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private readonly int startFrame;
        private readonly Task<Result> task;
        private Texture2D m_Texture;

        private class Result
        {
            public byte[] bytes = new byte[0];
            public string error;
            public Dictionary<string, string> headers = new Dictionary<string, string>();
        }

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            startFrame = Time.frameCount;
            task = Fetch(url, postData, headers);
        }

        public string url { get; private set; }

        private static bool IsLoopback(Uri u)
        {
            return u.IsLoopback || u.Host == "localhost" || u.Host == "127.0.0.1" || u.Host == "[::1]";
        }

        private static Task<Result> Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                var file = Path.Combine(Application.dataPath, url.Split('?')[0]);
                if (File.Exists(file)) uri = new Uri(Path.GetFullPath(file));
                else return Task.FromResult(new Result { error = "<url> malformed" });
            }
            if (uri.IsFile)
            {
                var path = uri.LocalPath;
                return Task.FromResult(File.Exists(path)
                    ? new Result { bytes = File.ReadAllBytes(path) }
                    : new Result { error = "Couldn't open file " + path });
            }
            if ((uri.Scheme == "http" || uri.Scheme == "https") && IsLoopback(uri))
                return Task.Run(async () =>
                {
                    try
                    {
                        var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
                        if (postData != null) req.Content = new ByteArrayContent(postData);
                        if (headers != null)
                            foreach (var h in headers)
                                if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                                    req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        var resp = await http.SendAsync(req).ConfigureAwait(false);
                        var r = new Result { bytes = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false) };
                        foreach (var h in resp.Headers.Concat(resp.Content.Headers)) r.headers[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                        if (!resp.IsSuccessStatusCode) r.error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                        return r;
                    }
                    catch (Exception e) { return new Result { error = e.GetBaseException().Message }; }
                });
            return Task.FromResult(new Result { error = "Cannot resolve destination host" });
        }

        /// <summary>Done from the frame after the request, once the fetch finished.</summary>
        public bool isDone { get { return task.IsCompleted && Time.frameCount > startFrame; } }
        public override bool keepWaiting { get { return !isDone; } }
        /// <summary>
        /// Progress is only ever 0 or 1 here, unlike Unity, which reports partial progress while a
        /// download runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }

        private Result Done { get { return isDone ? task.Result : null; } }
        public string error { get { var r = Done; return r == null ? null : r.error; } }
        public byte[] bytes { get { var r = Done; return r == null || r.error != null ? new byte[0] : r.bytes; } }
        public int bytesDownloaded { get { return bytes.Length; } }

        public Texture2D texture
        {
            get
            {
                // Keeps one texture per WWW and returns it on every read, unlike Unity, whose
                // texture property makes a new Texture2D each time it is read.
                if (m_Texture == null)
                {
                    m_Texture = new Texture2D(8, 8) { name = url };
                    m_Texture.LoadImage(bytes);
                }
                return m_Texture;
            }
        }
        public void Dispose() { }
    }
}
