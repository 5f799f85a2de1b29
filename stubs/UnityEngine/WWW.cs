// Stand-in for Unity's engine: WWW reads files (paths, file:// URLs) at once and HTTP from this machine only
// (127.0.0.1 / localhost) in the background; WWWForm builds a form post. A missing asset bundle (.go, .tex, .audio,
// .action, .Scene ...) reads as an empty bundle whose main asset is a placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient s_Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        readonly string m_Url;
        volatile bool m_IsDone;
        byte[] m_Bytes = new byte[0];
        string m_Error;
        Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public WWW(string url) : this(url, null, null)
        {
        }

        public WWW(string url, WWWForm form) : this(url, form == null ? null : form.data, form == null ? null : form.headers)
        {
        }

        public WWW(string url, byte[] postData) : this(url, postData, null)
        {
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Url = url;
            Start(postData, headers);
        }

        /// <summary>
        /// version is ignored and nothing is cached: this is a plain new WWW, unlike Unity, which
        /// keeps the downloaded bundle in its cache under that version.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url);
        }

        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc)
        {
            return new WWW(url);
        }

        void Start(byte[] postData, Dictionary<string, string> headers)
        {
            string url = m_Url ?? "";
            string lower = url.ToLowerInvariant();
            if (lower.StartsWith("http://") || lower.StartsWith("https://"))
            {
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                {
                    Finish(null, "Malformed URL: " + url);
                    return;
                }
                // Only loopback hosts are fetched. Any other host fails at once with an error,
                // unlike Unity, which connects to it.
                if (!uri.IsLoopback)
                {
                    Finish(null, "Cannot connect to destination host (only this machine is reachable): " + url);
                    return;
                }
                Task.Run(async () =>
                {
                    try
                    {
                        HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
                        if (postData != null)
                            req.Content = new ByteArrayContent(postData);
                        if (headers != null)
                            foreach (KeyValuePair<string, string> h in headers)
                                if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                                    req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        HttpResponseMessage resp = await s_Http.SendAsync(req);
                        byte[] body = await resp.Content.ReadAsByteArrayAsync();
                        foreach (var h in resp.Headers)
                            m_Headers[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                        Finish(body, resp.IsSuccessStatusCode ? null : (int)resp.StatusCode + " " + resp.ReasonPhrase);
                    }
                    catch (Exception ex)
                    {
                        Finish(null, ex.Message);
                    }
                });
                return;
            }
            string path = ToFilePath(url);
            if (!File.Exists(path) && AssetBundle.IsBundlePath(path))
            {
                // a Unity asset bundle the repo does not hold: a placeholder bundle (see AssetBundle)
                Debug.Log("[engine] placeholder asset " + path);
                Finish(new byte[0], null);
                return;
            }
            try
            {
                Finish(File.ReadAllBytes(path), null);
            }
            catch (Exception)
            {
                Finish(null, "Couldn't open file " + path);
            }
        }

        /// <summary>A local path from a file path or a file:// (or jar:file://) URL.</summary>
        internal static string ToFilePath(string url)
        {
            string path = url;
            if (path.StartsWith("jar:", StringComparison.OrdinalIgnoreCase))
                path = path.Substring(4);
            if (path.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                path = Uri.UnescapeDataString(path.Substring(5)).Replace('\\', '/');
                bool drive = path.TrimStart('/').Length > 1 && path.TrimStart('/')[1] == ':';
                path = drive ? path.TrimStart('/') : "/" + path.TrimStart('/');
            }
            return path;
        }

        void Finish(byte[] bytes, string error)
        {
            m_Bytes = bytes ?? new byte[0];
            m_Error = error;
            m_IsDone = true;
        }

        public string url { get { return m_Url; } }
        public bool isDone { get { return m_IsDone; } }
        /// <summary>
        /// Jumps from 0 to 1 when done, unlike Unity, which reports the fraction so far;
        /// uploadProgress does the same.
        /// </summary>
        public float progress { get { return m_IsDone ? 1f : 0f; } }
        public float uploadProgress { get { return m_IsDone ? 1f : 0f; } }
        public string error { get { return m_IsDone ? m_Error : null; } }
        public byte[] bytes { get { return m_IsDone ? m_Bytes : new byte[0]; } }
        public int bytesDownloaded { get { return bytes.Length; } }
        public int size { get { return bytes.Length; } }
        public string text { get { return m_IsDone ? Encoding.UTF8.GetString(m_Bytes) : ""; } }
        public Dictionary<string, string> responseHeaders { get { return m_Headers; } }

        public Texture2D texture
        {
            get
            {
                Texture2D t = new Texture2D(2, 2);
                t.name = Path.GetFileNameWithoutExtension(m_Url ?? "");
                t.LoadImage(bytes);
                return t;
            }
        }

        public AssetBundle assetBundle
        {
            get { return m_IsDone && m_Error == null ? AssetBundle.FromBytes(m_Url, m_Bytes) : null; }
        }

        public AudioClip audioClip
        {
            // Always a new empty AudioClip, whatever the bytes hold, unlike Unity, which decodes
            // the downloaded audio.
            get { return new AudioClip(); }
        }

        public void LoadImageIntoTexture(Texture2D tex)
        {
            if (tex != null)
                tex.LoadImage(bytes);
        }

        /// <summary>
        /// Does nothing, unlike Unity, where Dispose aborts a download still running.
        /// </summary>
        public void Dispose()
        {
        }

        public static string EscapeURL(string s)
        {
            return Uri.EscapeDataString(s ?? "");
        }

        public static string UnEscapeURL(string s)
        {
            return Uri.UnescapeDataString(s ?? "");
        }
    }

    public sealed class WWWForm
    {
        readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();
        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public WWWForm()
        {
            m_Headers["Content-Type"] = "application/x-www-form-urlencoded";
        }

        public void AddField(string fieldName, string value)
        {
            m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        public void AddBinaryData(string fieldName, byte[] contents)
        {
            AddField(fieldName, Convert.ToBase64String(contents ?? new byte[0]));
        }

        /// <summary>
        /// fileName is dropped and the bytes go as a base64 text field in the url-encoded body,
        /// unlike Unity, which sends binary data as multipart/form-data with the file name.
        /// </summary>
        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            AddBinaryData(fieldName, contents);
        }

        public Dictionary<string, string> headers { get { return m_Headers; } }

        public byte[] data
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, string> f in m_Fields)
                {
                    if (sb.Length > 0)
                        sb.Append('&');
                    sb.Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }
}
