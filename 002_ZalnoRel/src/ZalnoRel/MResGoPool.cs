/*
 * Pools GameObjects in two independent ways, both parented under one far-away root. Adapters hand
 * out bare GameObjects built with a create callback and take them back up to a per-adapter
 * capacity, and DestroyGo routes an object to its adapter through an instance-ID map. For
 * instances of assets, CreateObj and DestroyObj track which asset each instance came from and keep
 * idle instances per asset. The first instance of an asset retains it in MResAssetPool and the
 * last one destroyed releases it. Two LRU lists, driven by RetireObjs, trim oversized idle lists
 * and clear assets whose instances are all idle. Holding an asset doubles its idle limit and keeps
 * it out of whole-pool retirement.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 资源池
    /// 引用计数为0时，GameObject会保存在这里，等待retire
    /// </summary>
    public class MResGoPool : MSingleton<MResGoPool>
    {
        /// <summary>
        /// One registered factory. It owns its idle GameObjects and registers every object it
        /// creates in the outer reverse map.
        /// </summary>
        private class MResGoPoolAdapter
        {
            public int ID { get; private set; }
            public int Capacity { get; private set; }
            public System.Action<GameObject> OnCreate { get; private set; }
            public System.Action<GameObject> OnRelease { get; private set; }

            private MHashList<GameObject> _goPool = new MHashList<GameObject>();

            public MResGoPoolAdapter(int id, System.Action<GameObject> onCreate, System.Action<GameObject> onRelease,
                int capacity)
            {
                ID = id;
                OnCreate = onCreate;
                OnRelease = onRelease;
                Capacity = capacity;
            }

            /// <summary>
            /// A reused object skips OnCreate and keeps the reverse-map entry from when it was
            /// built. Only new objects run OnCreate, are kept across scene loads and are
            /// registered.
            /// </summary>
            public GameObject Create()
            {
                GameObject createGo = null;
                if (_goPool.Count > 0)
                {
                    // 池子中有闲置GameObject
                    var head = _goPool.Begin();
                    createGo = head.data;
                    _goPool.Delete(head);
                    return createGo;
                }
                else
                {
                    createGo = new GameObject();
                    GameObject.DontDestroyOnLoad(createGo);
                    OnCreate?.Invoke(createGo);
                    MResGoPool.singleton._adapterReverseDict.Add(createGo.GetInstanceID(), ID);
                    return createGo;
                }
            }

            public void Release(GameObject go)
            {
                // Releasing an object that is already idle is logged and ignored, so the list
                // never holds it twice.
                if (_goPool.Get(go) != null)
                {
                    MDebug.singleton.AddErrorLogF("duplicate destroy go, name={0}", go.name);
                    return;
                }

                // A Capacity of 0 means unlimited. Example: with Capacity 4 and 4 idle objects, a
                // fifth release unregisters and destroys the object instead of keeping it.
                if (Capacity > 0 && _goPool.Count >= Capacity)
                {
                    // 池子中GameObject已到上限
                    MResGoPool.singleton._adapterReverseDict.Remove(go.GetInstanceID());
                    GameObject.Destroy(go);
                    return;
                }

                // OnRelease runs only for objects kept in the pool. Objects destroyed above skip
                // it.
                OnRelease?.Invoke(go);
                // 收到池中
                go.transform.SetParent(MResGoPool.singleton._poolRootTrans);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.transform.localRotation = Quaternion.identity;
                _goPool.AddTail(go);
            }

            /// <summary>
            /// Only idle objects are destroyed. Objects still handed out stay registered until
            /// clearAllAdapter wipes the whole reverse map, and after that DestroyGo on them falls
            /// through to DestroyObj.
            /// </summary>
            public void Clear()
            {
                while (_goPool.Count > 0)
                {
                    var head = _goPool.Begin();
                    var go = head.data;
                    _goPool.Delete(head);
                    MResGoPool.singleton._adapterReverseDict.Remove(go.GetInstanceID());
                    GameObject.Destroy(go);
                }
            }
        }

        /// <summary>
        /// Parent for every pooled object. Init and ClearAll create it at MResLoader.FAR_FAR_AWAY,
        /// so children placed at zero local position end up there.
        /// </summary>
        private Transform _poolRootTrans;

        /// <summary>
        /// IDs are pre-incremented, so the first adapter gets 1 and 0 is never issued.
        /// </summary>
        private int _adapterUniqID = 0;
        private Dictionary<int, MResGoPoolAdapter> _adapterDict = new Dictionary<int, MResGoPoolAdapter>();
        /// <summary>
        /// Maps a GameObject instance ID to the ID of the adapter that created it.
        /// </summary>
        private Dictionary<int, int> _adapterReverseDict = new Dictionary<int, int>();
        /// <summary>
        /// 一个GameObject对应的AssetID，表示这个GameObject是由哪个资源实例化出来的
        /// </summary>
        private Dictionary<int, int> _reverseObjDict = new Dictionary<int, int>();
        /// <summary>
        /// 一个资源实例化出多少个GameObject
        /// </summary>
        private Dictionary<int, HashSet<int>> _instObjIdDict = new Dictionary<int, HashSet<int>>();

        /// <summary>
        /// 各个资源实例化出来的多余的GameObject的缓存池
        /// </summary>
        private Dictionary<int, MHashList<Object>> _unusedObjDict = new Dictionary<int, MHashList<Object>>();

        /// <summary>
        /// 被hold住的资源，用于管理没有被lua层管理的资源
        /// </summary>
        private HashSet<int> _holdObjectSet = new HashSet<int>();

        /// <summary>
        /// Idle instances each asset may keep before it is queued for trimming. A negative value is
        /// logged and stored as 0.
        /// </summary>
        public int ObjPoolCacheSize
        {
            get { return _objPoolCacheSize; }
            set
            {
                if (value < 0)
                {
                    MDebug.singleton.AddErrorLogF("ObjPoolCacheSize < 0 on set, value={0}", value);
                    _objPoolCacheSize = 0;
                }
                else
                    _objPoolCacheSize = value;
            }
        }

        private int _objPoolCacheSize = 0;
        /// <summary>
        /// Holds assets whose instances are all idle. Retiring one calls onRetireObjPool, which
        /// clears that asset's pool entirely.
        /// </summary>
        private MLruList<int> _objPoolLru = new MLruList<int>();
        /// <summary>
        /// Holds assets whose idle list is longer than their cache size. Retiring one calls
        /// onRetireOversize, which trims the list back to that size.
        /// </summary>
        private MLruList<int> _oversizedLru = new MLruList<int>();

        /// <summary>
        /// Setup runs only while no root exists, so a repeated Init neither builds a second root
        /// nor re-inits the LRUs. It also sets the cache size to 32, replacing any earlier value.
        /// </summary>
        public override bool Init()
        {
            if (!_poolRootTrans)
            {
                createPoolRoot();
                _objPoolCacheSize = 32;
                _objPoolLru.Init(_objPoolCacheSize, 0, 30, onRetireObjPool, false);
                _oversizedLru.Init(0, 0, 2, onRetireOversize, false);
            }

            return base.Init();
        }

        private void createPoolRoot()
        {
            var rootGo = new GameObject("ResPool");
            Object.DontDestroyOnLoad(rootGo);
            _poolRootTrans = rootGo.transform;
            _poolRootTrans.position = MResLoader.FAR_FAR_AWAY;
        }

        /// <summary>
        /// ClearAll has already destroyed the old root and built a new one. That new root is
        /// destroyed here, and the LRUs are shut down.
        /// </summary>
        public override void Uninit()
        {
            ClearAll();
            if (_poolRootTrans)
            {
                GameObject.Destroy(_poolRootTrans.gameObject);
                _poolRootTrans = null;
                _objPoolLru.Uninit();
                _oversizedLru.Uninit();
                _objPoolCacheSize = 0;
            }

            base.Uninit();
        }

        /// <summary>
        /// 注册一个adapter
        /// </summary>
        /// <param name="onCreate">创建时的回调</param>
        /// <param name="onRelease">销毁时的回调</param>
        /// <param name="capacity">缓存池的容量，0表示不限</param>
        /// <returns></returns>
        public int Register(System.Action<GameObject> onCreate, System.Action<GameObject> onRelease, int capacity = 0)
        {
            // IDs only grow and are never reused within one run, even after ClearAdapter.
            MResGoPoolAdapter adapter = new MResGoPoolAdapter(++_adapterUniqID, onCreate, onRelease, capacity);
            _adapterDict.Add(adapter.ID, adapter);
            return adapter.ID;
        }

        public GameObject CreateGo(int adapterId)
        {
            MResGoPoolAdapter adapter = null;
            if (_adapterDict.TryGetValue(adapterId, out adapter))
            {
                return adapter.Create();
            }

            MDebug.singleton.AddErrorLogF("Cannot find adapter, id={0}", adapterId);
            return null;
        }

        /// <summary>
        /// Objects an adapter created go back to that adapter. Any other object is destroyed
        /// through DestroyObj without returning to a pool.
        /// </summary>
        public void DestroyGo(GameObject go)
        {
            var goInstId = go.GetInstanceID();
            int adapterId = 0;
            if (_adapterReverseDict.TryGetValue(goInstId, out adapterId))
            {
                var adapter = _adapterDict[adapterId];
                adapter.Release(go);
            }
            else
                DestroyObj(go, false);
        }

        public void ClearAdapter(int adapterId)
        {
            MResGoPoolAdapter adapter = null;
            if (_adapterDict.TryGetValue(adapterId, out adapter))
            {
                adapter.Clear();
            }
        }

        private void clearAllAdapter()
        {
            foreach (var iter in _adapterDict)
            {
                var adapter = iter.Value;
                adapter.Clear();
            }

            _adapterReverseDict.Clear();
        }

        public bool IsInObjPool(Transform t)
        {
            return t.root == _poolRootTrans;
        }

        /// <summary>
        /// An instance is keyed by the source asset's instance ID. The first instance of an asset
        /// opens its instance set and retains the asset in MResAssetPool. The retain has an effect
        /// only if the asset was pooled there.
        /// </summary>
        public Object CreateObj(Object obj, bool usePool)
        {
            int parentInstId = obj.GetInstanceID();
            HashSet<int> instIdSet = null;
            if (!_instObjIdDict.TryGetValue(parentInstId, out instIdSet))
            {
                instIdSet = MHashPool<int>.Get();
                _instObjIdDict.Add(parentInstId, instIdSet);
                MResAssetPool.singleton.AssetRefRetainByInstID(parentInstId);
            }

            // With usePool false, a new copy is instantiated even when idle ones exist. A reused
            // idle object is already in the reverse map and the instance set, so it is not
            // registered again.
            var result = usePool ? getObjectInPool(parentInstId) : null;
            if (!result)
            {
                result = Object.Instantiate(obj);
                // Unity appends "(Clone)" to instantiated names, so the asset's name is copied
                // back.
                result.name = obj.name;
                Object.DontDestroyOnLoad(result);
                _reverseObjDict.Add(result.GetInstanceID(), parentInstId);
                instIdSet.Add(result.GetInstanceID());
            }

            return result;
        }

        /// <summary>
        /// With returnPool set, an object this pool tracks goes to the idle list. Otherwise it is
        /// destroyed and untracked. When the asset's last instance goes and the asset is not held,
        /// the set is recycled and the asset reference released. A held asset keeps its empty set
        /// until UnholdGoPool.
        /// </summary>
        public void DestroyObj(Object obj, bool returnPool)
        {
            if (!obj)
            {
                MDebug.singleton.AddWarningLog("GameObject is already Destroyed");
                return;
            }

            int goInstId = obj.GetInstanceID();
            int parentInstId = 0;
            bool found = _reverseObjDict.TryGetValue(goInstId, out parentInstId);
            if (returnPool && found)
            {
                addObjectToPool(parentInstId, obj);
            }
            else
            {
                _reverseObjDict.Remove(goInstId);
                Object.Destroy(obj);
                HashSet<int> instIdSet = null;
                if (found && _instObjIdDict.TryGetValue(parentInstId, out instIdSet))
                {
                    instIdSet.Remove(goInstId);
                    if (instIdSet.Count <= 0 && !_holdObjectSet.Contains(parentInstId))
                    {
                        MHashPool<int>.Release(instIdSet);
                        _instObjIdDict.Remove(parentInstId);
                        MResAssetPool.singleton.AssetRefReleaseByInstID(parentInstId);
                    }
                }
            }
        }

        public int GetUnusedObjCountInPool(Object asset)
        {
            if (asset)
            {
                MHashList<Object> unusedList = null;
                if (_unusedObjDict.TryGetValue(asset.GetInstanceID(), out unusedList))
                {
                    return unusedList.Count;
                }
            }

            return 0;
        }

        /// <summary>
        /// Add returns false for an asset that is already held, so the LRU is touched only on the
        /// first hold. Removing the asset from _objPoolLru keeps retirement from clearing a held
        /// asset's pool.
        /// </summary>
        public void HoldGoPool(GameObject parentGo)
        {
            if (!parentGo) return;

            int parentInstId = parentGo.GetInstanceID();
            // 保护该资源，保护之后，该资源上的缓存池相当于翻倍
            if (_holdObjectSet.Add(parentInstId))
            {
                _objPoolLru.Delete(parentInstId);
            }
        }

        public void UnholdGoPool(GameObject parentGo)
        {
            if (!parentGo) return;

            int parentInstId = parentGo.GetInstanceID();
            // 不再保护该资源，如果它下面没有激活状态的GameObject了，就释放掉所有该资源
            // 这里用了与RefRelease相同的逻辑
            HashSet<int> instIdSet = null;
            MHashList<Object> unusedList = null;
            // Remove returns false for an asset that was not held, and then nothing else happens.
            if (_holdObjectSet.Remove(parentInstId)
                && _instObjIdDict.TryGetValue(parentInstId, out instIdSet))
            {
                // The release happens only if the asset has an instance set at unhold time; an
                // empty set and its asset reference are released even without an idle list.
                if (instIdSet.Count <= 0)
                {
                    MHashPool<int>.Release(instIdSet);
                    _instObjIdDict.Remove(parentInstId);
                    MResAssetPool.singleton.AssetRefReleaseByInstID(parentInstId);
                }
                // 如果所有实例都在缓存池中，则将它放到LRU中
                else if (_unusedObjDict.TryGetValue(parentInstId, out unusedList)
                    && instIdSet.Count <= unusedList.Count)
                {
                    _objPoolLru.Add(parentInstId);
                }
            }
        }

        /// <summary>
        /// The callbacks given in Init do the actual clearing for any entries these lists decide to
        /// retire.
        /// </summary>
        public void RetireObjs()
        {
            _objPoolLru.TryToRetire();
            _oversizedLru.TryToRetire();
        }

        public void ClearObjPool(Object obj)
        {
            int parentInstId = obj.GetInstanceID();
            clearObjPool(parentInstId);
        }

        private void onRetireObjPool(int parentInstId)
        {
            clearObjPool(parentInstId);
        }

        /// <summary>
        /// Idle objects are taken from the tail until the count equals the cache size. Example:
        /// with cache 32 and 35 idle, three are destroyed. With cache 0, every idle object is
        /// destroyed, and the last DestroyObj can release the asset reference.
        /// </summary>
        private void onRetireOversize(int parentInstId)
        {
            MHashList<Object> unusedList = null;
            if (_unusedObjDict.TryGetValue(parentInstId, out unusedList))
            {
                int poolSize = getObjPoolCachedSize(parentInstId);
                while (unusedList.Count > poolSize)
                {
                    var iter = unusedList.Tail();
                    var obj = iter.data;
                    unusedList.Delete(iter);
                    if (!obj)
                        MDebug.singleton.AddWarningLog("find invalid obj in pool");
                    else
                        DestroyObj(obj, false);
                }
            }
        }

        /// <summary>
        /// Puts a tracked instance back in its asset's idle list, then updates both LRU lists from
        /// the new counts.
        /// </summary>
        private void addObjectToPool(int parentInstId, Object obj)
        {
            MHashList<Object> unusedList = null;
            if (!_unusedObjDict.TryGetValue(parentInstId, out unusedList))
            {
                unusedList = MActionObjectPool<MHashList<Object>>.Get();
                _unusedObjDict.Add(parentInstId, unusedList);
            }

            var go = obj as GameObject;
            if (go)
            {
                // Passing false keeps the object's local transform values, so it lands under the
                // far-away root without keeping its old world position.
                go.transform.SetParent(_poolRootTrans, false);
                go.transform.localPosition = Vector3.zero;
            }

            // 有可能poolObj的InstID已经被移除了
            // 最理想的情况是，添加到资源池中时，就清除了对应的之前保存的instID，否则就会发生覆盖现象
            HashSet<int> instIdSet = null;
            if (!_instObjIdDict.TryGetValue(parentInstId, out instIdSet))
            {
                instIdSet = MHashPool<int>.Get();
                _instObjIdDict.Add(parentInstId, instIdSet);
                MDebug.singleton.AddErrorLogF("### imposible here, need check reason!!!");
            }

            // The ID is re-added before the duplicate check. HashSet.Add ignores an ID that is
            // already present, so a duplicate return changes nothing here.
            instIdSet.Add(obj.GetInstanceID());

            if (unusedList.Get(obj) != null)
            {
                MDebug.singleton.AddErrorLogF("duplicate destroy obj, name={0}", obj.name);
                return;
            }

            unusedList.Add(obj);
            int poolSize = getObjPoolCachedSize(parentInstId);
            // Example: with cache size 32, the 33rd idle object queues the asset for trimming.
            if (unusedList.Count > poolSize)
            {
                _oversizedLru.Add(parentInstId);
            }

            // hold住的资源不需要add到lru中管理，会在unhold的时候决定是否需要add
            // 如果所有的instId对应的obj都在unused状态下，也不需要add到lru中
            if (!_holdObjectSet.Contains(parentInstId) && instIdSet.Count <= unusedList.Count)
            {
                _objPoolLru.Add(parentInstId);
            }
        }

        /// <summary>
        /// Idle objects are popped from the front. Destroyed entries are dropped until a live one
        /// is found, and the result may be a destroyed reference, which CreateObj then replaces by
        /// instantiating.
        /// </summary>
        private Object getObjectInPool(int parentInstId)
        {
            Object obj = null;
            MHashList<Object> unusedList = null;
            if (_unusedObjDict.TryGetValue(parentInstId, out unusedList))
            {
                while (unusedList.Count > 0)
                {
                    var iter = unusedList.Begin();
                    obj = iter.data;
                    unusedList.Delete(iter);
                    if (!obj)
                        MDebug.singleton.AddWarningLog("find invalid obj in pool");
                    else
                        break;
                }

                // Once the list is back within the cache size, the asset no longer needs trimming,
                // so it leaves _oversizedLru.
                int cacheSize = getObjPoolCachedSize(parentInstId);
                if (unusedList.Count <= cacheSize)
                    _oversizedLru.Delete(parentInstId);

                if (unusedList.Count <= 0)
                {
                    MActionObjectPool<MHashList<Object>>.Release(unusedList);
                    _unusedObjDict.Remove(parentInstId);
                }

                // Handing out an instance means not all instances are idle any more, so the asset
                // leaves whole-pool retirement.
                if (obj)
                    _objPoolLru.Delete(parentInstId);
            }

            return obj;
        }

        /// <summary>
        /// Example: with a cache size of 32, a held asset may keep 64 idle objects.
        /// </summary>
        private int getObjPoolCachedSize(int parentInstId)
        {
            // 如果Hold住了此资源，双倍容量
            return _holdObjectSet.Contains(parentInstId)
                ? _objPoolCacheSize * 2
                : _objPoolCacheSize;
        }

        /// <summary>
        /// The asset reference is released exactly once. Either the last DestroyObj above empties
        /// the set and releases it there, so the second block finds nothing, or instances are still
        /// live or the asset is held, and the second block untracks them and releases it. Live
        /// instances destroyed afterwards are no longer found, so they are just destroyed.
        /// </summary>
        private void clearObjPool(int parentInstId)
        {
            MHashList<Object> unusedList = null;
            if (_unusedObjDict.TryGetValue(parentInstId, out unusedList))
            {
                while (unusedList.Count > 0)
                {
                    var iter = unusedList.Begin();
                    var obj = iter.data;
                    unusedList.Delete(iter);
                    DestroyObj(obj, false);
                }

                MActionObjectPool<MHashList<Object>>.Release(unusedList);
                _unusedObjDict.Remove(parentInstId);
            }

            HashSet<int> instIdSet = null;
            if (_instObjIdDict.TryGetValue(parentInstId, out instIdSet))
            {
                foreach (var instId in instIdSet)
                {
                    _reverseObjDict.Remove(instId);
                }

                MHashPool<int>.Release(instIdSet);
                _instObjIdDict.Remove(parentInstId);
                MResAssetPool.singleton.AssetRefReleaseByInstID(parentInstId);
            }
        }

        private void clearAllObjPools()
        {
            // Clearing holds first lets DestroyObj recycle a set and release its asset as soon as
            // the last idle object goes. The second loop then releases only assets that still have
            // live instances.
            _holdObjectSet.Clear();
            foreach (var iter in _unusedObjDict)
            {
                var unusedList = iter.Value;
                while (unusedList.Count > 0)
                {
                    var it = unusedList.Begin();
                    var obj = it.data;
                    unusedList.Delete(it);
                    DestroyObj(obj, false);
                }

                MActionObjectPool<MHashList<Object>>.Release(unusedList);
            }

            _unusedObjDict.Clear();

            // DestroyObj above has already removed emptied entries. Iterating here is fine because
            // nothing inside this loop changes the dictionary.
            foreach (var iter in _instObjIdDict)
            {
                MHashPool<int>.Release(iter.Value);
                MResAssetPool.singleton.AssetRefReleaseByInstID(iter.Key);
            }

            _instObjIdDict.Clear();

            _oversizedLru.Clear();
            _objPoolLru.Clear();
            _reverseObjDict.Clear();
        }

        public void ClearAll()
        {
            // Adapters are cleared first, so their idle objects are destroyed before the instance
            // pools and the root are torn down.
            clearAllAdapter();
            clearAllObjPools();
            if (_poolRootTrans)
            {
                // Destroying the root also destroys every pooled object under it. A new root is
                // built at once so later returns to the pool still have a parent.
                GameObject.Destroy(_poolRootTrans.gameObject);
                createPoolRoot();
            }
        }
    }
}
