/*
 * Controls what a UI RawImage shows, taking its texture from a shared asset loaded by name, an
 * image downloaded from a URL and cached as a local file, a caller-supplied Texture, or a
 * NativeTexture, with an optional pooled material on top. ResetTex returns whatever each source
 * supplied in the way it was obtained (release, destroy or dispose) and restores the texture and
 * material recorded by Init. The manual, native and URL setters call it before showing a new
 * texture. Downloads run as coroutines on MShell and record URL-to-file paths that later calls
 * reuse; Uninit stops those coroutines and forgets the paths.
 */
using MoonCommonLib;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MRawImageSetter
    {
        /// <summary>
        /// Holds every download coroutine started here; only Uninit empties it, stopping each one.
        /// </summary>
        Queue<IEnumerator> _loadImageQueue = new Queue<IEnumerator>();
        /// <summary>
        /// Maps a URL to the local file path of a finished download; an entry means the file can be
        /// opened without downloading again.
        /// </summary>
        Dictionary<string, string> _imageURLToLoc = new Dictionary<string, string>();

        RawImage _rawImg = null;
        /// <summary>
        /// Texture from the shared-asset loader, given back through ReleaseSharedAsset.
        /// </summary>
        Texture _tex = null;
        Texture _orgTex = null;
        Material _orgMat = null; 
        Material _material = null;
        /// <summary>
        /// Texture that is destroyed on reset: either one passed to SetManualTexture or one opened
        /// from a downloaded file.
        /// </summary>
        Texture _manualTexture;
        NativeTexture _nativeTexture;
        /// <summary>
        /// Pending SetRawTexAsync load; zero means there is none.
        /// </summary>
        uint _asyncTextureTaskId;

        public RawImage RawImg
        {
            get { return _rawImg; }
        }

        public void Init(RawImage rawImg)
        {
            _rawImg = rawImg;
            if (_rawImg && !_rawImg.IsDestroyed())
            {
                _orgTex = _rawImg.texture;
                // A RawImage on its default material is switched to UIEmptyMat before recording,
                // and refreshMat later recognises that material and replaces it with null.
                if (_rawImg.material == _rawImg.defaultMaterial)
                {
                    _rawImg.material = MUIManager.singleton.UIEmptyMat;
                }
                _orgMat = _rawImg.material;
            }
        }

        public void Uninit()
        {
            ResetTex();
            _imageURLToLoc.Clear();
            while (_loadImageQueue.Count > 0)
            {
                IEnumerator e = _loadImageQueue.Dequeue();
                // LoadImage协程中释放资源时如果出现异常会导致其他协程也无法正常释放, 这里强行终止掉, 避免出问题
                MShell.singleton.StopCoroutine(e);
            }
            _orgTex = null;
            _rawImg = null;
            _orgMat = null;
        }

        public void ResetTex()
        {
            if (_asyncTextureTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncTextureTaskId);
                _asyncTextureTaskId = 0;
            }
            if (_tex)
            {
                MResLoader.singleton.ReleaseSharedAsset(_tex);
            }
            _tex = null;
            if (_manualTexture)
            {
                UnityEngine.Object.Destroy(_manualTexture);
            }
            _manualTexture = null;
            // Disposing a NativeTexture also undoes the mobile vertical flip from SetNativeTexture
            // by making the Y scale positive again.
            if (_nativeTexture != null)
            {
                _nativeTexture.Dispose();
                _nativeTexture = null;
                if (_rawImg && !_rawImg.IsDestroyed() && Application.isMobilePlatform)
                {
                    Vector3 localScale = _rawImg.rectTransform.localScale;
                    _rawImg.rectTransform.localScale = new Vector3(localScale.x, Mathf.Abs(localScale.y), localScale.z);
                }
            }
            if (_material != null)
            {
                MResLoader.singleton.DestroyMat(_material);
            }
            _material = null;
            // The recorded texture and material are applied last, so after any reset the RawImage
            // looks as it did at Init.
            if (_rawImg && !_rawImg.IsDestroyed())
            {
                _rawImg.texture = _orgTex;
                _rawImg.material = _orgMat;
            }
        }

        public void SetManualTexture(Texture tex)
        {
            if (_rawImg && !_rawImg.IsDestroyed())
            {
                // ResetTex must run before the new texture is stored; otherwise it would destroy
                // the texture just passed in.
                ResetTex();
                _manualTexture = tex;
                _rawImg.texture = tex;
                refreshMat();
            }
        }

        public void SetNativeTexture(NativeTexture nativeTexture)
        {
            if (_rawImg && !_rawImg.IsDestroyed())
            {
                ResetTex();
                _nativeTexture = nativeTexture;
                _rawImg.texture = _nativeTexture.Tex;
                refreshMat();
                // On mobile, a texture from streaming assets is flipped vertically by forcing the
                // Y scale negative: a scale of (1, 1, 1) becomes (1, -1, 1), and ResetTex brings
                // it back to (1, 1, 1).
                if (Application.isMobilePlatform && nativeTexture.FromStreamingAssets)
                {
                    Vector3 localScale = _rawImg.rectTransform.localScale;
                    _rawImg.rectTransform.localScale = new Vector3(localScale.x, -Mathf.Abs(localScale.y), localScale.z);
                }
            }
        }

        /// <summary>
        /// Only downloads and caches the file; the RawImage is not changed. An already cached URL
        /// invokes the callback at once, otherwise the callback runs only after a successful
        /// download. Nothing happens when the RawImage is missing or the URL is empty.
        /// </summary>
        public void DownLoadImageWithURL(string URL, Action callback = null)
        {
            if (_rawImg && !_rawImg.IsDestroyed() && !string.IsNullOrEmpty(URL))
            {
                if (!_imageURLToLoc.ContainsKey(URL))
                {
                    IEnumerator e = LoadImage(URL, callback);
                    MShell.singleton.AddCoroutine(e);
                    _loadImageQueue.Enqueue(e);
                }
                else
                {
                    callback?.Invoke();
                }
            }
        }

        public void UseLoadImageWithURL(string URL, int width, int height, Action callback = null, bool setNativeSize = true)
        {
            // Cancelling a pending name-based load keeps its callback from replacing the URL image
            // afterwards.
            if (_asyncTextureTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncTextureTaskId);
                _asyncTextureTaskId = 0;
            }
            if (_rawImg && !_rawImg.IsDestroyed() && !string.IsNullOrEmpty(URL))
            {
                if (_imageURLToLoc.ContainsKey(URL))
                {
                    useLoadImage(URL, width, height, setNativeSize);
                    callback?.Invoke();
                }
                else
                {
                    // For an uncached URL the display step is deferred into the download's
                    // callback, so a failed download neither changes the image nor calls the
                    // caller back.
                    Action countCallback = () =>
                    {
                        useLoadImage(URL, width, height, setNativeSize);
                        callback?.Invoke();
                    };
                    IEnumerator e = LoadImage(URL, countCallback);
                    MShell.singleton.AddCoroutine(e);
                    _loadImageQueue.Enqueue(e);
                }
            }
        }

        /// <summary>
        /// Opens the cached file at the given width and height and shows it. The opened texture
        /// becomes _manualTexture, so the next reset destroys it.
        /// </summary>
        void useLoadImage(string URL, int width, int height, bool setNativeSize = true)
        {
            string pathLocal;
            _imageURLToLoc.TryGetValue(URL, out pathLocal);
            // A URL with no cached path only logs an error and leaves the current image in place.
            if (string.IsNullOrEmpty(pathLocal))
            {
                MDebug.singleton.AddErrorLogF("图片加载错误，URL = {0}",URL);
                return;
            }
            // allow to load Non-Supported textureFormat.
            Texture2D tex_ = FileEx.OpenTexture(width, height, pathLocal, TextureFormat.ARGB32, false);
            // ResetTex runs after the file is opened and before the new texture is stored, so the
            // previous texture is freed without touching the new one.
            ResetTex();
            _manualTexture = tex_;
            _rawImg.texture = tex_;
            refreshMat();
            if (setNativeSize)
            {
                _rawImg.SetNativeSize();
            }
        }

        /// <summary>
        /// Downloads the URL as a readable texture, saves it under the cache path, records the file
        /// location and then calls the callback; the using block disposes the request.
        /// </summary>
        IEnumerator LoadImage(string URL, Action callback = null)
        {
            using (UnityWebRequest www = new UnityWebRequest(URL))
            {
                DownloadHandlerTexture texDl = new DownloadHandlerTexture(true);
                www.downloadHandler = texDl;
                yield return www.SendWebRequest();
                
                // On a network or HTTP error the coroutine ends without calling the callback.
                if (www.isNetworkError || www.isHttpError)
                {
                    yield break;
                }
                Texture2D texture = texDl.texture;
                // The file name is the URL's hash as eight hex digits, an underscore and the last
                // path segment. For a URL ending in "img/c.png" the suffix is "c.png"; with no
                // slash past index zero it stays "Ad".
                string suffix = "Ad";
                int idx = URL.LastIndexOf('/');
                if (idx > 0)
                    suffix = URL.Substring(idx + 1);
                // Two downloads of the same URL can both run. Only the first to finish saves a
                // file and records it, and both still call their callbacks.
                if (!_imageURLToLoc.ContainsKey(URL))
                {
                    string location = SharedStringBuilder.Get().Append(PathEx.GetCachePath()).Append("Ad/").Append(MCommonFunctions.GetHash(URL).ToString("X8")).Append("_").Append(suffix).ToString();
                    FileEx.SaveTexture(texture, location);
                    _imageURLToLoc.Add(URL, location);
                }
                callback?.Invoke();
            }

            yield break;
        }

        /// <summary>
        /// The extension is split off the name: "bg.png" loads "UI/Texture/bg" with suffix ".png",
        /// while "bg" keeps the default ".jpg". A name whose only dot is at index zero is used
        /// whole.
        /// </summary>
        public void SetRawTexAsync(string rawName, Action callback = null, bool setNativeSize = false)
        {
            if (_asyncTextureTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncTextureTaskId);
                _asyncTextureTaskId = 0;
            }
            if (_rawImg && !_rawImg.IsDestroyed())
            {
                if (string.IsNullOrEmpty(rawName))
                {
                    ResetTex();
                    return;
                }
                string suffix = ".jpg";
                int idx = rawName.LastIndexOf('.');
                if (idx > 0)
                {
                    suffix = rawName.Substring(idx);
                    rawName = rawName.Substring(0, idx);
                }
                string assetName = SharedStringBuilder.Get().Append("UI/Texture/").Append(rawName).ToString();
                // Whichever load arrives releases the previous shared texture first. On failure
                // the recorded texture and material return and an error is logged; the caller's
                // callback runs on success and on failure.
                _asyncTextureTaskId = MResLoader.singleton.GetSharedAssetAsync<Texture>(assetName, suffix, (UnityEngine.Object obj, object cbOjb, uint taskId) =>
                {
                    _asyncTextureTaskId = 0;
                    if (_tex)
                    {
                        MResLoader.singleton.ReleaseSharedAsset(_tex);
                    }
                    _tex = null;
                    Texture tex = obj as Texture;
                    if (tex)
                    {
                        _tex = tex;
                        _rawImg.texture = tex;
                        refreshMat();
                        if (setNativeSize)
                        {
                            _rawImg.SetNativeSize();
                        }
                    }
                    else
                    {
                        _rawImg.texture = _orgTex;
                        _rawImg.material = _orgMat;
                        MDebug.singleton.AddErrorLogF("cannot find texture, rawName={0}", rawName);
                    }
                    callback?.Invoke();
                }, this);
            }
        }

        /// <summary>
        /// A pooled material takes precedence. Otherwise the recorded material is used, except
        /// UIEmptyMat, which is replaced by null so the Graphic falls back to its default material.
        /// </summary>
        void refreshMat()
        {
            if (_rawImg && !_rawImg.IsDestroyed())
            {
                if (_material)
                {
                    _rawImg.material = _material;
                }
                else
                {
                    _rawImg.material = (_orgMat != MUIManager.singleton.UIEmptyMat) ? _orgMat : null;
                }
            }
        }

        /// <summary>
        /// Replaces the pooled material. The previous one goes back through DestroyMat; an empty
        /// location leaves the RawImage with no material, and any other location takes a material
        /// from the pool by that location.
        /// </summary>
        public void SetRawTexMaterial(string location)
        {
            if (_rawImg && !_rawImg.IsDestroyed())
            {
                if (_material)
                {
                    MResLoader.singleton.DestroyMat(_material);
                }
                _material = null;

                if (string.IsNullOrEmpty(location))
                {
                    _rawImg.material = null;
                }
                else
                {
                    _material = MResLoader.singleton.CreateMatFromPool(location);
                    _rawImg.material = _material;
                }
            }
        }
    }
}
