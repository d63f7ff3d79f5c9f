/*
 * Loads one asset bundle after its dependencies, as a per-bundle state machine driven by
 * ABManager. Init records the dependency ids still awaited, and Load walks them: dependencies
 * already loaded are retained, and for the rest it creates or joins a loader and registers this
 * bundle as that loader's child. Each awaited dependency reports back through addLoadedDep or
 * addFailedDep and leaves the pending set; when the set empties, the loader is queued with
 * ABManager, whose Update later calls LoadBundle and steps loadBundleEnum once per frame. That
 * enumerator opens the file, builds the ABInfo, settles dependency references, notifies children,
 * removes the loader from the manager and finally runs LoadCallback.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using MoonCommonLib;
using UnityEngine;

using MAssetStatus = MNativeFileWrapper.AssetStatus;

namespace ZalnoRel
{
    /* Asset加载任务（Bundle只是其中Asset的一种）
     */
    public class ABLoader
    {
        /// <summary>
        /// Bundle id, used to build the "&lt;id&gt;.ab" file name and as the id that children and
        /// dependencies report against.
        /// </summary>
        private uint                    _abName;
        private ABData                  _abData;
        private bool                    _isLoading = false;
        /// <summary>
        /// Set once any dependency reports failure; loadBundleEnum then skips the file request and
        /// finishes with a null ABInfo, which passes the failure on to this loader's children.
        /// </summary>
        private bool                    _depFailed = false;

        /// <summary>
        /// Created once by LoadBundle and stepped by ABManager.Update until MoveNext returns false.
        /// </summary>
        private IEnumerator             _loadingEnum;

        /// <summary>
        /// Reused path buffer, rewritten for each path candidate in loadBundleEnum.
        /// </summary>
        private string                  _stringBuffer = EditableStringExtender.AllocateString(512);

        /// <summary>
        /// Ids of loaders that wait on this bundle as a dependency; filled by addReqChild and told
        /// the result at the end of loadBundleEnum.
        /// </summary>
        private HashSet<uint> _reqChildSet;
        /// <summary>
        /// Dependency ids not yet reported; null when the bundle has none. Both sets come from
        /// MHashPool and go back in Uninit.
        /// </summary>
        private HashSet<uint> _reqDepSet;

        /// <summary>
        /// Multicast handler; ABManager.Load adds one per request, so every caller of the same
        /// bundle shares this loader and gets the same ABInfo.
        /// </summary>
        public LoadABCompleteHandler LoadCallback;

        public uint ABName
        {
            get { return _abName; }
        }

        public ABData ABData
        {
            get { return this._abData; }
        }

        public bool IsLoading
        {
            get { return this._isLoading; }
        }

        public IEnumerator LoadingEnum
        {
            get { return this._loadingEnum; }
        }


        public void Init( uint abName, ABData abData )
        {
            this._abName    = abName;
            this._abData    = abData;

            // With no dependencies _reqDepSet stays null, which loadDepends treats as ready to
            // queue at once.
            if( this._abData.dependencies.Length > 0 )
            {
                this._reqDepSet = MHashPool<uint>.Get();
                for( int i = 0; i < this._abData.dependencies.Length; ++i )
                {
                    this._reqDepSet.Add( this._abData.dependencies[i] );
                }
            }
        }

        /// <summary>
        /// Returns both pooled sets and clears all state, LoadCallback included, so a loader taken
        /// again from MCommonObjectPool starts clean; ABManager.RemoveLoader calls this when
        /// loading ends.
        /// </summary>
        public void Uninit()
        {
            if( this._reqChildSet != null )
            {
                MHashPool<uint>.Release( this._reqChildSet );
                this._reqChildSet = null;
            }

            if( this._reqDepSet != null )
            {
                MHashPool<uint>.Release( this._reqDepSet );
                this._reqDepSet = null;
            }

            this._abData        = null;
            this._abName        = 0;
            this._isLoading     = false;
            this._depFailed     = false;

            this._loadingEnum   = null;

            this.LoadCallback   = null;
        }

        // 由外部调用，相当于一个异步调用。
        public void Load()
        {
            // A second Load while already loading does nothing, so a dependency shared by several
            // children is walked only once; loadDepends has already recorded the new child through
            // addReqChild before calling this.
            if( this._isLoading )
            {
                return;
            }

            // Must be set before loadDepends, because RequestLoadBundle ignores loaders whose
            // IsLoading is false.
            this._isLoading = true;

            this.loadDepends();
        }

        // 突然在想为什么LoadBundle要从异步实现
        // 我觉得最大的作用可能是处理过程中，由其它AB请求当前AB作为DEP
        // 因为我们的AB是分层的，如果缺少像SMT这种，那么很有可能LOAD到一半被中断掉了。
        public void LoadBundle()
        {
            // The enumerator is made once; a repeat call keeps the existing one.
            if( this._loadingEnum == null )
            {
                this._loadingEnum = this.loadBundleEnum();
            }
        }

        private IEnumerator loadBundleEnum()
        {
            AssetBundle ab = null;
            AssetBundleCreateRequest req = null;
            string path;

            this._stringBuffer.UnsafeClear()
                              .UnsafeAppend       ( PathEx.GetHotUpdatePath() )
                              .UnsafeAppend       ( this._abName )
                              .UnsafeAppend       ( ".ab"  );

            path = this._stringBuffer;

            // No file is requested, so req and ab stay null and the rest of the method runs as a
            // failure.
            if( this._depFailed == true )
            {
                // 依赖加载失败，不再加载自身，按失败结束
            }
            else if( MSingleton<MGameContext>.singleton.IsPublish == true && File.Exists( path ) == true )
            {
                // Published builds prefer a copy under the hot-update path when that file exists;
                // otherwise the bundle comes from streaming assets.
                req = AssetBundle.LoadFromFileAsync(path);
            }
            else
            {
                // Split mode keeps one file per bundle; otherwise bundles are packed into block
                // files and loaded from blockInfo.offset inside the block named by
                // blockInfo.fileId.
                if( MSingleton<MGameContext>.singleton.ABPackMode == EMABMode.Split )
                {
                    this._stringBuffer.UnsafeClear()
                                      .UnsafeAppend       ( PathEx.GetBundleStreamAssetsPath( null, false ) )
                                      .UnsafeAppend       ( this._abName )
                                      .UnsafeAppend       ( ".ab"  );

                    string abPath = this._stringBuffer;
                    req = AssetBundle.LoadFromFileAsync( abPath );
                }
                else
                {
                    BlockAssetBundleInfo blockInfo;

                    if( ABBlockManager.singleton.TryGetBlockABInfo( this._abName, out blockInfo ) == true )
                    {
                        this._stringBuffer.UnsafeClear()
                                          .UnsafeAppend       ( ABBlockManager.singleton.BLOCK_FILE_NAME )
                                          .UnsafeAppend       ( '/'  )
                                          .UnsafeAppend       ( ABBlockManager.singleton.BLOCK_FILE_NAME )
                                          .UnsafeAppend       ( blockInfo.fileId )
                                          .UnsafeAppend       ( ABBlockManager.singleton.BLOCK_SUFFIX );

                        string bundlePath = PathEx.GetBundleStreamAssetsPath( this._stringBuffer, false );
                        req = AssetBundle.LoadFromFileAsync( bundlePath, 0, blockInfo.offset );
                    }
                    else
                    {
                        // Without block info req stays null and the bundle finishes as failed.
                        MSingleton<MDebug>.singleton.AddErrorLogF( "无法找到相应的BlockInfo Hash值为：{0}, path={1}", this._abName, this._abData.assetPath );
                    }
                }
            }

            if( req != null )
            {
                // Yields one frame at a time; each ABManager.Update call resumes here once.
                while( req.isDone == false )
                {
                    yield return null;
                }

                ab = req.assetBundle;
            }

            // The Unity object test is false for a null or destroyed bundle, so a failed request
            // gives a null abInfo. CreateBundleInfo also adds the new info to the manager's loaded
            // dictionary.
            ABInfo abInfo = ab ? MonoSingleton<ABManager>.Instance.CreateBundleInfo( this._abName, this._abData, ab)
                               : null;

            // Every dependency that loaded took one Retain in addLoadedDep before this bundle was requested.
            // On success that reference moves into abInfo. On failure it is released here so the
            // dependency can reach zero and retire.
            for( int i = 0; i < this._abData.dependencies.Length; ++i )
            {
                ABInfo depAb = MonoSingleton<ABManager>.Instance.GetLoadedABInfo( this._abData.dependencies[i] );

                if( depAb != null )
                {
                    if( abInfo != null )
                    {
                        // 相当于在已有ABInfo中，增加对已经加载的Dep(Asset)的引用
                        abInfo.AddDependency( depAb );
                    }
                    else
                    {
                        depAb.Release();
                    }
                }
                else if( this._depFailed == false )
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("Imposible here, depAb is null");
                }
            }

            // Children that asked for this bundle as a dependency are told whether it loaded. The
            // last one each child waits for puts that child into the load request queue.
            if( this._reqChildSet != null )
            {
                foreach( var child in this._reqChildSet )
                {
                    ABLoader childLoader = MonoSingleton<ABManager>.Instance.GetLoader( child );

                    if( childLoader == null )
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog( "Imposible here, loader is uninited in _reqChildSet" );
                        continue;
                    }

                    // Each child removes this id from its own pending set, and addLoadedDep
                    // retains abInfo once per child.
                    if( abInfo != null )
                    {
                        childLoader.addLoadedDep( abInfo );
                    }
                    else
                    {
                        childLoader.addFailedDep( this._abName );
                    }
                }
            }

            // Captured before RemoveLoader, because that calls Uninit, which clears LoadCallback.
            LoadABCompleteHandler loadCallback = this.LoadCallback;

            // 刚创建的Loader又reset了，不好吧
            MonoSingleton<ABManager>.Instance.RemoveLoader( this._abName );

            if( loadCallback != null )
            {
                // Runs after the loader has left the cache, so a handler that calls Load for the
                // same id gets the loaded ABInfo on success or a fresh loader on failure.
                loadCallback( abInfo );
            }
        }

        // 加载依赖 若加载完成，则开始Load Bundle
        private void loadDepends()
        {
            if( this._reqDepSet != null && this._reqDepSet.Count > 0 )
            {
                // Iterates a pooled copy because addLoadedDep removes entries from _reqDepSet
                // during the loop.
                List<uint> _tmpReqDepList = MListPool<uint>.Get();

                _tmpReqDepList.AddRange( this._reqDepSet );

                for( int i = 0; i < _tmpReqDepList.Count; ++i )
                {
                    uint dep         = _tmpReqDepList[i];
                    ABInfo loadedDep = MonoSingleton<ABManager>.Instance.GetLoadedABInfo( dep );

                    if( loadedDep != null )
                    {
                        // Already loaded: retained now, and if it was the last pending one,
                        // RequestLoadBundle is called from inside this loop.
                        this.addLoadedDep( loadedDep );
                    }
                    else
                    {
                        // CreateLoader returns the existing loader when the dependency is already
                        // loading, so this bundle joins that load as one more child.
                        ABLoader depLoader = MonoSingleton<ABManager>.Instance.CreateLoader( dep );

                        if( depLoader != null )
                        {
                            depLoader.addReqChild( this.ABName );
                            depLoader.Load();
                        }
                    }
                    // 当dep加载失败或第一个dep失败，则禁止load bundle了
                    if( this._abData == null )
                    {
                        // _abData is cleared only by Uninit, so the walk stops once this loader
                        // has been reset during the loop.
                        break;
                    }

                }

                MListPool<uint>.Release(_tmpReqDepList);
            }
            else
            {
                // No dependencies: queue straight away.
                MonoSingleton<ABManager>.Instance.RequestLoadBundle( this );
            }
        }

        private void addReqChild( uint abName )
        {
            if( this._reqChildSet == null )
            {
                this._reqChildSet = MHashPool<uint>.Get();
            }

            // A set, so a child registering twice is still told the result once.
            this._reqChildSet.Add( abName );
        }

        // 删除一个已经加载完成 依赖
        private void addLoadedDep( ABInfo abInfo )
        {
            // Requiring Remove to succeed keeps the same dependency from being retained twice;
            // reports for ids not awaited are ignored.
            if( abInfo != null
                && this._reqDepSet != null
                && this._reqDepSet.Remove( abInfo.ABName ) == true )
            {
                abInfo.Retain();

                if( this._reqDepSet.Count == 0 )
                {
                    MonoSingleton<ABManager>.Instance.RequestLoadBundle( this );
                }
            }
        }

        // A dependency failed to load. It takes no Retain, and this bundle finishes as failed.
        private void addFailedDep( uint depName )
        {
            if( this._reqDepSet != null && this._reqDepSet.Remove( depName ) == true )
            {
                // The set still empties as usual, so the bundle is queued and loadBundleEnum takes
                // its failure path, releasing retained dependencies and failing its own children.
                this._depFailed = true;

                if( this._reqDepSet.Count == 0 )
                {
                    MonoSingleton<ABManager>.Instance.RequestLoadBundle( this );
                }
            }
        }
    }
}
