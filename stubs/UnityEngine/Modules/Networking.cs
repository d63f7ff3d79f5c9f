// Stands in for the Unity engine (UnityEngine.Networking.UnityWebRequest): performs the request with HttpClient or reads file:// paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        internal byte[] m_Data = new byte[0];
        public byte[] data { get { return m_Data; } }
        public string text { get { return Encoding.UTF8.GetString(m_Data); } }
        public bool isDone { get; internal set; }
        internal virtual void Received(byte[] bytes) { m_Data = bytes; isDone = true; }
        public void Dispose() { }
    }
    public sealed class DownloadHandlerBuffer : DownloadHandler { }
    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        public DownloadHandlerTexture() { }
        public DownloadHandlerTexture(bool readable) { }
        public Texture2D texture { get; private set; }
        internal override void Received(byte[] bytes) { base.Received(bytes); var t = new Texture2D(2, 2); texture = t.LoadImage(bytes) ? t : null; }
        public static Texture2D GetContent(UnityWebRequest www) { var h = www.downloadHandler as DownloadHandlerTexture; return h != null ? h.texture : null; }
    }
    public class UploadHandler : IDisposable { internal byte[] m_Data; public byte[] data { get { return m_Data; } } public string contentType { get; set; } public void Dispose() { } }
    public sealed class UploadHandlerRaw : UploadHandler { public UploadHandlerRaw(byte[] data) { m_Data = data; } }

    public class UnityWebRequestAsyncOperation : AsyncOperation { public UnityWebRequest webRequest { get; internal set; } }

    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET", kHttpVerbPOST = "POST", kHttpVerbPUT = "PUT", kHttpVerbHEAD = "HEAD", kHttpVerbDELETE = "DELETE";
        static readonly HttpClient s_Client = new HttpClient();
        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        Dictionary<string, string> m_ResponseHeaders = new Dictionary<string, string>();
        public UnityWebRequest() { method = kHttpVerbGET; }
        public UnityWebRequest(string url) : this() { this.url = url; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler) { this.url = url; this.method = method; this.downloadHandler = downloadHandler; this.uploadHandler = uploadHandler; }
        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get { return !isNetworkError && responseCode >= 400; } }
        public bool isDone { get; private set; }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null); }
        public static UnityWebRequest Head(string uri) { return new UnityWebRequest(uri, kHttpVerbHEAD); }
        public static UnityWebRequest Delete(string uri) { return new UnityWebRequest(uri, kHttpVerbDELETE); }
        public static UnityWebRequest Put(string uri, byte[] bodyData) { return new UnityWebRequest(uri, kHttpVerbPUT, new DownloadHandlerBuffer(), new UploadHandlerRaw(bodyData)); }
        public static UnityWebRequest Put(string uri, string bodyData) { return Put(uri, Encoding.UTF8.GetBytes(bodyData)); }
        public static UnityWebRequest Post(string uri, string postData) { return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), new UploadHandlerRaw(Encoding.UTF8.GetBytes(postData)) { contentType = "application/x-www-form-urlencoded" }); }
        public static UnityWebRequest Post(string uri, WWWForm formData) { return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), new UploadHandlerRaw(formData.data) { contentType = "application/x-www-form-urlencoded" }); }

        /// <summary>
        /// Runs the whole request synchronously, blocking the calling thread until the reply or
        /// file read is finished, so isDone is already true and the body is already in the download
        /// handler when this returns; Unity sends the request in the background and completes the
        /// operation on a later frame.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            try
            {
                byte[] body;
                if (url.StartsWith("file://")) { body = File.ReadAllBytes(new Uri(url).LocalPath); responseCode = 200; }
                else if (!url.Contains("://")) { body = File.ReadAllBytes(url); responseCode = 200; }
                else
                {
                    var req = new HttpRequestMessage(new HttpMethod(method), url);
                    if (uploadHandler != null && uploadHandler.data != null) { req.Content = new ByteArrayContent(uploadHandler.data); if (uploadHandler.contentType != null) req.Content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType); }
                    foreach (var h in m_Headers) req.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    var cts = new System.Threading.CancellationTokenSource(); if (timeout > 0) cts.CancelAfter(timeout * 1000);
                    var resp = s_Client.SendAsync(req, cts.Token).GetAwaiter().GetResult();
                    responseCode = (long)resp.StatusCode;
                    foreach (var h in resp.Headers) m_ResponseHeaders[h.Key] = string.Join(",", h.Value);
                    body = resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                    if (responseCode >= 400) error = "HTTP/1.1 " + responseCode;
                }
                if (downloadHandler != null) downloadHandler.Received(body);
            }
            catch (Exception e) { isNetworkError = true; error = e.Message; }
            isDone = true;
            return new UnityWebRequestAsyncOperation { webRequest = this };
        }
        public AsyncOperation Send() { return SendWebRequest(); }
        /// <summary>
        /// Does nothing in this stub; Unity's Dispose aborts a request still in flight, frees its
        /// native memory and by default disposes the download and upload handlers too.
        /// </summary>
        public void Dispose() { }
    }
}

namespace UnityEngine
{
    public class WWWForm
    {
        readonly List<string> m_Parts = new List<string>();
        public void AddField(string fieldName, string value) { m_Parts.Add(Uri.EscapeDataString(fieldName) + "=" + Uri.EscapeDataString(value ?? "")); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public byte[] data { get { return System.Text.Encoding.UTF8.GetBytes(string.Join("&", m_Parts)); } }
        public Dictionary<string, string> headers { get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; } }
    }
}
