/*
 * Tracks one loaded asset bundle at run time: its reference count, the bundles it depends on, and
 * the main asset or sprites loaded from it. Load requests wait in two callback slots and are
 * served one at a time by tryLoadingAssets. Update polls the pending AssetBundleRequest each
 * frame, and the finish methods invoke the callback and start the next load. ABManager is told
 * about every change: the bundle joins its unused list when the count drops to zero while idle, or
 * when loading ends with no references, and leaves it on the next Retain.
 */
using MoonCommonLib;
using System;
using UnityEngine;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class ABInfo
    {
        public uint ABName
        {
            get { return _abName; }
        }
        
        public ABData ABData
        {
            get{ return _data; }
        }

        public int RefCount
        {
            get { return _refCount; }
        }
        
        public UnityEngine.Object MainObject
        {
            get { return _mainObject; }
        }

        public Sprite[] Sprites
        {
            get { return _sprites; }
        }

        public bool IsStreamedScene
        {
            // False when no bundle is held, since Unity's bool conversion treats a null or
            // destroyed bundle as false.
            get { return _bundle && _bundle.isStreamedSceneAssetBundle; }
        }

        /// <summary>
        /// Leaves the reference count, dependencies and loaded objects untouched; Uninit is what
        /// resets those.
        /// </summary>
        public void Init(uint abName, ABData data, AssetBundle bundle)
        {
            _abName = abName;
            _data = data;
            _bundle = bundle;
            _loadAssetCallback = null;
            _abReq = null;
        }

        /// <summary>
        /// Dependencies are released only when isDependsReleasable is true, but their set goes back
        /// to the pool either way. The main object is unloaded only for types that isPreUnloadable
        /// accepts, and the bundle is unloaded together with all objects loaded from it.
        /// </summary>
        public void Uninit(bool isDependsReleasable = true)
        {
            if (_depends != null)
            {
                if (isDependsReleasable)
                {
                    foreach (var ab in _depends)
                    {
                        ab.Release();
                    }
                }
                MHashPool<ABInfo>.Release(_depends);
                _depends = null;
            }

            if (_mainObject && isPreUnloadable(_mainObject))
            {
                Resources.UnloadAsset(_mainObject);
            }
            _mainObject = null;
            
            _sprites = null;

            UnloadBundle(true);

            _abName = 0;
            _refCount = 0;
            
            _data = null;
            _loadAssetCallback = null;
            _loadSpritesCallback = null;
            _abReq = null;
            _loadState = ELoadAssetState.EFree;
        }

        /// <summary>
        /// The change from 0 to 1 takes this bundle off ABManager's unused list.
        /// </summary>
        public void Retain()
        {
            if (_refCount == 0)
            {
                MonoSingleton<ABManager>.Instance.RemoveUnusedAbId(_abName);
            }
            _refCount ++;
        }

        /// <summary>
        /// At zero the bundle is reported unused only when no load is running; otherwise
        /// tryLoadingAssets reports it when loading ends. A count below zero is logged and reset to
        /// 0.
        /// </summary>
        public void Release()
        {
            _refCount --;
            if (_refCount > 0)
            {
                return;
            }
            
            if (_refCount == 0)
            {
                if (_loadState == ELoadAssetState.EFree)
                {
                    MonoSingleton<ABManager>.Instance.AddUnusedAbId(_abName);
                }
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Ab refCount error on release");
                _refCount = 0;
            }
        }

        /// <summary>
        /// Only Root bundles are queued for unloading, and never while a load is in progress.
        /// </summary>
        public void RequestUnloadBundle()
        {
            if (_bundle && _data.compositeType == ABExportType.Root)
            {
                if (_loadState != ELoadAssetState.EFree)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ab不应该在自己未完成资源加载的时候被卸载掉：ab={0}, path={1}", _abName, ABData.assetPath);
                    return;
                }

                MonoSingleton<ABManager>.Instance.AddUnloadBundle(ABName);
            }
        }
        
        public void UnloadBundle(bool unloadAllLoaded)
        {
            if (_bundle)
            {
                _bundle.Unload(unloadAllLoaded);
                _bundle = null;
            }
        }

        /// <summary>
        /// Must be called each frame while loading, because within this class only this poll
        /// completes an async request.
        /// </summary>
        public void Update()
        {
            switch (_loadState)
            {
                case ELoadAssetState.ELoadingAsset:
                    if (_abReq.isDone)
                    {
                        _mainObject = _abReq.asset;
                        _abReq = null;
                        loadAssetFinished();
                    }
                    break;
                
                case ELoadAssetState.ELoadingSprite:
                    if (_abReq.isDone)
                    {
                        // Elements that are not a Sprite become null in the array.
                        _sprites = Array.ConvertAll(_abReq.allAssets, s => s as Sprite);
                        _abReq = null;
                        loadSpritesFinished();
                    }
                    break;
            }
        }

        #region Load Asset Api
        /// <summary>
        /// Only the latest callback is kept. Calling again before the current request finishes
        /// replaces the earlier callback, and the replacement receives the result.
        /// </summary>
        public void LoadAssetAsync(LoadAssetCompleteHandler callback)
        {
            _loadAssetCallback = callback;
            tryLoadingAssets();
        }

        private void loadAssetFinished()
        {
            // The slot is cleared before the callback runs, so a callback that calls
            // LoadAssetAsync again fills a fresh slot, which the trailing tryLoadingAssets then
            // serves.
            LoadAssetCompleteHandler loadCallback = _loadAssetCallback;
            _loadAssetCallback = null;
            // When no sprite load is pending, the state becomes free before the callback runs.
            checkLoadAssetsComplete();
            if (loadCallback != null)
            {
                loadCallback(_mainObject);
            }

            tryLoadingAssets();
        }

        public void LoadSpritesAsync(LoadSpritesCompleteHandler callback)
        {
            _loadSpritesCallback = callback;
            tryLoadingAssets();
        }

        private void loadSpritesFinished()
        {
            LoadSpritesCompleteHandler loadCallback = _loadSpritesCallback;
            _loadSpritesCallback = null;
            checkLoadAssetsComplete();
            if (loadCallback != null)
            {
                loadCallback(_sprites);
            }

            tryLoadingAssets();
        }

        /// <summary>
        /// Serves one request at a time, and an asset load goes before a sprite load. A null
        /// request means the result was ready at once (cached, loaded synchronously or failed), so
        /// the finish method runs immediately and calls back here for the other slot.
        /// </summary>
        private void tryLoadingAssets()
        {
            if (_abReq != null) return;
            
            if (_loadAssetCallback != null)
            {
                MonoSingleton<ABManager>.Instance.MarkAbAssetLoading(this);
                _abReq = loadAssetAsync(_loadAssetCallback);
                if (_abReq != null)
                {
                    _loadState = ELoadAssetState.ELoadingAsset;
                }
                else
                {
                    loadAssetFinished();
                }
            }
            else if (_loadSpritesCallback != null)
            {
                MonoSingleton<ABManager>.Instance.MarkAbAssetLoading(this);
                _abReq = loadSpritesAsync(_loadSpritesCallback);
                if (_abReq != null)
                {
                    _loadState = ELoadAssetState.ELoadingSprite;
                }
                else
                {
                    loadSpritesFinished();
                }
            }
            else
            {
                // With nothing left to load, an unreferenced bundle goes to the unused list. A
                // referenced bundle asks to unload itself when isPreUnloadable accepts the main
                // object, and a null main object is also accepted.
                _loadState = ELoadAssetState.EFree;
                MonoSingleton<ABManager>.Instance.MarkAbAssetLoadingComplete(this);
                if (_refCount == 0)
                {
                    MonoSingleton<ABManager>.Instance.AddUnusedAbId(_abName);
                }
                else if (isPreUnloadable(_mainObject))
                {
                    RequestUnloadBundle();
                }
            }
        }

        private void checkLoadAssetsComplete()
        {
            if (_loadSpritesCallback == null && _loadAssetCallback == null)
            {
                _loadState = ELoadAssetState.EFree;
                MonoSingleton<ABManager>.Instance.MarkAbAssetLoadingComplete(this);
            }
        }

        private AssetBundleRequest loadAssetAsync(LoadAssetCompleteHandler callback)
        {
            if (_mainObject)
            {
                return null;
            }

            if (!_bundle)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[LoadAssetAsync]_bundle is null, abName={0}", _abName);
                return null;
            }

            if (_bundle.isStreamedSceneAssetBundle)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[LoadAssetAsync]create abrequest failed, assetPath={0}", _data.assetPath);
                return null;
            }

            // Without dependencies the asset loads synchronously and null is returned, so the
            // caller finishes at once; with dependencies an async request is used.
            if (_depends == null || _depends.Count == 0)
            {
                _mainObject = _bundle.LoadAsset(_data.assetPath);
                return null;
            }
            
            var req = _bundle.LoadAssetAsync(_data.assetPath);
            if (req == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[LoadAssetAsync]create abrequest failed, assetPath={0}", _data.assetPath);
                return null;
            }
            return req;
        }

        private AssetBundleRequest loadSpritesAsync(LoadSpritesCompleteHandler callback)
        {
            if (_sprites != null)
            {
                return null;
            }

            if (!_bundle)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[LoadSpritesAsync]_bundle is null, abName={0}", _abName);
                return null;
            }
            
            if (_bundle.isStreamedSceneAssetBundle)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[LoadSpritesAsync]create abrequest failed, assetPath={0}", _data.assetPath);
                return null;
            }
            
            var req = _bundle.LoadAllAssetsAsync<Sprite>();
            if (req == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[LoadAllAssetAsync]create abrequest failed");
                return null;
            }
            return req;
        }
        #endregion

        #region Logic Api
        public UnityEngine.Object LoadUObj(string objPath)
        {
            if (_bundle && !_bundle.isStreamedSceneAssetBundle)
            {
                return _bundle.LoadAsset(objPath);
            }
            return null;
        }

        /// <summary>
        /// A target already in the set is not added twice; the dependencies are released in Uninit.
        /// </summary>
        internal void AddDependency(ABInfo target)
        {
            if (target == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("add dependency target is null");
                return;
            }
            
            if (_depends == null)
            {
                _depends = MHashPool<ABInfo>.Get();
            }
            _depends.Add(target);
        }
        
        /// <summary>
        /// True for anything other than a GameObject, Material or ScriptableObject, including null,
        /// since no is test matches null.
        /// </summary>
        private bool isPreUnloadable(UnityEngine.Object obj)
        {
            return !(obj is GameObject) && !(obj is Material) && !(obj is ScriptableObject);
        }
        #endregion

        private uint _abName;
        private AssetBundle _bundle;
        private ABData _data;
        private int _refCount;
        private UnityEngine.Object _mainObject;
        private Sprite[] _sprites;
        private AssetBundleRequest _abReq;
        private LoadAssetCompleteHandler _loadAssetCallback;
        private LoadSpritesCompleteHandler _loadSpritesCallback;

        private ELoadAssetState _loadState = ELoadAssetState.EFree;
        
        // 依赖列表
        private HashSet<ABInfo> _depends = null;
    }
}
