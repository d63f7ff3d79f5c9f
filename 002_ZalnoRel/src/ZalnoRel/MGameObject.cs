/*
 * Wraps a Unity GameObject that may still be loading asynchronously, so callers can set name, tag,
 * layer, parent, visibility and transform values before the object exists. Each setter stores its
 * value in a field and calls syncData. syncData applies the value at once when the object is
 * present, or otherwise records a pending bit in _loadFinishCbFlag. Load asks MResLoader for the
 * object, and its callback runs onLoadFinished and then InitGameObject, which adopts the object,
 * replays every pending bit through syncAllDatas and fires LoadGoCallback once. Reset, also
 * reached through the pool's Release, cancels loading, hands the object back to MResLoader and
 * restores every field to its default.
 */
using System;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MGameObject
        : IActionObjectPool
    {
        protected string _location = string.Empty;
        /// <summary>
        /// Set true by Load or SetGameObject and false by Reset. InitGameObject only adopts an
        /// object while it is true, and Load refuses a second call while it is true.
        /// </summary>
        protected bool _valid = false;
        protected bool _preUnloadAB = false;
        protected bool _usePool = false;
        /// <summary>
        /// Id of the pending MResLoader request, where zero means none; it is cleared when the load
        /// finishes or is cancelled.
        /// </summary>
        protected uint _loadingTaskId = 0U;
        /// <summary>
        /// Bit set of ESyncType values written while no object exists; syncAllDatas replays them in
        /// bit order and then clears it.
        /// </summary>
        protected int _loadFinishCbFlag = 0;
        /// <summary>
        /// Layers whose Renderer objects onSetLayer and onSetActive leave untouched; null means
        /// none are skipped.
        /// </summary>
        protected int[] _ignoreLayers = null;
        protected GameObject _unityObj = null;
        protected GameObject _parentObj = null;
        protected Transform _transCache = null;
        protected bool _active = true;
        /// <summary>
        /// A null _name, a null _tag and a _layer of -1 mean the value has not been set;
        /// InitGameObject then copies it from the loaded object.
        /// </summary>
        protected string _name = null;
        protected string _tag = null;
        protected int _layer = -1;
        /// <summary>
        /// Cached values that the getters return and that are written to the transform while no
        /// object is loaded.
        /// </summary>
        protected Vector3 _postion = MResLoader.FAR_FAR_AWAY;
        protected Vector3 _localPosition = Vector3.zero;
        protected Quaternion _rotation = Quaternion.identity;
        protected Quaternion _localRotation = Quaternion.identity;
        protected Vector3 _scale = Vector3.one;
        protected LoadCallBack _loadCallBack = null;
        /// <summary>
        /// Each synced property has one bit, and the bit order is also the replay order in
        /// syncAllDatas, so parent is applied before position, rotation and scale.
        /// </summary>
        private enum ESyncType
        {
            ESyncName = 1 << 0,
            ESyncParent = 1 << 1,
            ESyncTag = 1 << 2,
            ESyncLayer = 1 << 3,
            ESyncActive = 1 << 4,
            ESyncPosition = 1 << 5,
            ESyncLocalPosition = 1 << 6,
            ESyncRotation = 1 << 7,
            ESyncLocalRotation = 1 << 8,
            ESyncScale = 1 << 9
        }
        /// <summary>
        /// Must equal the number of ESyncType bits, which is ten (bits 0 through 9). syncAllDatas
        /// scans only this many bits, so a new member past bit 9 would never be replayed.
        /// </summary>
        const int SYNC_COUNT = 10;
        /// <summary>
        /// Invoked once with the loaded object after all pending values are applied, then cleared;
        /// Reset clears both callbacks.
        /// </summary>
        public System.Action<GameObject> LoadGoCallback = null;
        public System.Action<GameObject> ResetGoCallback = null;
        /// <summary>
        /// The delegate is created once here and reused for every CreateObjAsync request, so each
        /// load routes back into this instance's loadCallBack.
        /// </summary>
        public MGameObject()
        {
            _loadCallBack = new LoadCallBack(this.loadCallBack);
        }
        public bool IsValid
        {
            get
            {
                return _valid;
            }
        }
        public virtual bool IsLoaded
        {
            get
            {
                return _unityObj != null;
            }
        }
        public GameObject UObj
        {
            get
            {
                return _unityObj;
            }
        }
        public Transform Trans
        {
            get
            {
                return _transCache;
            }
        }
        public string Location
        {
            get
            {
                return _location;
            }
        }
        /// <summary>
        /// Derived from Rotation. The setter ignores near-zero vectors because LookRotation needs a
        /// direction, so assigning Vector3.zero leaves the rotation unchanged.
        /// </summary>
        public Vector3 Forward
        {
            get
            {
                return Rotation * Vector3.forward;
            }
            set
            {
                if (value.sqrMagnitude > float.Epsilon)
                {
                    Rotation = Quaternion.LookRotation(value);
                }
            }
        }
        /// <summary>
        /// Once loaded, this reports false if either the wrapper's own flag or Unity's hierarchy
        /// activity is false; before loading, only the stored flag counts.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (_unityObj)
                {
                    return _active && _unityObj.activeInHierarchy;
                }

                return _active;
            }
            set
            {
                SetActive(value);
            }
        }
        /// <summary>
        /// The base onSetActive toggles Renderer components rather than deactivating the
        /// GameObject, so active here means visible.
        /// </summary>
        public virtual void SetActive(bool isActive)
        {
            _active = isActive;
            syncData(ESyncType.ESyncActive);
        }
        /// <summary>
        /// The Name, Tag and Layer getters read the live object when loaded, otherwise the cached
        /// value, which may be null or -1 before a load.
        /// </summary>
        public string Name
        {
            get
            {
                return _unityObj ? _unityObj.name : _name;
            }
            set
            {
                _name = value;
                syncData(ESyncType.ESyncName);
            }
        }
        public string Tag
        {
            get
            {
                return _unityObj ? _unityObj.tag : _tag;
            }
            set
            {
                _tag = value;
                syncData(ESyncType.ESyncTag);
            }
        }
        public int Layer
        {
            get
            {
                return _unityObj ? _unityObj.layer : _layer;
            }
            set
            {
                _layer = value;
                syncData(ESyncType.ESyncLayer);
            }
        }
        /// <summary>
        /// If both Position and LocalPosition are set before loading, both are applied on load with
        /// position first, so the local value wins.
        /// </summary>
        public Vector3 Position
        {
            get
            {
                return _transCache ? _transCache.position : _postion;
            }
            set
            {
                _postion = value;
                syncData(ESyncType.ESyncPosition);
            }
        }
        public Vector3 LocalPosition
        {
            get
            {
                return _transCache ? _transCache.localPosition : _localPosition;
            }
            set
            {
                _localPosition = value;
                syncData(ESyncType.ESyncLocalPosition);
            }
        }

        public virtual Quaternion Rotation
        {
            get {
                return _transCache ? _transCache.rotation : _rotation;
            }
            set {
                _rotation = value;
                syncData(ESyncType.ESyncRotation);
            }
        }

        public virtual Quaternion LocalRotation
        {
            get
            {
                return _transCache ? _transCache.localRotation : _localRotation;
            }
            set
            {
                _localRotation = value;
                syncData(ESyncType.ESyncLocalRotation);
            }
        }
        public Vector3 Scale
        {
            get
            {
                return _transCache ? _transCache.localScale : _scale;
            }
            set
            {
                _scale = value;
                syncData(ESyncType.ESyncScale);
            }
        }
        /// <summary>
        /// Adopts an existing object instead of loading one. _valid must be set before
        /// InitGameObject, or that method would hand the object to DestroyObj. Null input only logs
        /// an error and leaves the state unchanged.
        /// </summary>
        public void SetGameObject(GameObject obj)
        {
            if (!obj)
            {
                MDebug.singleton.AddErrorLog("set gameObject error");
                return;
            }
            _valid = true;
            InitGameObject(obj);
        }

        /// <summary>
        /// A null or empty argument keeps the previous list rather than clearing it; only Reset
        /// clears it.
        /// </summary>
        public void SetIgnoreLayers(params int[] layers)
        {
            if (layers != null && layers.Length > 0)
            {
                _ignoreLayers = layers;
            }
        }
        /// <summary>
        /// The task id is cleared first, so a later Reset does not cancel a finished task. A null
        /// object, including the empty-location case from Load, logs an error and leaves the
        /// wrapper valid with no object.
        /// </summary>
        private void onLoadFinished(GameObject obj)
        {
            _loadingTaskId = 0U;
            if (!obj)
            {
                MDebug.singleton.AddErrorLogF("load gameObject error, location={0}", _location);
                return;
            }
            // When marked by MarkPreUnloadAB, the prefab's bundle is requested for unloading as
            // soon as the instance arrives.
            if (_preUnloadAB)
            {
                MResLoader.singleton.RequestUnloadBundle(_location, ".prefab");
            }
            InitGameObject(obj);
        }
        protected virtual void InitGameObject(GameObject obj)
        {
            if (!obj)
            {
                return;
            }
            // A wrapper that is not valid does not keep the object; it is returned through
            // DestroyObj with the same pooling choice.
            if (!_valid)
            {
                MResLoader.singleton.DestroyObj(obj, _usePool);
                return;
            }
            _unityObj = obj;
            _transCache = _unityObj.transform;

            if (string.IsNullOrEmpty(_name))
            {
                _name = _unityObj.name;
            }
            if(string.IsNullOrEmpty(_tag))
            {
                _tag = _unityObj.tag;
            }
            if (_layer < 0)
            {
                _layer = _unityObj.layer;
            }
          
            // The parent bit is always forced, so a loaded object with no parent set is moved to
            // the scene root and marked DontDestroyOnLoad by syncData.
            _loadFinishCbFlag |= MEnum2Int<ESyncType>.ToInt(ESyncType.ESyncParent);
            syncAllDatas();
            OnUObjLoaded();
        }

        protected virtual void OnUObjLoaded()
        {
            if(LoadGoCallback != null)
            {
                LoadGoCallback(_unityObj);
                LoadGoCallback = null;
            }
        }
        /// <summary>
        /// Only the first call after construction or Reset does anything. Assigning IsActive here
        /// records the active bit while no object exists, so the active state is always replayed on
        /// load.
        /// </summary>
        public virtual void Load(string location,bool usePool = false)
        {
            if (_valid)
            {
                MDebug.singleton.AddWarningLogF("duplicate load called, location={0}", location);
                return;
            }
            _location = location;
            _valid = true;
            _usePool = usePool;
            IsActive = _active;
            if (string.IsNullOrEmpty(location))
            {
                onLoadFinished(null);
                return;
            }
            // A request that is still pending is cancelled before a new one is created, so only
            // one callback can arrive.
            if (_loadingTaskId != 0)
            {
                MDebug.singleton.AddErrorLogF("Duplicate load, location={0}", location);
                MResLoader.singleton.CancelAsyncTask(_loadingTaskId);
                _loadingTaskId = 0;
            }
            _loadingTaskId = MResLoader.singleton.CreateObjAsync(location, _loadCallBack, this, usePool);
        }
        /// <summary>
        /// The order matters: ResetGoCallback sees the object before it is renamed, reactivated and
        /// handed to DestroyObj with the same pooling choice used to load it.
        /// </summary>
        public virtual void Reset()
        {
            if (_loadingTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_loadingTaskId);
                _loadingTaskId = 0;
            }
            if (_unityObj)
            {
                ResetGoCallback?.Invoke(_unityObj);                
                MLuaCommonHelper.SetActiveEx(_unityObj, true);
                _unityObj.name = _location + "(In Pool)";
                MResLoader.singleton.DestroyObj(_unityObj, _usePool);
            }
            LoadGoCallback = null;
            ResetGoCallback = null;
            _location = string.Empty;
            _valid = false;
            _preUnloadAB = false;
            _usePool = false;
            _loadFinishCbFlag = 0;
            _unityObj = null;
            _parentObj = null;
            _transCache = null;
            _active = true;
            _name = null;
            _tag = null;
            _layer = -1;
            _postion = MResLoader.FAR_FAR_AWAY;
            _localPosition = Vector3.zero;
            _scale = Vector3.one;
            _rotation = Quaternion.identity;
            _localRotation = Quaternion.identity;
            _ignoreLayers = null;
        }
        public void MarkPreUnloadAB()
        {
            _preUnloadAB = true;
        }
        /// <summary>
        /// These overloads fill in omitted local values with zero position, identity rotation and
        /// unit scale.
        /// </summary>
        public void SetParent(GameObject parentObj)
        {
            SetParent(parentObj, Vector3.zero, Quaternion.identity, Vector3.one);
        }
        public void SetParent(GameObject parentObj, Vector3 localPosition)
        {
            SetParent(parentObj, localPosition, Quaternion.identity, Vector3.one);
        }
        public void SetParent(GameObject parentObj, Vector3 localPosition, Quaternion localRotation)
        {
            SetParent(parentObj, localPosition, localRotation, Vector3.one);
        }

        /// <summary>
        /// The parent is set first so the local values that follow apply relative to it. Before
        /// loading, all four bits are recorded, and syncAllDatas also replays the parent first.
        /// </summary>
        public void SetParent(GameObject parentObj, Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
        {
            ParentUObj = parentObj;
            LocalPosition = localPosition;
            LocalRotation = localRotation;
            Scale = localScale;
        }
        public GameObject ParentUObj
        {
            get
            {
                return _parentObj;
            }
            set
            {
                _parentObj = value;
                syncData(ESyncType.ESyncParent);
            }
        }
        /// <summary>
        /// The callback object and task id are ignored; a result that is not a GameObject becomes
        /// null and takes the error path.
        /// </summary>
        private void loadCallBack(UnityEngine.Object obj, object cbOjb, uint taskId)
        {
            GameObject goj = obj as GameObject;
            onLoadFinished(goj);
        }
        /// <summary>
        /// Applies one property to the live object, or, when there is none, ORs its bit into
        /// _loadFinishCbFlag. Setting the same property again only overwrites the field, and the
        /// bit is still replayed once.
        /// </summary>
        private void syncData(ESyncType cmd)
        {
            if (_unityObj)
            {

                switch (cmd)
                {
                    case ESyncType.ESyncName:
                        _unityObj.name = _name;
                        break;
                    case ESyncType.ESyncTag:
                        _unityObj.tag = _tag;
                        break;
                    case ESyncType.ESyncLayer:
                        onSetLayer(_layer);
                        break;
                    case ESyncType.ESyncPosition:
                        _transCache.position = _postion;
                        break;
                    case ESyncType.ESyncLocalPosition:
                        _transCache.localPosition = _localPosition;
                        break;
                    case ESyncType.ESyncScale:
                        _transCache.localScale = _scale;
                        break;
                    case ESyncType.ESyncRotation:
                        _transCache.rotation = _rotation;
                        break;
                    case ESyncType.ESyncLocalRotation:
                        _transCache.localRotation = _localRotation;
                        break;
                    case ESyncType.ESyncParent:
                        _transCache.SetParent(_parentObj ? _parentObj.transform:null);
                        // A null parent leaves the object at the scene root and marks it
                        // DontDestroyOnLoad, so it survives scene loads until it is returned
                        // through DestroyObj.
                        if(_parentObj == null)
                            GameObject.DontDestroyOnLoad(_unityObj);
                        break;
                    case ESyncType.ESyncActive:
                        onSetActive(_active);
                        break;
                }
            }
            else
            {
                int intCmd = MEnum2Int<ESyncType>.ToInt(cmd);
                _loadFinishCbFlag |= intCmd;
            }
        }

        /// <summary>
        /// Only GameObjects that carry a Renderer and are found by GetComponentsInChildren (which
        /// skips inactive ones) are changed, and any whose current layer is listed in _ignoreLayers
        /// is skipped. The root always gets the new layer. The pooled list is released after use.
        /// </summary>
        protected virtual void onSetLayer(int layer)
        {
            var list = MListPool<Renderer>.Get();
            _unityObj.GetComponentsInChildren(list);
            for (int i = 0, imax = list.Count; i < imax; i++)
            {
                bool ignored = false;
                if(_ignoreLayers != null)
                {
                    for(int j = 0; j< _ignoreLayers.Length; j++)
                    {
                        if (list[i].gameObject.layer == _ignoreLayers[j])
                        {
                            ignored = true;
                            break;
                        }
                    }
                }

                if(!ignored)
                    list[i].gameObject.layer = layer;
            }
            MListPool<Renderer>.Release(list);
            _unityObj.layer = layer;
        }
        /// <summary>
        /// Includes inactive children and toggles each Renderer's enabled flag rather than
        /// GameObject activity, with the same ignore-layer skip.
        /// </summary>
        protected virtual void onSetActive(bool value)
        {
            var list = MListPool<Renderer>.Get();
            _unityObj.GetComponentsInChildren(true, list);
            for (int i = 0, imax = list.Count; i < imax; i++)
            {
                bool ignored = false;
                if (_ignoreLayers != null)
                {
                    for (int j = 0; j < _ignoreLayers.Length; j++)
                    {
                        if (list[i].gameObject.layer == _ignoreLayers[j])
                        {
                            ignored = true;
                            break;
                        }
                    }
                }

                if (!ignored)
                    list[i].enabled = value;
            }
            MListPool<Renderer>.Release(list);
        }
        /// <summary>
        /// For example, a flag of 34 (bits 1 and 5) syncs ESyncParent, then ESyncPosition, and then
        /// sets the flag back to zero.
        /// </summary>
        private void syncAllDatas()
        {
            for (int i = 0; i < SYNC_COUNT; ++i)
            {
                int cmd = 1 << i;
                if ((_loadFinishCbFlag & cmd) > 0)
                    syncData((ESyncType)cmd);
            }
            _loadFinishCbFlag = 0;
        }
        #region IActionObjectPool

        /// <summary>
        /// Get and Destory do nothing; Release resets the wrapper for reuse.
        /// </summary>
        public virtual void Get()
        {
        }
        public virtual void Release()
        {
            Reset();
        }
        public virtual void Destory()
        {
        }
        #endregion
        /// <summary>
        /// Returns this instance to the shared MActionObjectPool for MGameObject; subclasses
        /// override this to use their own pool type.
        /// </summary>
        public virtual void Recycle()
        {
            MActionObjectPool<MGameObject>.Release(this);
        }
    }



}
