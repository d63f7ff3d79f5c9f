/*
 * Reads raw files and loads Unity assets for the game, through one singleton that serves both
 * byte-level reads and pooled asset loading. The byte readers (ReadBinary, GetBytes,
 * GetBytesFromLocations and ReadString) all go through ReadStream, which picks a source by
 * platform: a file under Application.dataPath/Bytes on PC, a config folder on the macOS editor, or
 * the native bytes block elsewhere. Asset requests turn a location and suffix into a hash with
 * GetLocationHash. They are then served from MResAssetPool when cached, or queued as one shared
 * MResLoadTask per hash. Update advances these tasks each frame and retires pooled objects once
 * nothing is loading. Init must run before deserializing Unity vector types or loading, because it
 * sets up the pools, the bundle manager and the formatter's surrogates.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Text;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public sealed class MResLoader : MSingleton<MResLoader>, IResLoader
    {
        public class PreloadProgress
        {
            /// <summary>
            /// Counts preload requests; PreloadSharedObjs raises it before each load starts.
            /// </summary>
            public int TotalNum = 0;
            /// <summary>
            /// Raised by preloadSharedObjsCallBack as each preload finishes.
            /// </summary>
            public int CompleteNum = 0;
            public bool IsDone
            {
                get{
                    // Also true before any preload is registered, when both counts are 0.
                    return TotalNum <= CompleteNum;
                }
            }

            public float Progress
            {
                get{
                    // A progress with nothing registered reads as complete; for example, 3 of 4
                    // finished gives 0.75.
                    return TotalNum<=0? 1.0f : (float)CompleteNum / (float)TotalNum;
                }
            }
            public void Reset(){
                TotalNum = 0;
                CompleteNum = 0;
            }
        }
        /// <summary>
        /// Passed as the callback object of PreloadSharedObjs, so one progress counter can be
        /// shared by many preloads while each may have its own action.
        /// </summary>
        public class PreloadCallBackData
        {
            public PreloadProgress progress;
            public System.Action<Object, uint> action;
        }

        /// <summary>
        /// Shared by every ReadBinary call; Init gives it surrogates for Vector3, Vector4 and
        /// Quaternion, so those types only deserialize after Init.
        /// </summary>
        private BinaryFormatter _sharedBinFmt = new BinaryFormatter();
        public T ReadBinary<T>(string location, string suffix)
        {
            // ReadStream is called with canNull left true, so a missing file is logged here rather
            // than there.
            Stream sharedFile = ReadStream(location, suffix);
            if (sharedFile == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("read binary error location=" + location + suffix);
                return default(T);
            }

            T ret;

            try
            {
                // The using disposes the stream whether or not Deserialize throws.
                using (sharedFile)
                {
                    ret = (T)_sharedBinFmt.Deserialize(sharedFile);
                }
            }
            catch (System.Exception ex)
            {
                // Any deserialize failure, including a cast to the wrong T, is logged and turned
                // into default(T) instead of being thrown.
                MSingleton<MDebug>.singleton.AddErrorLogF("Deserialize error, location={0}, ex={1}", location, ex.ToString());
                ret = default(T);
            }
            return ret;
        }

        /// <summary>
        /// Reads the rest of the stream from its current position into a new array. On a missing
        /// stream it returns null with length 0. On a short read it returns null, but length keeps
        /// the expected size, so callers should test the array, not the length.
        /// </summary>
        public byte[] GetBytes(string location, string suffix, out int length)
        {
            Stream stream = ReadStream(location, suffix);
            if (stream == null)
            {
                length = 0;
                MSingleton<MDebug>.singleton.AddErrorLog("get bytes error location=" + location + suffix);
                return null;
            }

            byte[] bys = null;

            using (stream)
            {
                // Only the bytes after the current position are counted; for a fresh 1024-byte
                // file this is 1024.
                length = (int)(stream.Length - stream.Position);
                bys = new byte[length];
                // A single Read call is expected to fill the buffer; a shorter count is treated as
                // a failure.
                int readlen = stream.Read(bys, 0, length);
                if (readlen != length)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("read stream({2}) error, streamLen={0}, readLen={1}", length, readlen, location + suffix);
                    stream.Dispose();
                    return null;
                }
            }

            return bys;
        }

        /// <summary>
        /// Tries the locations in order and returns the bytes of the first one whose stream opens;
        /// later locations are not tried, even if that first read comes up short. If none opens, it
        /// logs every candidate path and returns null with length 0.
        /// </summary>
        public byte[] GetBytesFromLocations(string[] locations, string suffix, out int length)
        {
            byte[] bys = null;
            for (int i = 0; i < locations.Length; i++)
            {
                System.IO.Stream stream = ReadStream(locations[i], suffix);
                // A missing location is skipped silently; only the combined message after the loop
                // reports failure.
                if (stream == null) continue;
                string location = locations[i];
                using (stream)
                {
                    length = (int)(stream.Length - stream.Position);
                    bys = new byte[length];
                    int readlen = stream.Read(bys, 0, length);
                    if (readlen != length)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("read stream({2}) error, streamLen={0}, readLen={1}", length, readlen, location + suffix);
                        stream.Dispose();
                        return null;
                    }
                }
                return bys;
            }
            length = 0;
            // The failure report lists one line per location, built in the shape each platform
            // looks in: under dataPath/Bytes on PC, under Assets/Resources otherwise.
            System.Text.StringBuilder stringbuilder = SharedStringBuilder.Get();
            stringbuilder.AppendLine("资源加载失败!路径为:");
            for (int i = 0; i < locations.Length; i++)
            {
                if (MSingleton<MGameContext>.singleton.IsPC)
                {
                    stringbuilder.AppendLine(Application.dataPath + "/Bytes/" + locations[i] + suffix);
                }
                else
                {
                    stringbuilder.AppendLine("Assets/Resources/" + locations[i] + suffix);
                }
            }
            MSingleton<MDebug>.singleton.AddErrorLog(stringbuilder.ToString());
            return bys;
        }


        /// <summary>
        /// Checks for a file without opening it, using different rules for publish and non-publish
        /// builds, and following roughly the same sources as the readers.
        /// </summary>
        public bool ExistBytes(string location, string suffix)
        {
            if (MSingleton<MGameContext>.singleton.IsPublish)
            {
                // In publish builds the file is keyed by the hash of its Assets/Resources path,
                // and is looked for first as a loose "{hash}.robytes" in the hot-update folder,
                // then in the native bytes block.
                uint uhash = MCommonFunctions.GetHash("Assets/Resources/" + location + suffix);
                string path = DirectoryEx.Combine(new string[] { PathEx.GetHotUpdatePath(), string.Format("{0}.robytes", uhash) });
                if (File.Exists(path)) return true;

                if (MNativeFileWrapper.IsBytesExistInBlock(uhash)) return true;

                return false;
            }
            else
            {
                string doc_path = string.Empty;
                string abs_path = string.Empty;
                bool isPC = MSingleton<MGameContext>.singleton.IsPC;
                // Off PC, a non-publish lookup needs the ZalnoRelConfigPath environment parameter
                // as its root; without it the answer is false.
                if (!isPC && !MSysEnvHelper.TryGetEnvParam("ZalnoRelConfigPath", out doc_path, MSysEnvHelper.ErrorType.Error))
                    return false;
                {

                    if (isPC)
                    {
                        abs_path = Application.dataPath + "/Bytes/" + location + suffix;
                        if (File.Exists(abs_path)) return true;
                    }
                    else
                    {
                        // A non-main channel's own config folder is checked before the shared
                        // doc_path copy, so a channel file shadows the common one.
                        if (!MSingleton<MGameContext>.singleton.IsMainChannel)
                        {
                            string norm_path = PathEx.GetChannelConfigPathEx(MSingleton<MGameContext>.singleton.CurrentChannel, "Assets/Resources") + location + suffix;
                            if (File.Exists(norm_path)) return true;
                        }
                        abs_path = doc_path + "/Assets/Resources/" + location + suffix;
                        if (File.Exists(abs_path)) return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Returns an open stream that the caller must dispose, or null when nothing is found.
        /// canNull only decides whether a null result is logged as an error.
        /// </summary>
        public Stream ReadStream(string location, string suffix, bool canNull = true)
        {
            // For ".bytes" and the six listed cut-scene locations, a loose file under
            // dataPath/Bytes is used on any platform. If that file is missing, the break falls
            // through to the normal lookup below.
            if (suffix == ".bytes")
            {
                switch (location)
                {
                    case "CutSceneDatas/sc_gcchengbao_001/cut_anheishike_01/cut_anheishike_01":
                    case "CutSceneDatas/sc_guchengxiudaoyuan_001/cut_kunanzhiyue_01/cut_kunanzhiyue_01":
                    case "CutSceneDatas/sc_gcchengbao_001/Cut152_Cam01_ChiQiShiTaoZou/Cut152_Cam01_ChiQiShiTaoZou":
                    case "CutSceneDatas/sc_guchengxiudaoyuan_001/Cut153_Cam01_GuChengYueHanChuChang/Cut153_Cam01_GuChengYueHanChuChang":
                    case "CutSceneDatas/sc_jifenkuangye_001/cut_guchengchuanyan/cut_guchengchuanyan":
                    case "CutSceneDatas/sc_guchengxiudaoyuan_001/Cut154_Cam01_NvWuShenJiShaWeiShen/Cut154_Cam01_NvWuShenJiShaWeiShen":
                        string path = Application.dataPath + "/Bytes/" + location + suffix;
                        if (System.IO.File.Exists(path))
                            return System.IO.File.OpenRead(path);
                        break;
                }
            }
            // On the macOS editor the whole file is read into memory by readStreamMac instead of
            // using the native wrapper.
            if (Application.platform == RuntimePlatform.OSXEditor)
            {
                return readStreamMac(location, suffix, canNull);
            }

            System.IO.Stream ret = null;

            if (MSingleton<MGameContext>.singleton.IsPC)
            {
                string path = Application.dataPath + "/Bytes/" + location + suffix;
                if (System.IO.File.Exists(path))
                {
                    ret = MNativeFileWrapper.ReadFileStream(path);
                }
            }
            else
            {
                // Off PC, the combined location and suffix is the key into the native bytes block.
                ret = MNativeFileWrapper.ReadBytesBlockStream(location + suffix);
            }

            if (ret == null)
            {
                if (!canNull)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("read stream error location=" + location + suffix);
                }
            }
            return ret;
        }

        /// <summary>
        /// Decodes the remaining bytes of the stream as UTF-8. It returns string.Empty on a missing
        /// file or a short read, so an empty file and a failed read look alike to the caller.
        /// </summary>
        public string ReadString(string location, string suffix, bool errNonexist = true)
        {
            Stream stream = ReadStream(location, suffix);
            if (stream == null)
            {
                // ReadStream runs with canNull true and stays quiet, so errNonexist is the only
                // switch for logging a missing file.
                if (errNonexist)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("read stream error location=" + location + suffix);
                }
                return string.Empty;
            }

            byte[] bytes = null;
            int len;
            using (stream)
            {
                len = (int)(stream.Length - stream.Position);
                bytes = new byte[len];
                int readlen = stream.Read(bytes, 0, len);
                if (readlen != len)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("read stream({2}) error, streamLen={0}, readLen={1}", len, readlen, location + suffix);
                    stream.Dispose();
                    return string.Empty;
                }
            }

            return Encoding.UTF8.GetString(bytes, 0, len);
        }

        /// <summary>
        /// Wraps readBytesMac so any exception becomes a logged stack trace and a null result.
        /// </summary>
        private System.IO.MemoryStream readStreamMac(string location, string suffix, bool canNull = false)
        {
            MemoryStream ret = null;

            try
            {
                ret = readBytesMac(location, suffix);
            }
            catch (System.Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(e.StackTrace);
                return null;
            }

            if (ret == null && !canNull)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("read stream error location=" + location + suffix);
            }
            return ret;
        }

        /// <summary>
        /// Returns null in publish builds and when the ZalnoRelConfigPath parameter is missing.
        /// Otherwise it loads the whole file into a MemoryStream, so the file handle is closed
        /// before the caller gets the stream.
        /// </summary>
        private System.IO.MemoryStream readBytesMac(string location, string suffix)
        {
            if (MSingleton<MGameContext>.singleton.IsPublish)
            {
                return null;
            }

            string doc_path = string.Empty;
            string abs_path = string.Empty;

            if (!MSysEnvHelper.TryGetEnvParam("ZalnoRelConfigPath", out doc_path, MSysEnvHelper.ErrorType.Error))
                return null;

            // Same precedence as ExistBytes: the channel config copy wins when it exists, and the
            // shared Assets/Resources copy is the fallback.
            if (!MSingleton<MGameContext>.singleton.IsMainChannel)
            {
                abs_path = PathEx.GetChannelConfigPathEx(MSingleton<MGameContext>.singleton.CurrentChannel, "Assets/Resources")
                    + "/" + location + suffix;
                if (!System.IO.File.Exists(abs_path))
                {
                    abs_path = doc_path + "/Assets/Resources/" + location + suffix;
                }
            }
            else
            {
                abs_path = doc_path + "/Assets/Resources/" + location + suffix;
            }
            if (!System.IO.File.Exists(abs_path))
            {
                return null;
            }

            using (System.IO.FileStream fs = new System.IO.FileStream(abs_path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                byte[] bytes = new byte[fs.Length];
                int readlen = fs.Read(bytes, 0, bytes.Length);
                fs.Dispose();
                return new System.IO.MemoryStream(bytes);
            }
        }

        /// <summary>
        /// True until Init finishes and again after Uninit, so it marks when the loader is not in
        /// service.
        /// </summary>
        public bool Deprecated{ get; set; } = true;

        public bool IsLoadingRes
        {
            // Set by getOrCreateAsyncTask when a callback is queued, and cleared by Update once no
            // task is in a loading state.
            get { return _isLoadingRes; }
        }

        private bool _isLoadingRes = false;
        private uint _taskCbID = 0;
        private float _lastReducePoolTime = 0f;
        /// <summary>
        /// Holds one load task per asset hash. All callbacks for the same asset join that task
        /// rather than starting a new load.
        /// </summary>
        private MCustomHashList<uint, MResLoadTask> _loadTastList = new MCustomHashList<uint, MResLoadTask>();
        /// <summary>
        /// Maps each async callback id to its task, so HasAsyncTask and CancelAsyncTask can find
        /// it; the next field does the same for atlas tasks.
        /// </summary>
        private Dictionary<uint, MResLoadTask> _taskRefDict = new Dictionary<uint, MResLoadTask>();
        private Dictionary<uint, MAtlasTask> _atlasTaskRefDict = new Dictionary<uint, MAtlasTask>();

        public static readonly Vector3 FAR_FAR_AWAY = new Vector3(0, -5000, 0);
        
		/// <summary>
		/// Hands out increasing ids and skips 0, which the loader's methods return to mean that no
		/// async task is pending. For example, after uint.MaxValue the counter wraps to 0 and is
		/// bumped again to 1.
		/// </summary>
		public uint CreateTaskCbID
		{
			get
			{
                ++_taskCbID;
				if (_taskCbID == 0)
				{
                    ++_taskCbID;
				}
                return _taskCbID;
			}
		}

        /// <summary>
        /// Chains the hash from the fixed prefix seed through the location and then the extension,
        /// so the same location and suffix always give the same key.
        /// </summary>
        public static uint Hash(string location, string ext)
        {
            uint ret = MCommonFunctions.GetLowerHashRelpaceDot(_PrefixHash, location);
            return MCommonFunctions.GetLowerHashRelpaceDot(ret, ext);
        }

        /// <summary>
        /// For a non-main channel, first hashes the location prefixed with the channel name. It
        /// keeps that hash only if ABManager has bundle info for it, and otherwise falls back to
        /// the plain location's hash, so channel assets override shared ones when present.
        /// </summary>
        public uint GetLocationHash(ref string location, string suffix)
        {
            uint hash;
            if (MSingleton<MGameContext>.singleton.IsMainChannel)
            {
                hash = MResLoader.Hash(location, suffix);
            }
            else
            {
                string channelLocation = DirectoryEx.Combine(new string[] {
                    MSingleton<MGameContext>.singleton.CurrentChannel.ToString(),
                    location
                });
                hash = MResLoader.Hash(channelLocation, suffix);
                bool isChannelABInfo = MonoSingleton<ABManager>.Instance.BundleInfoExist(hash);
                if (!isChannelABInfo)
                {
                    hash = MResLoader.Hash(location, suffix);
                }
            }
            return hash;
        }

        /// <summary>
        /// Seed for every Hash call; static field initializers run before any static member is
        /// used, so Hash never sees it unset.
        /// </summary>
        private static uint _PrefixHash = MCommonFunctions.GetLowerHashRelpaceDot(0,"Assets/artres/Resources/");

        /// <summary>
        /// Unloads unreferenced Unity assets, then runs a managed GC.
        /// </summary>
        public static void UnloadUnusedAssetsAndSystemGCCollect()
        {
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
        }


        public MResLoader()
        {
            // The delegate is built once here, so every PreloadSharedObjs call passes the same
            // callback instance.
            _preloadSharedObjsCallBack = preloadSharedObjsCallBack;
        }

        /// <summary>
        /// Order matters: the native file wrapper and ABManager come first, and an ABManager Init
        /// failure aborts before the pools are set up. Deprecated turns false and the loader
        /// registers as IResLoader only at the end, once everything is ready.
        /// </summary>
        public override bool Init()
        {
            MNativeFileWrapper.Init();

            if (MonoSingleton<ABManager>.Instance != null && !MonoSingleton<ABManager>.Instance.Init())
            {
                return false;
            }

            MSingleton<MResAssetPool>.singleton.Init();
            MSingleton<MResGoPool>.singleton.Init();
            MSingleton<MAtlasMgr>.singleton.Init();

            SurrogateSelector _surrogate = new SurrogateSelector();
            // These surrogates let BinaryFormatter handle Unity vector and quaternion structs.
            _surrogate.AddSurrogate(typeof(Vector3), new StreamingContext(StreamingContextStates.All), new Vector3Surrogate());
            _surrogate.AddSurrogate(typeof(Vector4), new StreamingContext(StreamingContextStates.All), new Vector4Surrogate());
            _surrogate.AddSurrogate(typeof(Quaternion), new StreamingContext(StreamingContextStates.All), new QuaternionSurrogate());
            _sharedBinFmt.SurrogateSelector = _surrogate;

            _lastReducePoolTime = Time.realtimeSinceStartup;
            Deprecated = false;

            MSingleton<MInterfaceMgr>.singleton.AttachInterface<IResLoader>("MResLoader", this);

            return base.Init();
        }

        /// <summary>
        /// Drops queued tasks first, before the pools and ABManager they use are shut down, then
        /// marks the loader deprecated and unregisters it.
        /// </summary>
        public override void Uninit()
        {
            ClearResTasks();

            MNativeFileWrapper.Uninit();

            MSingleton<MAtlasMgr>.singleton.Uninit();
            MSingleton<MResGoPool>.singleton.Uninit();
            MSingleton<MResAssetPool>.singleton.Uninit();
            if (MonoSingleton<ABManager>.Instance)
            {
                MonoSingleton<ABManager>.Instance.Uninit();
            }

            Deprecated = true;

            MSingleton<MInterfaceMgr>.singleton.DetachInterface("MResLoader");

            base.Uninit();
        }

        /// <summary>
        /// Advances every queued load task once per frame. A task whose Update returns true is only
        /// marked invalid here; it is released to the object pool and unlinked on the next pass.
        /// SafetyBegin and SafetyNext allow nodes to be deleted during the walk.
        /// </summary>
        public void Update(float deltaTime)
        {
            bool continueLoad = false;
            var node = _loadTastList.SafetyBegin(out var nextNode);
            for(;!ReferenceEquals(node,_loadTastList.End());node = _loadTastList.SafetyNext(ref nextNode))
            {
                if (!node.isValid)
                {
                    MActionObjectPool<MResLoadTask>.Release( node.data);
                    _loadTastList.Delete(node);
                    continue;
                }

                var task = node.data;
                if (task.Update())
                {
                    _loadTastList.MarkInvalidByKey(task.Hash);
                }

                // The condition is true when the task is in ELoadingAB, EPreloadAsset or
                // ELoadingAsset; any one such task keeps the loader in the loading state for this
                // frame.
                continueLoad |= !(task.LoadState != ELoadState.ELoadingAB && task.LoadState != ELoadState.EPreloadAsset) || task.LoadState == ELoadState.ELoadingAsset;
            }

            // On each frame with no task loading, pooled objects are retired and unreferenced
            // assets removed, so cleanup never competes with an active load.
            if(!continueLoad)
            {
                _isLoadingRes = false;
                MSingleton<MAtlasMgr>.singleton.RetireObjs();
                MSingleton<MResGoPool>.singleton.RetireObjs();
                MSingleton<MResAssetPool>.singleton.RemoveUnrefAssets();
            }
        }

        /// <summary>
        /// The id may belong to an asset task or an atlas task; both maps are checked.
        /// </summary>
        public bool HasAsyncTask(uint taskCbId)
        {
            return _taskRefDict.ContainsKey(taskCbId) || _atlasTaskRefDict.ContainsKey(taskCbId);
        }

        /// <summary>
        /// An id is looked up in both maps. Cancelling detaches only that callback from its task,
        /// and the task itself keeps loading for any other callbacks.
        /// </summary>
        public void CancelAsyncTask(uint taskCbId)
        {
            if (_taskRefDict.TryGetValue(taskCbId, out MResLoadTask task))
            {
                task.CancelLoadCallback(taskCbId);
                RemoveAsyncTaskRef(taskCbId);
            }

            if (_atlasTaskRefDict.TryGetValue(taskCbId, out MAtlasTask aTask))
            {
                aTask.CancelLoadCallback(taskCbId);
                RemoveAsyncAtlasTaskRef(taskCbId);
            }
        }

        public void RemoveAsyncTaskRef(uint taskCbId)
        {
            _taskRefDict.Remove(taskCbId);
        }

        public void RemoveAsyncAtlasTaskRef(uint taskCbId)
        {
            _atlasTaskRefDict.Remove(taskCbId);
        }

        /// <summary>
        /// Releases every queued load task back to the object pool and forgets the asset callback
        /// ids; atlas tasks are cleared in MAtlasMgr.
        /// </summary>
        public void ClearResTasks()
        {
            MSingleton<MAtlasMgr>.singleton.ClearTasks();
            var node = _loadTastList.SafetyBegin(out var nextNode);
            for (; !ReferenceEquals(node, _loadTastList.End()); node = _loadTastList.SafetyNext(ref nextNode))
            {
                MActionObjectPool<MResLoadTask>.Release(node.data);
                _loadTastList.Delete(node);
            }
            _taskRefDict.Clear();
        }

        #region IResLoader

        /// <summary>
        /// Returns 0 on bad input and when the atlas is already loaded; in that case the callback
        /// has already run, with null if the sprite is missing. Otherwise it returns an atlas
        /// callback id and starts loading the atlas texture.
        /// </summary>
        public uint GetSpriteAsync(string atlasName, string spriteName, LoadSpriteCallback callback, object cbObj)
        {
            if (string.IsNullOrEmpty(spriteName))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("spriteName is null");
                return 0;
            }

            if (callback == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Cannot get sprite without callback");
                return 0;
            }
            // Atlases live at "UI/Atlas/{atlasName}" as .png; for example, atlasName "Common" is
            // hashed as UI/Atlas/Common with suffix .png.
            string location = string.Format("UI/Atlas/{0}", atlasName);
            uint hash = GetLocationHash(ref location, ".png");
            Sprite spr = null;
            MAtlas atlas = MSingleton<MAtlasMgr>.singleton.GetAtlas(hash);
            if(atlas != null)
            {
                spr = atlas.GetSprite(spriteName);
                if (spr)
                {
                    // Only a found sprite retains the atlas; a null result takes no reference.
                    MSingleton<MAtlasMgr>.singleton.RetainAtlas(hash);
                    callback(spr, cbObj);
                }
                else
                {
                    callback(null, cbObj);
                }
            }
            else
            {
                // One atlas task per hash collects every pending sprite request for that atlas.
                var task = MSingleton<MAtlasMgr>.singleton.GetOrCreateAtlasTask(hash);
                AtlasCbInfo info = MActionObjectPool<AtlasCbInfo>.Get();
                info.Init(spriteName, cbObj, callback);
                uint ret = task.AddCbInfo(info);
                // Dictionary.Add throws if the returned id is already registered, so task ids must
                // be unique across pending atlas requests.
                _atlasTaskRefDict.Add(ret, task);

                // A TexTaskCbId of 0 means the texture load has not been requested yet, so later
                // sprite requests on the same atlas task reuse the first load.
                if(task.TexTaskCbId == 0)
                {
                    task.TexTaskCbId = getOrCreateAsyncTask(typeof(Texture2D), hash, location, ".png", task.OnTexCallBack, cbObj, false, true);
                }

                return ret;
            }
 
            return 0;
        }

        public void ReleaseSprite(Sprite sprite)
        {
            MSingleton<MAtlasMgr>.singleton.ReleaseSprite(sprite);
        }

        /// <summary>
        /// 获取动画曲线节点数据资源
        /// </summary>
        /// <param name="location">资源路径</param>
        /// <returns></returns>
        public MCurveData GetCurve(string location)
        {
            return GetSharedAssetFromPool<MCurveData>(location, ".asset");
        }

        /// <summary>
        /// 释放动画曲线节点数据资源
        /// </summary>
        /// <param name="data">曲线节点数据指针</param>
        public void ReleaseCurve(MCurveData data)
        {
            
        }

        /// <summary>
        /// With usePool, the source is given a MResCloneChecker before cloning so the clone comes
        /// from a marked object, and the checker on the result is then disabled.
        /// </summary>
        public GameObject CloneObj(GameObject go, bool usePool = true)
        {
            if (!go)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Invalid GameObject on clone");
                return null;
            }
            if (usePool)
            {
                var check = go.GetComponent<MResCloneChecker>();
                if (!check)
                {
                    check = go.AddComponent<MResCloneChecker>();
                }
            }
            Object obj = MSingleton<MResGoPool>.singleton.CreateObj(go, usePool);
            var ret = obj as GameObject;
            if (usePool)
            {
                var check = ret.GetComponent<MResCloneChecker>();
                if (check && check.enabled)
                {
                    check.enabled = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Strips the clone checker from the source first, then drops its pooled instances.
        /// </summary>
        public void ClearObjPool(GameObject go)
        {
            if (!go)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Invalid GameObject on ClearObjPool");
                return;
            }
            var check = go.GetComponent<MResCloneChecker>();
            if (check)
            {
                check.enabled = false;
                MonoBehaviour.Destroy(check);
            }
            MSingleton<MResGoPool>.singleton.ClearObjPool(go);
        }

        /// <summary>
        /// Does nothing unless the prefab's asset is already in the asset pool.
        /// </summary>
        public void ClearObjPool(string location)
        {
            uint hash = GetLocationHash(ref location, ".prefab");
            Object asset = MSingleton<MResAssetPool>.singleton.GetAssetInPool(hash);
            if (asset)
            {
                MSingleton<MResGoPool>.singleton.ClearObjPool(asset);
            }
        }

        /// <summary>
        /// Locations claimed by MIBELIX.CardBookResources17 are built by that helper; others get a
        /// pooled instance of the shared prefab, or null with a logged error.
        /// </summary>
        public GameObject CreateObjFromPool(string location)
        {
            if (MIBELIX.CardBookResources17.IsAsset(location)) return MIBELIX.CardBookResources17.CreateObject(location, true);
            return createAssetFromPool<GameObject>(location, ".prefab");
        }

        /// <summary>
        /// Returns 0 when the MIBELIX helper takes the request, when there is no callback, or when
        /// the prefab is already pooled. In that last case the callback has already run with the
        /// new object and task id 0; otherwise the id of a queued instantiation is returned.
        /// </summary>
        public uint CreateObjAsync(string location, LoadCallBack callback, object cbObj = null, bool usePool = true)
        {
            if (MIBELIX.CardBookResources17.TryCreateObject(location, callback, cbObj, usePool)) return 0;
            MIBELIX.GuchengCandidate20261014.PrepareContentPrefab(location);
            if (callback == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Cannot create GameObject without callback");
                return 0;
            }
            uint hash = GetLocationHash(ref location, ".prefab");
            Object asset = MSingleton<MResAssetPool>.singleton.GetAssetInPool(hash);
            if (asset)
            {
                Object ret = MSingleton<MResGoPool>.singleton.CreateObj(asset, usePool);
                callback(ret, cbObj, 0);
                return 0;
            }

            return getOrCreateAsyncTask(typeof(GameObject), hash, location, ".prefab", callback, cbObj, true, usePool);
        }

        /// <summary>
        /// Warms the object pool by creating count instances and returning each one to the pool at
        /// once. A count of 0 or less creates nothing, and the shared prefab is retained by the
        /// pool lookup.
        /// </summary>
        public void PreInstObjsInPool(string location, int count)
        {
            var go = GetSharedAssetFromPool<GameObject>(location, ".prefab");
            if (!go)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find GameObject in pool, location={0}{1}", location, ".prefab");
                return;
            }

            for (int i = 0; i < count; ++i)
            {
                Object ins = MSingleton<MResGoPool>.singleton.CreateObj(go, false);
                MSingleton<MResGoPool>.singleton.DestroyObj(ins, true);
            }
        }

        /// <summary>
        /// Returns 0 when the prefab asset is not loaded, as well as when no unused instances
        /// exist.
        /// </summary>
        public int GetUnusedObjCountInPool(string location)
        {
            uint hash = GetLocationHash(ref location, ".prefab");
            UnityEngine.Object asset = MSingleton<MResAssetPool>.singleton.GetAssetInPool(hash);
            if (asset)
            {
                return MSingleton<MResGoPool>.singleton.GetUnusedObjCountInPool(asset);
            }
            return 0;
        }

        public int GetUnusedObjCountInPoolByAsset(UnityEngine.Object asset)
        {
            if (asset)
                return MSingleton<MResGoPool>.singleton.GetUnusedObjCountInPool(asset);
            return 0;
        }

        /// <summary>
        /// Asks the bundle of an already loaded asset to unload; if nothing is loaded for the hash,
        /// nothing happens.
        /// </summary>
        public void RequestUnloadBundle(string location, string suffix)
        {
            if (MonoSingleton<ABManager>.Instance)
            {
                uint hash = GetLocationHash(ref location, suffix);
                var abInfo = MonoSingleton<ABManager>.Instance.GetLoadedABInfo(hash);
                if (abInfo != null)
                {
                    abInfo.RequestUnloadBundle();
                }
            }
        }

        /// <summary>
        /// Finds the bundle through the asset pool's hash for the object, so it only acts on assets
        /// the pool knows.
        /// </summary>
        public void RequestUnloadBundle(UnityEngine.Object obj)
        {
            if (MonoSingleton<ABManager>.Instance)
            {
                if (MSingleton<MResAssetPool>.singleton.TryGetHash(obj, out uint hash))
                {
                    var abInfo = MSingleton<MResAssetPool>.singleton.GetABInfo(hash);
                    if (abInfo != null)
                    {
                        abInfo.RequestUnloadBundle();
                    }
                }
            }
        }

        public void DestroyObj(GameObject obj, bool returnPool = true)
        {
            MSingleton<MResGoPool>.singleton.DestroyObj(obj, returnPool);
        }

        public Material CreateMatFromPool(string location)
        {
            return createAssetFromPool<Material>(location, ".mat");
        }

        public Material CreateMat(string folder, string name)
        {
            return CreateMatFromPool(folder + "/" + name);
        }

        public void DestroyMat(Material mat, bool returnPool = true)
        {
            MSingleton<MResGoPool>.singleton.DestroyObj(mat, returnPool);
        }

        /// <summary>
        /// Loads synchronously. Locations claimed by the MIBELIX helpers go to them first. A pool
        /// hit adds a reference that should be balanced by ReleaseSharedAsset. On a miss, PC uses
        /// Resources.Load and other platforms use MResMgr.AdbLoad.
        /// </summary>
        public Object GetSharedAssetFromPool(System.Type type, string location, string suffix)
        {
            if (MIBELIX.CardBookResources17.IsAsset(location)) return MIBELIX.CardBookResources17.GetAsset(type, location, suffix);
            MIBELIX.CardBookResources17.Prepare(location);
            if (MIBELIX.GuchengCandidate20261014.IsAsset(location)) return MIBELIX.GuchengCandidate20261014.GetAsset(type, location, suffix);
            uint hash = GetLocationHash(ref location, suffix);

            Object ret = MSingleton<MResAssetPool>.singleton.GetAssetInPool(hash);
            if (ret)
            {
                MSingleton<MResAssetPool>.singleton.AssetRefRetain(hash);
                return ret;
            }

            if (MSingleton<MGameContext>.singleton.IsPC)
            {
                ret = Resources.Load(location, type);
                return ret;
            }

            else
            {
                ret = MSingleton<MResMgr>.singleton.AdbLoad(type, location, suffix);
                return ret;
            }
        }

        public T GetSharedAssetFromPool<T>(string location, string suffix) where T : UnityEngine.Object
        {
            return GetSharedAssetFromPool(typeof(T), location, suffix) as T;
        }

        private LoadCallBack _preloadSharedObjsCallBack;
        /// <summary>
        /// Counts the request before starting it, so a load that completes synchronously from the
        /// pool immediately raises CompleteNum too. For example, two preloads with one pooled asset
        /// give Total 2, Complete 1 and Progress 0.5.
        /// </summary>
        public uint PreloadSharedObjs<T>(string location, string suffix, PreloadCallBackData precbData) where T : UnityEngine.Object
        {
            if (precbData.progress != null)
            {
                precbData.progress.TotalNum++;
            }
            return GetSharedAssetAsync<T>(location, suffix, _preloadSharedObjsCallBack, precbData);
        }

        /// <summary>
        /// Runs for each finished preload: it counts the completion, then forwards the object and
        /// task id to the caller's action; a null callback object is ignored.
        /// </summary>
        private void preloadSharedObjsCallBack(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            PreloadCallBackData pcbd = (PreloadCallBackData)cbObj;
            if (pcbd != null)
            {
                if (pcbd.progress != null)
                {
                    pcbd.progress.CompleteNum++;
                }
            }
            else
            {
                return;
            }
            pcbd.action?.Invoke(obj, taskId);
        }

        /// <summary>
        /// Outside publish builds, or without ABManager, nothing is loaded and the callback is not
        /// invoked unless a MIBELIX helper handles the location. When the streamed bundle info is
        /// cached, the callback gets a null object right away.
        /// </summary>
        public void LoadStreamedAsset(string location, LoadCallBack callback, object cbObj)
        {
            if (MIBELIX.GuchengCandidate20261014.TryStreamed(location, callback, cbObj)) return;
            if (MonoSingleton<ABManager>.Instance != null && MSingleton<MGameContext>.singleton.IsPublish)
            {  
                uint hash = GetLocationHash(ref location, ".unity");
                if (MSingleton<MResAssetPool>.singleton.IsStreamedAbInfoCached(hash))
                {
                    callback?.Invoke(null, cbObj, 0);
                    return;
                }
                // Scene bundles are queued with a null type; GetSharedAssetAsync also allows a
                // null type only for the ".unity" suffix.
                getOrCreateAsyncTask(null, hash, location, ".unity", callback, cbObj, false, true);
            }
        }

        public void ReleaseStreamedAsset()
        {
            MSingleton<MResAssetPool>.singleton.ReleaseStreamedAbInfo();
        }

        /// <summary>
        /// Returns 0 on errors, when a MIBELIX helper takes the request, or when the asset is
        /// already pooled. In that last case the reference is retained and the callback has already
        /// run with task id 0.
        /// </summary>
        public uint GetSharedAssetAsync(System.Type type, string location, string suffix, LoadCallBack callback, object cbObj)
        {
            if (MIBELIX.CardBookResources17.TryAsync(type, location, suffix, callback, cbObj)) return 0;
            MIBELIX.CardBookResources17.Prepare(location);
            if (MIBELIX.GuchengCandidate20261014.TryAsync(type, location, suffix, callback, cbObj)) return 0;
            if (callback == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Cannot get shared without callback");
                return 0;
            }

            if (type == null && suffix != ".unity")
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("load unknown type, location={0}, suffix={1}", location, suffix);
                return 0;
            }

            uint hash = GetLocationHash(ref location, suffix);
            UnityEngine.Object ret = MSingleton<MResAssetPool>.singleton.GetAssetInPool(hash);

            if (ret)
            {
                MSingleton<MResAssetPool>.singleton.AssetRefRetain(hash);
                callback(ret, cbObj, 0);
                return 0;
            }

            return getOrCreateAsyncTask(type, hash, location, suffix, callback, cbObj, false, true);
        }

        public uint GetSharedAssetAsync<T>(string location, string suffix, LoadCallBack callback, object cbObj = null) where T : UnityEngine.Object
        {
            return GetSharedAssetAsync(typeof(T), location, suffix, callback, cbObj);
        }

        public void ReleaseSharedAsset<T>(T obj) where T : UnityEngine.Object { ReleaseSharedAsset((UnityEngine.Object)obj); }

        /// <summary>
        /// Pool-tracked assets lose one reference. Any other asset goes to Resources.UnloadAsset,
        /// which in publish builds is logged as a likely double release.
        /// </summary>
        public void ReleaseSharedAsset(UnityEngine.Object obj)
        {
            if (!obj) return;
            if (MSingleton<MResAssetPool>.singleton.TryGetHash(obj, out uint hash))
            {
                MSingleton<MResAssetPool>.singleton.AssetRefRelease(hash);
            }
            else
            {
                if (MonoSingleton<ABManager>.Instance != null && MSingleton<MGameContext>.singleton.IsPublish)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Resources.UnloadAsset(obj), maybe duplicate release, name={0}", obj.name);
                }
                Resources.UnloadAsset(obj);
            }
        }

        /// <summary>
        /// Loads the shared asset, then returns a pooled instance of it rather than the shared
        /// asset itself.
        /// </summary>
        private T createAssetFromPool<T>(string location, string suffix) where T : UnityEngine.Object
        {
            T asset = GetSharedAssetFromPool<T>(location, suffix);
            if (asset)
            {
                UnityEngine.Object ret = MSingleton<MResGoPool>.singleton.CreateObj(asset, true);
                return ret as T;
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find asset in pool, location={0}{1}", location, suffix);
                return null;
            }
        }

        /// <summary>
        /// Reuses the existing task for the hash if there is one. Prepare runs only when the task
        /// is EFree, so a load in progress is not restarted by a new request. A nonzero callback id
        /// is recorded for cancellation and marks the loader as loading.
        /// </summary>
        private uint getOrCreateAsyncTask(System.Type type, uint hash, string location, string suffix, LoadCallBack callback, object cbObj, bool isCreateObj, bool usePool)
        {
            var loadTask = _loadTastList.GetByKey(hash);
            if (loadTask == null)
            {
                loadTask = MActionObjectPool<MResLoadTask>.Get();
                _loadTastList.AddTail(hash, loadTask);
            }

            if(loadTask.LoadState == ELoadState.EFree)
            {
                loadTask.Prepare(type, hash, location, suffix);
            }

            LoadCbInfo cbInfo = MActionObjectPool<LoadCbInfo>.Get();
            cbInfo.Init(callback, cbObj, isCreateObj, usePool);
            uint ret = loadTask.AddLoadCallBack(cbInfo);
            if (ret != 0)
            {
                // Add throws on a duplicate id, so every id returned by AddLoadCallBack must be
                // new.
                _taskRefDict.Add(ret, loadTask);
                _isLoadingRes = true;
            }

            return ret;
        }

        /// <summary>
        /// Bundle info is only loaded in publish builds with an ABManager; otherwise the call just
        /// logs an error and the callback is not invoked.
        /// </summary>
        public void LoadABInfoAsync(uint abName, LoadABCompleteHandler callback)
        {
            if (MonoSingleton<ABManager>.Instance != null && MSingleton<MGameContext>.singleton.IsPublish)
            {
                MonoSingleton<ABManager>.Instance.Load(abName, callback);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("cannot load abinfo");
            }

        }
        #endregion
    }
}
