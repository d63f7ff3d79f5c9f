/*
 * Runs asynchronous asset loads and sprite-atlas loads, with callback ids drawn from
 * MResLoader.singleton.CreateTaskCbID. A MResLoadTask is prepared, then advanced one stage per
 * Update call: through an asset bundle and then its asset in publish builds with an ABManager,
 * through Resources.LoadAsync on PC, or through a synchronous AdbLoad otherwise. On completion it
 * pools the asset and runs the queued LoadCbInfo callbacks. An MAtlasTask is fed by a texture-load
 * callback, gathers the sprites, registers an MAtlas with MAtlasMgr and answers each queued
 * AtlasCbInfo with its named sprite. An MAtlas gains a reference for each sprite handed out; at
 * zero its hash joins MAtlasMgr's LRU unload list, whose retire callback drops the asset
 * reference.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;


namespace ZalnoRel
{
	/// <summary>
	/// One caller's request on a MResLoadTask: the callback, its user object, whether to
	/// instantiate the asset, and whether that instance goes through the GameObject pool. TaskID
	/// stays 0 unless CreateTaskID runs, which happens only when the request is queued on an
	/// unfinished task.
	/// </summary>
	public class LoadCbInfo : IActionObjectPool
	{
		public uint TaskID { get; private set; }
		public bool UsePool { get; private set; }
		public object CbObj { get; private set; }
		public bool IsCreateObj { get; private set; }

		public bool IsCanceled { get; private set; }
		public MoonCommonLib.LoadCallBack LoadCb { get; private set; }

		/// <summary>
		/// Set by MResLoadTask.CancelLoadCallback once the task has completed; callCbInfo then
		/// skips the callback but still returns this record to the pool.
		/// </summary>
		public void MarkCanceled()
		{
			IsCanceled = true;
		}

		public void Destory()
		{
		}

		public void Get()
		{
		}

		public void CreateTaskID()
		{
			TaskID = MResLoader.singleton.CreateTaskCbID;
		}

		/// <summary>
		/// Leaves TaskID and IsCanceled untouched, so it relies on Release having zeroed them
		/// before reuse.
		/// </summary>
		public void Init(MoonCommonLib.LoadCallBack cb, object cbObj, bool isCreate, bool usePool)
		{
			LoadCb = cb;
			CbObj = cbObj;
			IsCreateObj = isCreate;
			UsePool = usePool;
		}

		public void Release()
		{
			TaskID = 0;
			UsePool = false;
			LoadCb = null;
			CbObj = null;
			IsCreateObj = false;
			IsCanceled = false;
		}

	}


	/// <summary>
	/// Each Update advances _loadState by at most one stage; ELoadingAB and ELoadingAsset are left
	/// only through the completion callbacks or loadComplete.
	/// </summary>
	public class MResLoadTask : IActionObjectPool
	{
		private ELoadState _loadState = ELoadState.EFree;
		private uint _hash = 0;
		private string _location = string.Empty;
		private string _ext = string.Empty;
		private Type _loadType = null;
		private Object _asset = null;
		private ABInfo _abInfo = null;
		private LoadABCompleteHandler _loadABCallback = null;
		private LoadAssetCompleteHandler _loadAssetCallback = null;
		private ResourceRequest _resReq = null;
		private Action<AsyncOperation> _loadResCallback;
		/// <summary>
		/// Pending callbacks keyed by their callback id; null until Get and again after Release.
		/// </summary>
		private Dictionary<uint, LoadCbInfo> _loadCbDict = null;


		/// <summary>
		/// The three completion delegates are built once per instance and survive pooling, so every
		/// load run by this instance hands out the same delegate objects.
		/// </summary>
		public MResLoadTask()
		{
			_loadABCallback = new LoadABCompleteHandler(loadABCallback);
			_loadAssetCallback = new LoadAssetCompleteHandler(loadAssetCallback);
			_loadResCallback = new Action<AsyncOperation>(loadResCallback);
		}

		/// <summary>
		/// Must run before AddLoadCallBack or CancelLoadCallback, which both use the dictionary
		/// without a null check.
		/// </summary>
		public void Get()
		{
			_loadCbDict = MDictionaryPool<uint, LoadCbInfo>.Get();
		}

		public void Destory()
		{
		}

		/// <summary>
		/// Callbacks still waiting are dropped without being invoked: their ids leave MResLoader's
		/// async-task references and the records go back to the pool.
		/// </summary>
		public void Release()
		{
			_loadState = ELoadState.EFree;
			_hash = 0;
			_location = string.Empty;
			_ext = string.Empty;
			_loadType = null;
			_asset = null;
			_abInfo = null;
			_resReq = null;

			if (_loadCbDict != null)
			{
				foreach (var item in _loadCbDict)
				{
					MResLoader.singleton.RemoveAsyncTaskRef(item.Key);
					MActionObjectPool<LoadCbInfo>.Release(item.Value);
				}

				MDictionaryPool<uint, LoadCbInfo>.Release(_loadCbDict);
				_loadCbDict = null;
			}
		}

		public uint Hash
		{
			get { return _hash; }
		}

		public ELoadState LoadState
		{
			get { return _loadState; }
		}

		public string Location
		{
			get { return _location; }
		}


		/// <summary>
		/// Only sets EPrepare; loading actually starts on the next Update.
		/// </summary>
		public void Prepare(Type type, uint hash, string location, string ext)
		{
			_hash = hash;
			_location = location;
			_ext = ext;
			_loadType = type;
			_loadState = ELoadState.EPrepare;
		}

		/// <summary>
		/// On a completed task the callback runs synchronously here, after the asset is re-added to
		/// MResAssetPool, and 0 is returned; otherwise the record is queued and its new id returned
		/// for CancelLoadCallback. Example: a caller arriving after completion already has its
		/// object before this returns, and gets 0.
		/// </summary>
		public uint AddLoadCallBack(LoadCbInfo loadCb)
		{
			if (_loadState == ELoadState.ECompleted)
			{
				if (_asset)
				{
					MResAssetPool.singleton.AddAssetToPool(Hash, _asset, _abInfo);
				}

				callCbInfo(loadCb);
				return 0;
			}


			loadCb.CreateTaskID();
			_loadCbDict.Add(loadCb.TaskID, loadCb);
			return loadCb.TaskID;
		}

		/// <summary>
		/// Unknown ids are ignored. ECompleted is set at the start of loadComplete, while the
		/// dictionary may be under enumeration (a callback canceling another), so the record is
		/// only flagged; removing it then would break that foreach.
		/// </summary>
		public void CancelLoadCallback(uint taskCbId)
		{
			LoadCbInfo cbInfo;
			if (_loadCbDict.TryGetValue(taskCbId, out cbInfo))
			{
				if (_loadState == ELoadState.ECompleted)
				{
					cbInfo.MarkCanceled();
				}
				else
				{
					MActionObjectPool<LoadCbInfo>.Release(cbInfo);
					_loadCbDict.Remove(taskCbId);
				}
			}
		}

		/// <summary>
		/// A null asset leaves _asset unset, so loadComplete logs the failure and callers receive
		/// null.
		/// </summary>
		private void loadResCallback(AsyncOperation req)
		{
			if (_resReq.asset)
			{
				_asset = _resReq.asset;
			}

			loadComplete();
		}

		private void loadABCallback(ABInfo abInfo)
		{
			_abInfo = abInfo;
			if (_abInfo == null)
			{
				// 失败了回调不能不调用，而且麻烦释放lua中的引用
				MDebug.singleton.AddErrorLogF("load resource async error with AB, location={0}{1}, hash={2}", Location, _ext,
					Hash);
			}

			// A missing bundle or a streamed-scene bundle has no asset to fetch, so the task
			// completes now; otherwise EPreloadAsset makes the next Update start the asset load.
			if (_abInfo == null || _abInfo.IsStreamedScene)

			{
				loadComplete();
			}
			else
			{
				_loadState = ELoadState.EPreloadAsset;
			}
		}

		private void loadAssetCallback(Object asset)
		{
			_asset = asset;
			loadComplete();
		}

		/// <summary>
		/// Sets ECompleted first, so AddLoadCallBack and CancelLoadCallback calls made from inside
		/// the callbacks already see the finished state. Without an asset, a streamed-scene bundle
		/// is cached in MResAssetPool rather than reported as an error.
		/// </summary>
		private void loadComplete()
		{
			_loadState = ELoadState.ECompleted;
			if (!_asset)
			{
				if (_abInfo != null)
				{
					if (_abInfo.IsStreamedScene)
					{
						MResAssetPool.singleton.CacheStreamedAbInfo(_abInfo);
					}
					else
					{
						MDebug.singleton.AddErrorLogF("load resource async error, location={0}{1}", Location, _ext);
					}
				}
				else
				{
					MDebug.singleton.AddErrorLogF("异步加载资源失败, 路径名：{0}{1} @策划，@美术", Location, _ext);
				}
			}

			var cbInfoCount = _loadCbDict.Count;
			if (cbInfoCount > 0)
			{
				// The asset enters MResAssetPool only when someone is waiting; each waiting id is
				// removed from MResLoader's references before its callback runs.
				if (_asset)
				{
					MResAssetPool.singleton.AddAssetToPool(Hash, _asset, _abInfo);
				}

				foreach (var item in _loadCbDict)
				{
					var cbInfo = item.Value;
					MResLoader.singleton.RemoveAsyncTaskRef(item.Key);
					callCbInfo(cbInfo);
				}

				// Clear is needed because callCbInfo has already returned every record to the
				// pool.
				_loadCbDict.Clear();
			}
		}

		/// <summary>
		/// Two delivery modes: IsCreateObj instantiates the asset through MResGoPool and passes the
		/// instance; otherwise the asset itself is passed, with one added MResAssetPool reference
		/// that the receiver owns. If the callback throws, that instance is destroyed or that
		/// reference released. A canceled record or a null callback gets nothing invoked.
		/// </summary>
		private void callCbInfo(LoadCbInfo loadInfo)
		{
			if (!loadInfo.IsCanceled && loadInfo.LoadCb != null)
			{
				if (loadInfo.IsCreateObj)
				{
					Object retGo = null;
					if (_asset)
					{
						retGo = MResGoPool.singleton.CreateObj(_asset, loadInfo.UsePool);
					}

					try
					{
						loadInfo.LoadCb.Invoke(retGo, loadInfo.CbObj, loadInfo.TaskID);
					}
					catch (Exception e)
					{
						if (retGo)
							//这里需要这么做，不然会导致内存泄露
							MResGoPool.singleton.DestroyObj(retGo, loadInfo.UsePool);
						MDebug.singleton.AddErrorLog(e.Message, "  reslocation=", Location, "\n", e.StackTrace);
					}
				}
				else
				{
					try
					{
						if (_asset)
							MResAssetPool.singleton.AssetRefRetain(Hash);
						loadInfo.LoadCb.Invoke(_asset, loadInfo.CbObj, loadInfo.TaskID);
					}
					catch (Exception e)
					{
						if (_asset)
							MResAssetPool.singleton.AssetRefRelease(Hash);
						MDebug.singleton.AddErrorLog(e.Message, "  reslocation=", Location, "\n", e.StackTrace);
					}
				}
			}

			// Runs on every path, so a LoadCbInfo must not be used after it has been handed to the
			// task.
			MActionObjectPool<LoadCbInfo>.Release(loadInfo);
		}

		/// <summary>
		/// Returns true only once the task is complete or its state is unknown; every other state
		/// returns false.
		/// </summary>
		public bool Update()
		{
			switch (LoadState)
			{
				case ELoadState.EFree:
				case ELoadState.ELoadingAB:
				case ELoadState.ELoadingAsset:
					return false;

				case ELoadState.EPrepare:
				{
					_loadState = ELoadState.ELoadingAB;
					// Bundles are used only in publish builds with an ABManager; PC loads through
					// Resources.LoadAsync, other cases load synchronously.
					if (ABManager.Instance != null && MGameContext.singleton.IsPublish)
					{
						MResLoader.singleton.LoadABInfoAsync(Hash, _loadABCallback);
					}
					else
					{
						if (MGameContext.singleton.IsPC)
						{
							_resReq = Resources.LoadAsync(_location, _loadType);
							_resReq.completed += _loadResCallback;
						}
						else
						{
							// AdbLoad finishes within this call, so the task is already ECompleted
							// when this case returns false, and the following Update returns true.
							_asset = MResMgr.singleton.AdbLoad(_loadType, _location, _ext);
							loadComplete();
						}
					}
				}
					return false;

				case ELoadState.EPreloadAsset:
				{
					_loadState = ELoadState.ELoadingAsset;
					// _abInfo is non-null here, because EPreloadAsset is set only in
					// loadABCallback's branch for a non-null, non-scene bundle.
					_abInfo.LoadAssetAsync(_loadAssetCallback);
				}
					return false;

				case ELoadState.ECompleted:
					return true;

			}

			MDebug.singleton.AddErrorLogF("Unknown LoadState, value={0}", LoadState);
			return true;
		}
	}



	/// <summary>
	/// One sprite request waiting on an MAtlasTask; canceling only flags it, and the task later
	/// releases it without calling SpriteCb.
	/// </summary>
	public class AtlasCbInfo : IActionObjectPool
	{
		public bool IsCanceled { get; private set; }
		public string SpriteName { get; private set; }
		public object CbObj { get; private set; }
		public LoadSpriteCallback SpriteCb { get; private set; }


        public void Destory()
		{
		}

		public void Get()
		{
		}

		public void Init(string spriteName, object cbObj, LoadSpriteCallback spriteCb)
		{
			SpriteName = spriteName;
			CbObj = cbObj;
			SpriteCb = spriteCb;
			IsCanceled = false;
		}

		public void MarkCancel()
		{
			IsCanceled = true;
		}

		public void Release()
		{
			IsCanceled = false;
			SpriteName = null;
			CbObj = null;
			SpriteCb = null;
		}

	}

	/// <summary>
	/// load atlas task
	/// </summary>
	public class MAtlasTask : IActionObjectPool
	{
        /// <summary>
        /// Callback id of the texture load feeding this task; non-zero while that load is
        /// outstanding, and Release asks MResLoader to cancel it.
        /// </summary>
        public uint TexTaskCbId = 0;
        uint _hash = 0;
		bool _isLoading = false;
		Texture2D _atlasTex = null;
		Sprite[] _sprites = null;
		Dictionary<uint, AtlasCbInfo> _cbDict = null;

		LoadCallBack _onTexCallBack = null;
		LoadSpritesCompleteHandler _onSpritesCallBack = null;

		public MAtlasTask()
		{
			_onTexCallBack = new LoadCallBack(onTexCallBack);
			_onSpritesCallBack = new LoadSpritesCompleteHandler(onSpritesCallback);
		}

		/// <summary>
		/// _isLoading becomes true here and is cleared only by Release.
		/// </summary>
		public void SetTaskHash(uint hash)
		{
			_hash = hash;
			_isLoading = true;
		}
		public void Destory()
		{
		}

		public void Get()
		{
			_cbDict = MDictionaryPool<uint, AtlasCbInfo>.Get();
		}

		/// <summary>
		/// Cancels a still-pending texture load before resetting; waiting sprite requests are
		/// dropped without being called.
		/// </summary>
		public void Release()
		{
			if (TexTaskCbId > 0)
			{
				MResLoader.singleton.CancelAsyncTask(TexTaskCbId);
				TexTaskCbId = 0;
			}

			_hash = 0;
			_atlasTex = null;
			_sprites = null;
			_isLoading = false;
			if (_cbDict != null)
			{
				foreach (var item in _cbDict)
				{
					MActionObjectPool<AtlasCbInfo>.Release(item.Value);
					MResLoader.singleton.RemoveAsyncAtlasTaskRef(item.Key);
				}

				MDictionaryPool<uint, AtlasCbInfo>.Release(_cbDict);
				_cbDict = null;
			}
		}

		public uint Hash
		{
			get { return _hash; }
		}

		public bool IsLoading
		{
			get { return _isLoading; }
		}

		public LoadCallBack OnTexCallBack
		{
			get { return _onTexCallBack; }
		}
		
		/// <summary>
		/// A null texture completes as a failure. In publish builds the sprites come asynchronously
		/// from the bundle already loaded for _hash; otherwise they are loaded synchronously by the
		/// texture's name.
		/// </summary>
		void onTexCallBack(Object obj, object cbOjb, uint taskId)
		{
			TexTaskCbId = 0;
			_atlasTex = obj as Texture2D;
			if (!_atlasTex)
			{
				loadComplete();
			}
			else if (ABManager.Instance != null && MGameContext.singleton.IsPublish)
			{
				var abInfo = ABManager.Instance.GetLoadedABInfo(_hash);
				if (abInfo != null)
				{
					abInfo.LoadSpritesAsync(_onSpritesCallBack);
				}
				else
				{
					MDebug.singleton.AddErrorLogF("abInfo is null on onMatCallBack, hash={0}", _hash);
					loadComplete();
				}
			}
			else
			{
				_sprites = MResMgr.singleton.AdbLoadAllSprites(_atlasTex.name);
				loadComplete();
			}
		}

		void onSpritesCallback(Sprite[] sprites)
		{
			_sprites = sprites;
			loadComplete();
		}

		/// <summary>
		/// Ids come from the same MResLoader counter as load tasks; the record is only queued and
		/// is answered in loadComplete.
		/// </summary>
		public uint AddCbInfo(AtlasCbInfo cbInfo)
		{
			uint taskCbId = MResLoader.singleton.CreateTaskCbID;
			_cbDict.Add(taskCbId, cbInfo);

			return taskCbId;
		}

		/// <summary>
		/// Only flags the record; loadComplete or Release later returns it to the pool without
		/// calling SpriteCb.
		/// </summary>
		public void CancelLoadCallback(uint taskCbId)
		{
			AtlasCbInfo cbInfo;
			if (_cbDict.TryGetValue(taskCbId, out cbInfo))
			{
				cbInfo.MarkCancel();
			}
		}

		/// <summary>
		/// Success needs the texture and a non-empty sprite array. If the atlas already exists, the
		/// asset reference held for this load's texture is released and the existing atlas serves
		/// the callbacks. Each sprite actually delivered retains the atlas once; an unknown sprite
		/// name yields a null callback and no retain.
		/// </summary>
		void loadComplete()
		{
			if (_atlasTex != null && _sprites != null && _sprites.Length != 0)
			{
				MAtlas atlas = null;
				if (!MAtlasMgr.singleton.HasAtlas(_hash))
				{
					atlas = MAtlasMgr.singleton.AddAtlas(_hash, _atlasTex, _sprites);
				}
				else
				{
					MDebug.singleton.AddErrorLogF("Duplicate load atlas, name={0}", _atlasTex.name);
					MResAssetPool.singleton.AssetRefRelease(_hash);
					atlas = MAtlasMgr.singleton.GetAtlas(_hash);
				}

				if (_cbDict.Count > 0)
				{
					foreach (var item in _cbDict)
					{
						var cbInfo = item.Value;
						if (cbInfo.IsCanceled)
						{
							MActionObjectPool<AtlasCbInfo>.Release(cbInfo);
							continue;
						}

						var sprite = atlas.GetSprite(cbInfo.SpriteName);
						try
						{
							if (cbInfo.SpriteCb != null)
							{
								if (sprite)
								{
									MAtlasMgr.singleton.RetainAtlas(_hash);
									cbInfo.SpriteCb(sprite, cbInfo.CbObj);
								}
								else
								{
									cbInfo.SpriteCb(null, cbInfo.CbObj);
								}
							}
						}
						catch (Exception e)
						{
							// The callback threw after a sprite was handed out, so the retain is
							// undone.
							if (sprite)
							{
								MAtlasMgr.singleton.ReleaseAtlas(_hash);
							}

							MDebug.singleton.AddErrorLog(e.Message, "\n", e.StackTrace);
						}
						finally
						{
							MActionObjectPool<AtlasCbInfo>.Release(cbInfo);
							MResLoader.singleton.RemoveAsyncAtlasTaskRef(item.Key);
						}
					}

					_cbDict.Clear();
				}

				// With no retains, refCount is 0 and the atlas is queued for unloading; a later
				// RetainRef takes it back off the queue.
				atlas.TryToUnload();
			}
			else
			{
				foreach (var item in _cbDict)
				{
					var cbInfo = item.Value;
					if (cbInfo.IsCanceled)
					{
						MActionObjectPool<AtlasCbInfo>.Release(cbInfo);
						continue;
					}

					try
					{
						if (cbInfo.SpriteCb != null)
							cbInfo.SpriteCb(null, cbInfo.CbObj);
					}
					catch (Exception e)
					{
						MDebug.singleton.AddErrorLog(e.Message, "\n", e.StackTrace);
					}
					finally
					{
						MActionObjectPool<AtlasCbInfo>.Release(cbInfo);
						MResLoader.singleton.RemoveAsyncAtlasTaskRef(item.Key);
					}
				}

				_cbDict.Clear();

				// The texture arrived but no sprite array did, so no atlas will own the texture's
				// asset reference and it is released here.
				if (_atlasTex && _sprites == null)
					MResAssetPool.singleton.AssetRefRelease(_hash);
			}

			// Releases this task into the pool, resetting every field, so this must stay the last
			// step.
			MAtlasMgr.singleton.ReleaseAtlasTask(Hash);
		}
	}

	/// <summary>
	/// one atlas sprites
	/// </summary>
	public class MAtlas : IActionObjectPool
	{
		/// <summary>
		/// Outstanding sprite hand-outs and explicit retains; at or below zero the atlas is queued
		/// in MAtlasMgr's unload list.
		/// </summary>
		private int _refCount;

		private string _atlasName = string.Empty;
		private uint _hash;
		private Sprite[] _spriteArr;
		private Texture2D _atlasTex;
		/// <summary>
		/// Sprite name to index in _spriteArr, rebuilt by SetAtlas.
		/// </summary>
		private Dictionary<string, int> _spriteDict = new Dictionary<string, int>();

		public uint Hash
		{
			get { return _hash; }
		}

		public string Name
		{
			get { return _atlasName; }
		}

		public Texture2D AtlasTex
		{
			get { return _atlasTex; }
		}

		public bool Removable
		{
			get { return _refCount <= 0; }
		}

        public Sprite[] AllSprites
        {
            get { return _spriteArr; }
        }

        public void Get()
		{

		}

		public void Destory()
		{

		}

		public void Release()
		{
			_refCount = 0;
			_hash = 0;
			_atlasTex = null;
			_spriteArr = null;
			_atlasName = string.Empty;
			_spriteDict.Clear();
		}

		/// <summary>
		/// An empty name is logged and returns null; an unknown name returns null silently.
		/// </summary>
		public Sprite GetSprite(string spriteName)
		{
			Sprite sprite = null;
			if (string.IsNullOrEmpty(spriteName))
			{
				MDebug.singleton.AddErrorLogF("spriteName is null");
				return null;
			}

			int idx;
			if (_spriteDict.TryGetValue(spriteName, out idx))
			{
				if (_spriteArr != null && idx >= 0 && idx < _spriteArr.Length)
				{
					return _spriteArr[idx];
				}
			}

			return sprite;
		}

		/// <summary>
		/// let this atlas to hold atlas and sprites, and cache
		/// </summary>
		/// <param name="hash"></param>
		/// <param name="tex"></param>
		/// <param name="sprites"></param>
		public void SetAtlas(uint hash, Texture2D tex, Sprite[] sprites)
		{
			_hash = hash;
			_atlasTex = tex;
			_atlasName = tex.name;
			_spriteArr = sprites;
			_spriteDict.Clear();
			// Sprite names must be unique, since Dictionary.Add throws on a repeated key.
			for (int i = 0; i < sprites.Length; i++)
			{
				_spriteDict.Add(sprites[i].name, i);
			}
		}

		/// <summary>
		/// The step from 0 to 1 takes the atlas off the unload list, so it is not retired while in
		/// use.
		/// </summary>
		public void RetainRef()
		{
			if (_refCount == 0)
			{
				MAtlasMgr.singleton.RemoveUnloadAtlas(Hash);
			}
			++_refCount;
		}

		/// <summary>
		/// Example: at refCount 1, one release gives 0 and queues unloading; a second gives -1,
		/// queues again, is logged if the manager is initialized, and is clamped back to 0.
		/// </summary>
		public void ReleaseRef()
		{
			--_refCount;
			TryToUnload();
			// 初始化失败则不做此检查
			if (_refCount < 0 && MAtlasMgr.singleton.IsInited)
			{
				MDebug.singleton.AddErrorLogF("Release atlas with refCount < 0, atlasName={0}, refCount={1}, lua={2}", _atlasName, _refCount,
					MLuaClientHelper.GetLuaStackTrace());
				_refCount = 0;
			}
		}

		/// <summary>
		/// Only queues the hash; the atlas is freed later, when MAtlasMgr's LRU list retires it.
		/// </summary>
		public void TryToUnload()
		{
            if (_refCount <= 0)
            {
				MAtlasMgr.singleton.AddUnloadAtlas(Hash);
			}
		}
	}

	/// <summary>
	/// Owns loaded atlases by hash, one MAtlasTask per hash being loaded, a map from sprite
	/// instance to atlas, and the LRU list of atlases that hold no references.
	/// </summary>
	public class MAtlasMgr : MSingleton<MAtlasMgr>
	{
		private Dictionary<uint, MAtlas> _atlasPoolDict = new Dictionary<uint, MAtlas>();
		/// <summary>
		/// Sprite instance id to atlas hash, so ReleaseSprite can find the atlas from just a
		/// Sprite.
		/// </summary>
		private Dictionary<int, uint> _reverseDict = new Dictionary<int, uint>();
		private Dictionary<uint, MAtlasTask> _atlasTaskDict = new Dictionary<uint, MAtlasTask>();
		private MLruList<uint> _unloadAtlasIds = new MLruList<uint>();

		public override bool Init()
		{
			// onRetireAtlas is the retire callback that actually frees an atlas.
			_unloadAtlasIds.Init(0, 0, 5, new Action<uint>(onRetireAtlas), false);
			return base.Init();
		}

		/// <summary>
		/// Releasing tasks to the pool also asks MResLoader to cancel their pending texture loads.
		/// </summary>
		public override void Uninit()
		{
			base.Uninit();
			ClearTasks();
			_atlasPoolDict.Clear();
			_reverseDict.Clear();
		}

		public bool HasAtlas(uint hash)
		{
			return _atlasPoolDict.ContainsKey(hash);
		}

		public void ClearTasks()
		{
			foreach (var item in _atlasTaskDict)
			{
				MActionObjectPool<MAtlasTask>.Release(item.Value);
			}

			_atlasTaskDict.Clear();
		}

		/// <summary>
		/// Dictionary.Add throws on an existing hash, so callers check HasAtlas first, as
		/// MAtlasTask.loadComplete does. The reverse map uses the indexer, so an already mapped
		/// sprite id is overwritten.
		/// </summary>
		public MAtlas AddAtlas(uint hash, Texture2D tex, Sprite[] sprites)
		{
			MAtlas newAtlas = MActionObjectPool<MAtlas>.Get();
			newAtlas.SetAtlas(hash, tex, sprites);
			_atlasPoolDict.Add(hash, newAtlas);

			for (int i = 0; i < sprites.Length; i++)
			{
				var sprite = sprites[i];
				_reverseDict[sprite.GetInstanceID()] = hash;
			}

			return newAtlas;
		}

		public MAtlas GetAtlas(uint hash)
		{
			MAtlas atlas;
			if (_atlasPoolDict.TryGetValue(hash, out atlas))
				return atlas;
			return null;
		}

		public Sprite GetSprite(uint hash, string spriteName)
		{
			Sprite sprite = null;
			if (string.IsNullOrEmpty(spriteName))
			{
				MDebug.singleton.AddErrorLogF("spriteName is null");
				return null;
			}

			MAtlas atlas;
			if (_atlasPoolDict.TryGetValue(hash, out atlas))
			{
				sprite = atlas.GetSprite(spriteName);
			}

			return sprite;
		}

		public void RetainAtlas(uint hash)
		{
			MAtlas atlas;
			if (_atlasPoolDict.TryGetValue(hash, out atlas))
			{
				atlas.RetainRef();
			}
		}

		public void ReleaseAtlas(uint hash)
		{
			MAtlas atlas;
			if (_atlasPoolDict.TryGetValue(hash, out atlas))
			{
				atlas.ReleaseRef();
			}
		}

		public void ReleaseSprite(Sprite sprite)
		{
			// 关闭时也还在lua里访问Sprite，会导致这些打印
			if (!IsInited || sprite == null)
				return;
			// Releases one reference on the atlas owning this sprite; a sprite missing from the
			// reverse map is logged and changes nothing.
			int instId = sprite.GetInstanceID();
			uint hash = 0;
            if (IsInited && !_reverseDict.TryGetValue(instId, out hash))
				MDebug.singleton.AddErrorLogF("cannot find hash of sprite, name={0}", sprite.name);
			else
				ReleaseAtlas(hash);
		}

		/// <summary>
		/// Requests for a hash that is already loading share the existing task; a new task is
		/// marked loading by SetTaskHash.
		/// </summary>
		public MAtlasTask GetOrCreateAtlasTask(uint hash)
		{
			MAtlasTask atlasTask = null;
			if (!_atlasTaskDict.TryGetValue(hash, out atlasTask))
			{
				atlasTask = MActionObjectPool<MAtlasTask>.Get();
				atlasTask.SetTaskHash(hash);
				_atlasTaskDict.Add(hash, atlasTask);
			}

			return atlasTask;
		}

		/// <summary>
		/// Unknown hashes are ignored.
		/// </summary>
		public void ReleaseAtlasTask(uint hash)
		{
			MAtlasTask atlasTask;
			if (_atlasTaskDict.TryGetValue(hash, out atlasTask))
			{
				MActionObjectPool<MAtlasTask>.Release(atlasTask);
				_atlasTaskDict.Remove(hash);
			}
		}

		public void AddUnloadAtlas(uint hash)
		{
			_unloadAtlasIds.Add(hash);
		}

		public void RemoveUnloadAtlas(uint hash)
		{
			_unloadAtlasIds.Delete(hash);
		}

		/// <summary>
		/// Lets the LRU list retire entries; onRetireAtlas runs for each retired hash.
		/// </summary>
		public void RetireObjs()
		{
			_unloadAtlasIds.TryToRetire();
		}

		/// <summary>
		/// Unmaps every sprite, releases the texture's asset reference and returns the MAtlas to
		/// the pool; a hash without an atlas is ignored.
		/// </summary>
		private void onRetireAtlas(uint hash)
		{
			MAtlas atlas;
			if (_atlasPoolDict.TryGetValue(hash, out atlas))
			{
				for (int i = 0; i < atlas.AllSprites.Length; ++i)
				{
					var spt = atlas.AllSprites[i];
					_reverseDict.Remove(spt.GetInstanceID());
				}
				MResAssetPool.singleton.AssetRefRelease(hash);
				MActionObjectPool<MAtlas>.Release(atlas);
				_atlasPoolDict.Remove(hash);
			}
		}
	}
}
