// Stand-in for Unity's WWW: real HTTP through HttpClient (GET, or POST with body and headers), file:// reads.
// HttpClient takes the http_proxy setting, which is how runs and tests reach the stand-in server.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly Dictionary<string, HttpClient> clients = new Dictionary<string, HttpClient>();
        static Task previous = Task.CompletedTask;
        readonly Task task;
        byte[] data;

        public string error { get; private set; }
        public bool isDone { get { return task.IsCompleted; } }
        public byte[] bytes { get { Wait(); return data ?? new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        public WWW(string url) : this(url, null, null) { }

        public WWW(string url, byte[] postData, Hashtable headers)
        {
            // Requests go out one after another, in the order the scripts make them.
            lock (clients)
                task = previous = previous.ContinueWith(_ => url.StartsWith("file://") ? Task.Run(() => ReadFile(url.Substring(7))) : Request(url, postData, headers)).Unwrap();
        }

        void ReadFile(string path)
        {
            if (File.Exists(path)) data = File.ReadAllBytes(path);
            else error = "Couldn't open file " + path;
        }

        static HttpClient Client()
        {
            string proxy = Environment.GetEnvironmentVariable("http_proxy") ?? "";
            lock (clients)
            {
                if (!clients.TryGetValue(proxy, out var client))
                {
                    var handler = new HttpClientHandler();
                    if (proxy != "") handler.Proxy = new WebProxy(proxy);
                    clients[proxy] = client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(15) };
                }
                return client;
            }
        }

        async Task Request(string url, byte[] postData, Hashtable headers)
        {
            try
            {
                var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                if (postData != null) request.Content = new ByteArrayContent(postData);
                foreach (DictionaryEntry header in headers ?? new Hashtable())
                {
                    string key = header.Key.ToString(), value = Convert.ToString(header.Value);
                    if (key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
                    if (!request.Headers.TryAddWithoutValidation(key, value)) request.Content?.Headers.TryAddWithoutValidation(key, value);
                }
                using (var response = await Client().SendAsync(request))
                {
                    data = await response.Content.ReadAsByteArrayAsync();
                    if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                error = e.GetBaseException().Message;
            }
        }

        internal void Wait() { task.Wait(); }

        public void LoadImageIntoTexture(Texture2D texture) { texture.LoadPng(bytes); }

        public static string UnEscapeURL(string s) { return WebUtility.UrlDecode(s); }

        /// <summary>
        /// Unlike Unity, which aborts a running request, this does nothing.
        /// </summary>
        public void Dispose() { }
    }
}
