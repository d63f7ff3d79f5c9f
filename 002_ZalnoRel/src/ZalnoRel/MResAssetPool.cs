/*
 * Keeps loaded assets by a uint hash, together with the bundle each came from and a reference
 * count per hash. AddAssetToPool stores an asset, retains its bundle once and maps the asset's
 * Unity instance ID back to the hash, so callers holding only an object can retain or release it.
 * A count that drops to zero puts the hash on a pending list, and RemoveUnrefAssets later drops
 * those assets and releases their bundles. Streamed bundles are retained in a separate set by
 * bundle name and are all released together.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
	/// <summary>
	/// 资源池
	/// AddAssetToPool时会将资源放到池中，
	/// AssetRefRelease时，ref引用计数-1，等到需要的时候再RemoveUnrefAssets清除
	/// </summary>
	public class MResAssetPool : MSingleton<MResAssetPool>
	{
		/// <summary>
		/// Bundle names that CacheStreamedAbInfo has retained. ReleaseStreamedAbInfo looks the
		/// bundles up again by these names to release them.
		/// </summary>
		private HashSet<uint> _streamedAbCache = new HashSet<uint>();
		/// <summary>
		/// Keyed by asset hash. Each entry holds one Retain, which RemoveAssetFromPool or ClearAll
		/// gives back.
		/// </summary>
		private Dictionary<uint, ABInfo> _bundlePoolDict = new Dictionary<uint, ABInfo>();
		private Dictionary<uint, Object> _assetPoolDict = new Dictionary<uint, Object>();
		/// <summary>
		/// 每一个AssetUnityInstID对应的真实引用计数
		/// </summary>
		private Dictionary<uint, int> _assetRefDict = new Dictionary<uint, int>();
		/// <summary>
		/// unity obj的GetInstanceID返回的是int，所以这里也得用int
		/// Editor下，Add一个Object到dict中，如果Object为Clone创建出来的时候，再取一次instID就可能不一样了
		/// </summary>
		private Dictionary<int, uint> _reserseAssetDict = new Dictionary<int, uint>();
		/// <summary>
		/// 引用计数降为0的资源列表，等待清空
		/// </summary>
		private MHashList<uint> _unrefAssets = new MHashList<uint>();

		public override void Uninit()
		{
			ClearAll();
			base.Uninit();
		}

		public void ClearAll()
		{
			_assetPoolDict.Clear();
			_assetRefDict.Clear();
			_reserseAssetDict.Clear();
			foreach (var iter in _bundlePoolDict)
			{
				iter.Value.Release();
			}

			_bundlePoolDict.Clear();
		}

		public bool TryGetHash(Object obj, out uint hash)
		{
			return TryGetHashByInstID(obj.GetInstanceID(), out hash);
		}

		public bool TryGetHashByInstID(int instID, out uint hash)
		{
			return _reserseAssetDict.TryGetValue(instID, out hash);
		}

		public ABInfo GetABInfo(uint hash)
		{
			ABInfo abInfo = null;
			_bundlePoolDict.TryGetValue(hash, out abInfo);
			return abInfo;
		}

		public Object GetAssetInPool(uint hash)
		{
			Object obj = null;
			_assetPoolDict.TryGetValue(hash, out obj);
			return obj;
		}

		// 加载完资源后就会加入池中

		public void AddAssetToPool(uint hash, Object asset, ABInfo abInfo = null)
		{
			// Unity's bool conversion rejects both null and destroyed objects, so neither type is
			// pooled.
			if (!asset)
			{
				return;
			}

			Object pooledAsset;
			// The first asset stored under a hash wins. A later call with the same hash is
			// ignored, and its abInfo is not retained.
			if (!_assetPoolDict.TryGetValue(hash, out pooledAsset))
			{
				pooledAsset = asset;
				_assetPoolDict.Add(hash, pooledAsset);
				if (abInfo != null && !_bundlePoolDict.ContainsKey(hash))
				{
					abInfo.Retain();
					_bundlePoolDict.Add(hash, abInfo);
				}

				// This reverse mapping is what the ByInstID methods and TryGetHash rely on.
				_reserseAssetDict[pooledAsset.GetInstanceID()] = hash;
			}
		}

		/// <summary>
		/// The reference count entry stays. RemoveUnrefAssets removes it separately after calling
		/// this.
		/// </summary>
		public void RemoveAssetFromPool(uint hash)
		{
			Object pooledAsset = null;
			ABInfo abInfo = null;
			if (_assetPoolDict.TryGetValue(hash, out pooledAsset))
			{
				if (_bundlePoolDict.TryGetValue(hash, out abInfo))
				{
					abInfo.Release();
					_bundlePoolDict.Remove(hash);
				}

				_assetPoolDict.Remove(hash);
				_reserseAssetDict.Remove(pooledAsset.GetInstanceID());
			}
		}

		/// <summary>
		/// An instance ID with no pooled asset is skipped silently. MResGoPool passes the IDs of
		/// every asset it instantiates, so objects that were never pooled here are tolerated.
		/// </summary>
		public void AssetRefRetainByInstID(int instID)
		{
			uint hash = 0;
			if (TryGetHashByInstID(instID, out hash))
			{
				AssetRefRetain(hash);
			}
		}

		/// <summary>
		/// 引用计数+1
		/// </summary>
		public void AssetRefRetain(uint hash)
		{
			if (_assetPoolDict.ContainsKey(hash))
			{
				var refCount = 0;
				if (_assetRefDict.TryGetValue(hash, out refCount))
				{
					++refCount;
					_assetRefDict[hash] = refCount;
				}
				else
				{
					_assetRefDict.Add(hash, 1);
				}

				// Retaining a hash that is waiting on the unref list takes it back off, so a later
				// RemoveUnrefAssets keeps it. Example: a count goes 1 to 0 (queued), then back to
				// 1 (removed).
				var node = _unrefAssets.Get(hash);
				if (node != null)
				{
					_unrefAssets.Delete(node);
				}
			}
			else
			{
				MDebug.singleton.AddErrorLogF("retain asset ref nonexist in pool, hash={0}", hash);
			}
		}

		public void AssetRefReleaseByInstID(int instID)
		{
			uint hash = 0;
			if (TryGetHashByInstID(instID, out hash))
			{
				AssetRefRelease(hash);
			}
		}

		/// <summary>
		/// 引用计数-1
		/// </summary>
		public void AssetRefRelease(uint hash)
		{
			var refCount = 0;
			if (_assetRefDict.TryGetValue(hash, out refCount))
			{
				--refCount;
				// An extra release is clamped. A count of 0 released again logs the error and
				// stays at 0, and the hash remains queued once.
				if (refCount < 0)
				{
					MDebug.singleton.AddErrorLogF(
						"Release asset with refCount < 0, hash={0}, refCount={1}, lua={2}", hash, refCount,
						MLuaClientHelper.GetLuaStackTrace());
					refCount = 0;
				}

				_assetRefDict[hash] = refCount;
				if (refCount <= 0)
				{
					var node = _unrefAssets.Get(hash);
					if (node == null)
					{
						_unrefAssets.AddTail(hash);
					}
				}
			}
			else
			{
				// A hash with no count entry was never retained, so its asset and bundle are
				// dropped from the pool at once instead of waiting for RemoveUnrefAssets.
				MDebug.singleton.AddErrorLogF("asset ref count error, hash={0}", hash);
				RemoveAssetFromPool(hash);
			}
		}

		public bool IsStreamedAbInfoCached(uint abName)
		{
			return _streamedAbCache.Contains(abName);
		}

		public void CacheStreamedAbInfo(ABInfo abInfo)
		{
			abInfo.Retain();
			_streamedAbCache.Add(abInfo.ABName);
		}

		/// <summary>
		/// Each name is resolved through ABManager at release time. A bundle that is no longer
		/// loaded there is skipped, but its name is still cleared.
		/// </summary>
		public void ReleaseStreamedAbInfo()
		{
			foreach (uint abName in _streamedAbCache)
			{
				ABInfo abInfo = MonoSingleton<ABManager>.Instance.GetLoadedABInfo(abName);
				if (abInfo != null)
					abInfo.Release();
			}

			_streamedAbCache.Clear();
		}

		/// <summary>
		/// 清除引用计数为0的资源
		/// 注意：这是真正的清除，调用它之前请确保所有谁都不持有这些资源
		/// </summary>
		public void RemoveUnrefAssets()
		{
			// The next node is saved first, so the current entry can be deleted while the list is
			// walked.
			var iter = _unrefAssets.SafetyBegin(out var next);
			while (iter != _unrefAssets.End())
			{
				uint hash = iter.data;
				RemoveAssetFromPool(hash);
				_assetRefDict.Remove(hash);
				// Each entry is taken off the unref list once its asset is gone.
				_unrefAssets.Delete(iter);
				iter = _unrefAssets.SafetyNext(ref next);
			}
		}
	}
}
