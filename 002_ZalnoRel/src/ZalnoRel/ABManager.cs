/*
 * Schedules bundle loading and retirement from the Unity frame loop. Load answers at once from the
 * loaded dictionary, or creates an ABLoader in the loader cache. Loaders whose dependencies are
 * settled are queued by RequestLoadBundle, and Update starts up to LOAD_BUNDLE_LIMIT of them at a
 * time and steps their enumerators every frame. Finished loaders remove themselves from the cache
 * and go back to the pool in LateUpdate, while ids placed on the two LRU lists are retired there
 * too, either unloading only the AssetBundle or tearing the ABInfo down. In published builds Init
 * must be called repeatedly until it returns true, while the dependency file and block info load.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using MoonCommonLib;
using UnityEngine;

using MAssetStatus = MNativeFileWrapper.AssetStatus;

namespace ZalnoRel
{

    // AB管理器
    // 支持异步加载，同步加载
    // 支持单AB加载，批量加载
    public class ABManager : MonoSingleton<ABManager>
    {
        public const string DEP_FILE_NAME   = "dep.all";
        public const string NAME            = "AssetBundleManager";

        public static new System.Version version = new System.Version(0, 1, 0);

        /// <summary>
        /// At most 16 loaders sit in _loadingLoaderQueue at once; further requests wait in
        /// _loadRequestQueue in arrival order.
        /// </summary>
        private const int LOAD_BUNDLE_LIMIT = 16;

        /// <summary>
        /// Kept between Init calls so an unfinished initialization resumes where it stopped.
        /// </summary>
        private IEnumerator _initEnum;

        public int BundleCount 
        {
            get 
            {
                return this._loadedABDict.Count;
            }
        }

        public bool IsCurrentLoading
        {
            get
            {
                // True while any loader is cached, which includes loaders still waiting on
                // dependencies, not only those reading files.
                return this._loaderCacheDict.Count > 0;
            }
        }

        /// <summary>
        /// When false, LateUpdate skips retiring ids from both LRU lists.
        /// </summary>
        public bool AutoRetire { get; set; } = true;

        public ABDataHelper AbDataHelper
        {
            get { return this._depInfo; }
        }

        //请求加载的loader队列（第4步）
        private MHashList<ABLoader> _loadRequestQueue         = new MHashList<ABLoader>();    // 按顺序的加载请求队列，底层为双向链表
        //正在加载过程中的loader列表（第5步）
        private MDoublyList<ABLoader> _loadingLoaderQueue    = new MDoublyList<ABLoader>();

        // 已加载的AB信息，包含直接资源 和 动态资源
        private Dictionary<uint, ABInfo> _loadedABDict        = new Dictionary<uint, ABInfo>();
        // 已缓存的Loader，加载过程中的ABLoader均以此为准
        private Dictionary<uint, ABLoader> _loaderCacheDict   = new Dictionary<uint, ABLoader>();
        // 正在通过异步回调加载资源的 AB 集合
        private MHashList<ABInfo> _loadingAssetABList   = new MHashList<ABInfo>();

        // 已加载 list see ABInfo.Retain or ABInfo.Release
        private MLruList<uint> _unusedABIds             = new MLruList<uint>();
        // 释放掉bundle的列表 see ABInfo.UnloadBundle
        private MLruList<uint> _unloadABIds             = new MLruList<uint>();

        /// <summary>
        /// Loaders removed during Update wait here until LateUpdate returns them to
        /// MCommonObjectPool.
        /// </summary>
        private Queue<ABLoader> _recycleLoaderQueue     = new Queue<ABLoader>();

        // 依赖信息，整个asset保存的依赖信息，加载时在它里面取数据（第1步）
        private ABDataHelper _depInfo                   = new ABDataHelper();

        //------------------------
        private void LateUpdate()
        {
            if(this.IsInitialized == false)
            {
                return;
            }

            // Exceptions from retiring or pooling are logged rather than thrown out of LateUpdate.
            try
            {
                if( this.AutoRetire )
                {
                    // Retiring from _unusedABIds ends in onUninitAbId, and retiring from
                    // _unloadABIds ends in onUnloadAbId, per the callbacks set in initEnum.
                    this._unusedABIds.TryToRetire();
                    this._unloadABIds.TryToRetire();
                }

                // Runs after Update, by which time each recycled loader's node has already been
                // deleted from _loadingLoaderQueue.
                while( this._recycleLoaderQueue.Count > 0 )
                {
                    ABLoader loader = this._recycleLoaderQueue.Dequeue();
                    MCommonObjectPool<ABLoader>.Release( loader );
                }
            }
            catch( Exception ex )
            {
                MSingleton<MDebug>.singleton.AddErrorLog( ex.ToString() );
            }
        }

        private void Update()
        {
            if(this.IsInitialized == false)
            {
                return;
            }

            // 该队列为一个双向链表，运行中会删除内部节点
            // 所以需要safety遍历
            MDoublyList<ABLoader>.ListNode node, safetyNode;
            // begin / next 连续调用会相互影响
            node = this._loadingLoaderQueue.SafetyBegin( out safetyNode );
            ABLoader loader;

            while( node != this._loadingLoaderQueue.End() )
            {
                loader = node.data;

                // Each MoveNext resumes loadBundleEnum, during which the loader may call
                // RemoveLoader on itself; that is why it is recycled later and not here.
                if( loader.LoadingEnum.MoveNext() == false )
                {
                    this._loadingLoaderQueue.Delete( node );
                }

                node = this._loadingLoaderQueue.SafetyNext( ref safetyNode );
            }

            // New loads start after the stepping pass, so a loader started this frame gets its
            // first MoveNext next frame. Example: with 14 loading and 5 requested, 2 start now and
            // 3 stay queued.
            while( this._loadRequestQueue.Count > 0 && this._loadingLoaderQueue.Count < LOAD_BUNDLE_LIMIT)
            {
                MDoublyList<ABLoader>.ListNode head = this._loadRequestQueue.Begin();
                ABLoader item = head.data;

                item.LoadBundle();

                this._loadingLoaderQueue.Add( item );

                this._loadRequestQueue.Delete( head );
            }

            // 加载完成回调
            MDoublyList<ABInfo>.ListNode abNode, abSafetyNode;

            abNode = this._loadingAssetABList.SafetyBegin( out abSafetyNode );

            while( abNode != this._loadingAssetABList.End() )
            {
                // Every ABInfo with asset loads in progress gets one Update per frame; the safety
                // iteration lets the current node be deleted during that call.
                abNode.data.Update();

                abNode = this._loadingAssetABList.SafetyNext( ref abSafetyNode );
            }
        }

        public override bool Init()
        {
            if( this.IsInitialized == true )
            {
                return true;
            }

            // Only published builds read the dependency file and set up the LRU lists; otherwise
            // Init goes straight to base.Init.
            if( MSingleton<MGameContext>.singleton.IsPublish == true )
            {
                if (this._initEnum == null)
                {
                    this._initEnum = this.initEnum();
                }

                // Steps initEnum once per call and returns false while it still has work, so the
                // caller polls Init until it returns true.
                while( this._initEnum.MoveNext() )
                {
                    return false;
                }

                this._initEnum = null;
            }

            return base.Init();
        }

        private IEnumerator initEnum()
        {
            this._unusedABIds.Init( 0, 0, 2f, this.onUninitAbId, false );
            this._unloadABIds.Init( 0, 0, 2f, this.onUnloadAbId, false );

            if( this.readDepFile() == false )
            {
                // A failed read ends the enumerator, and Init still reaches base.Init with no
                // dependency data read.
                yield break;
            }

            // Spreads the work over frames: the dependency file in one step, block info in the
            // following ones.
            yield return null;

            if( MSingleton<MGameContext>.singleton.ABPackMode == EMABMode.Block )
            {
                // Block mode needs the block index before loadBundleEnum can look up a bundle's
                // file id and offset.
                IEnumerator blockInfoLoaderIter = ABBlockManager.singleton.AddBlockInfo( ABBlockManager.singleton.BLOCK_FILE_NAME );
                while( blockInfoLoaderIter.MoveNext() )
                {
                    yield return null;
                }
            }
        }

        public override void Uninit()
        {
            if( this.IsInitialized == false )
            {
                return;
            }

            // Tears down every loader and bundle before base.Uninit.
            this.removeAll();

            base.Uninit();
        }

        // 加载AB包，若已加载，则直接返回。
        // if not load, then async load.
        public void Load( uint abName, LoadABCompleteHandler handler = null )
        {
            // Before initialization the request is dropped without calling handler.
            if (this.IsInitialized == false)
            {
                return;
            }

            if (this._depInfo == null)
            {
                if (handler != null)
                {
                    handler( null );
                }

                return;
            }

            ABInfo abInfo = this.GetLoadedABInfo( abName );

            if( abInfo != null )
            {
                // A bundle requested again is taken off the unused LRU list so it is not retired;
                // in this case the handler runs synchronously.
                this.RemoveUnusedAbId( abName );

                if( handler != null )
                {
                    handler( abInfo );
                }

                return;
            }

            ABLoader loader = this.CreateLoader( abName );

            // Null when the id has no ABData in the dependency info.
            if( loader == null )
            {
                if( handler != null )
                {
                    handler( null );
                }

                return;
            }

            if( handler != null )
            {
                loader.LoadCallback += handler;
            }

            // If this loader is already loading, Load returns early and the request only adds its
            // handler.
            loader.Load();
        }

        internal ABLoader GetLoader( uint abName )
        {
            ABLoader ret;
            this._loaderCacheDict.TryGetValue( abName, out ret );
            return ret;
        }

        internal ABLoader CreateLoader( uint abName )
        {
            ABLoader loader = this.GetLoader( abName );

            if( loader != null )
            {
                return loader;
            }

            // Unknown ids return null without caching anything.
            ABData data = this._depInfo.GetABData( abName );

            if( data == null )
            {
                return null;
            }

            loader = MCommonObjectPool<ABLoader>.Get();
            // The loader's own name comes from data.fullName, while the cache key is the requested
            // abName.
            loader.Init( data.fullName, data );

            this._loaderCacheDict.Add( abName, loader );

            return loader;
        }

        // 从正在加载的缓存队列中移除
        internal void RemoveLoader( uint abName )
        {
            ABLoader loader;
            
            if( this._loaderCacheDict.TryGetValue( abName, out loader ) == true )
            {
                loader.Uninit();

                // Note:这个时候后不应该ReleaseObject(Loader)，此时仍在Update时调用 {xxx.LoadingEnum.MoveNext()}
                // 无论是直接 Release or 添加到回收队列，
                // 只有先把它从“实际加载”的队列中删除，然后再回收才是安全操作。
                this._recycleLoaderQueue.Enqueue( loader );

                this._loaderCacheDict.Remove( abName );
            }
        }

        // 添加一个加载请求
        internal void RequestLoadBundle( ABLoader loader )
        {
            // Loaders not started through Load, or already reset by Uninit, are ignored.
            if( loader.IsLoading == false )
            {
                return;
            }

            var tag = this._loadRequestQueue.Get( loader );

            // The lookup keeps a loader from being queued twice.
            if( tag == null )
            {
                this._loadRequestQueue.AddTail( loader );
            }
        }


        internal ABInfo GetLoadedABInfo( uint abName )
        {
            ABInfo ret;
            this._loadedABDict.TryGetValue( abName, out ret );
            return ret;
        }

        internal ABInfo CreateBundleInfo( uint abName, ABData data, AssetBundle bundle )
        {
            ABInfo abInfo = MCommonObjectPool<ABInfo>.Get();
            abInfo.Init( abName, data, bundle );
            // Dictionary.Add throws if the id is already loaded.
            this._loadedABDict.Add( abInfo.ABName, abInfo );

            return abInfo;
        }

        internal void MarkAbAssetLoading( ABInfo abInfo )
        {
            var tag = this._loadingAssetABList.Get( abInfo );

            if( tag == null )
            {
                this._loadingAssetABList.AddTail( abInfo );
            }

            // A bundle with assets still loading is pulled off both retire lists, so neither its
            // bundle nor its ABInfo is retired mid-load.
            this.RemoveUnloadBundle( abInfo.ABName );
            this.RemoveUnusedAbId( abInfo.ABName );
        }

        internal void MarkAbAssetLoadingComplete( ABInfo abInfo )
        {
            var tag = this._loadingAssetABList.Get( abInfo );

            if( tag != null )
            {
                this._loadingAssetABList.Delete( tag );
            }
        }

        internal bool BundleInfoExist( uint abName )
        {
            // True when the dependency info lists the id, whether or not it is loaded.
            ABData data = this._depInfo?.GetABData( abName );
            return data != null;
        }

        internal void AddUnusedAbId( uint abId )
        {
            this._unusedABIds.Add( abId );
        }

        internal void RemoveUnusedAbId( uint abId )
        {
            this._unusedABIds.Delete( abId );
        }

        internal void AddUnloadBundle( uint abId )
        {
            this._unloadABIds.Add( abId );
        }

        internal void RemoveUnloadBundle( uint abId )
        {
            this._unloadABIds.Delete( abId );
        }

        private bool readDepFile()
        {
            string path;

            if( MSingleton<MGameContext>.singleton.IsPublish == true )
            {
                // Published builds prefer a hot-update copy of dep.all and fall back to the
                // streaming-assets copy.
                path = DirectoryEx.Combine( PathEx.GetHotUpdatePath(), DEP_FILE_NAME );

                if( File.Exists( path ) == false )
                {
                    path = PathEx.GetBundleStreamAssetsPath( DEP_FILE_NAME, true );
                }
            }
            else
            {
                path = PathEx.GetBundleStreamAssetsPath( DEP_FILE_NAME, true );
            }

            using ( UnmanagedMemoryStream stream = MNativeFileWrapper.ReadFileStream( path ) )
            {
                // More than 4 bytes are required because loadDepFromStream reads a 4-character
                // header first.
                if( stream != null && stream.Length > 4 )
                {
                    // Returns true even when the header does not match and nothing is read.
                    this.loadDepFromStream( stream );
                    MSingleton<MDebug>.singleton.AddGreenLogF( "Init local dependency info success, file={0}", path );
                    return true;
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF( "readDepFile failed, file={0}", path );
                    return false;
                }
            }
        }

        private void loadDepFromStream( System.IO.Stream s )
        {
            using ( System.IO.BinaryReader reader = new System.IO.BinaryReader( s, System.Text.Encoding.UTF8 ) )
            {
                try
                {
                    // The && chain stops at the first mismatched character; unless the stream
                    // starts with A, B, D, nothing is read into _depInfo.
                    if(    reader.ReadChar() == 'A'
                        && reader.ReadChar() == 'B'
                        && reader.ReadChar() == 'D'
                    )
                    {
                        // A fourth character T selects the uncompressed format; anything else
                        // selects the compressed one.
                        if( reader.ReadChar() == 'T' )
                        {
                            // Rewound so Read sees the whole stream, header included.
                            s.Position = 0L;
                            this._depInfo.Read( s, compress: false, debugMode: false );
                        }
                        else
                        {
                            s.Position = 0L;
                            this._depInfo.Read( s, compress: true, debugMode: false );
                        }
                    }

                    reader.Close();
                }
                catch( Exception e )
                {
                    // Errors are logged, not rethrown, so readDepFile still reports success.
                    MSingleton<MDebug>.singleton.AddErrorLog(e.Message);
                }
            }
        }

        private void onUninitAbId( uint abId )
        {
            ABInfo abInfo;

            if(this._loadedABDict.TryGetValue( abId, out abInfo ) == true)
            {
                // Also dropped from the unload list, since this ABInfo is about to go back to the
                // pool.
                this.RemoveUnloadBundle( abId );

                abInfo.Uninit( isDependsReleasable:true );

                MCommonObjectPool<ABInfo>.Release( abInfo );

                this._loadedABDict.Remove( abId );
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF( "uninit abinfo which is not loaded, id={0}", abId );
            }
        }

        private void onUnloadAbId( uint abId )
        {
            ABInfo abInfo;

            if( this._loadedABDict.TryGetValue( abId, out abInfo ) == true )
            {
                // Only the AssetBundle is unloaded; the ABInfo stays in _loadedABDict until its id
                // is retired from the unused list.
                abInfo.UnloadBundle( false );
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF( "unload abinfo.bundle which is not loaded, id={0}", abId );
            }
        }

        private void removeAll()
        {
            // Queues are cleared before their loaders and ABInfos are returned to the pools.
            this._loadingLoaderQueue.Clear();
            this._loadRequestQueue.Clear();
            this._loadingAssetABList.Clear();
            this._unloadABIds.Clear();
            this._unusedABIds.Clear();

            foreach (var item in this._loadedABDict)
            {
                // Passes false, whereas onUninitAbId passes true when retiring a single id.
                item.Value.Uninit(false);
                MCommonObjectPool<ABInfo>.Release( item.Value );
            }

            this._loadedABDict.Clear();

            foreach (var item in this._loaderCacheDict)
            {
                item.Value.Uninit();
                MCommonObjectPool<ABLoader>.Release(item.Value);
            }

            this._loaderCacheDict.Clear();

            BytesBlockManager.singleton.Uninit();
        }
    }
}
