// MFx特效管理器
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// Owns every live effect in _fxDict, keyed by an id from AutoIncreaseID. Create methods fill
    /// an OriginData, take an MFx from the object pool, Init it and register it. Callers keep only
    /// the id and pass it to DestroyFx, Replay, ResetTrans and the other per-id methods, which
    /// ignore ids no longer present. Update counts down timers, removes expired effects, applies
    /// pending quality refreshes and starts a limited number of loads each frame.
    /// </summary>
    public class MFxMgr : MSingleton<MFxMgr>, IMFxMgr
    {
        // 特效原始数据
        public class OriginData : IActionObjectPool
        {
            public MFx.FxFollow follow;     //跟随主控制器方式

            public object userData = null;  //用户数据
            // 挂接的父节点
            public MModel attachedModel = null;
            // 回调 MFx.InitData
            public FxLoadedHandler loadedCallback = null;
            public FxDestroyHandler destroyHandler = null;
            // 播放速率
            public float speed = 1f;
            // 层
            public int layer = MLayer.ID_TRANSPARENT_FX;
            // 播放时间
            public float playTime = DEFAULT_TIME;
            // 警戒时间
            public float warningTime = 0;
            public float warningRatio = 0;
            // 父节点
            public Transform parent = null;
            // 缩放系数
            public Vector3 scaleFac = Vector3.one;
            public Vector3 position = Vector3.zero;
            public Quaternion rotation = Quaternion.identity;
            // 相机特效的类型 （对同一个目标播放相机特效时，会覆盖之前的）
            public CameraFxType cameraFxType = CameraFxType.ENone;
            public int uiSortOrder = 0;


            void IActionObjectPool.Destory() { }
            void IActionObjectPool.Get() { }

            public bool useVector3OneScale = false;

            public FxOriginMask mask = FxOriginMask.MaxValue;

            /// <summary>
            /// Puts the fields back to defaults before the object returns to the pool. scaleFac
            /// becomes zero rather than Vector3.one, and the table-based Create methods treat each
            /// zero scale component as "take it from the EffectTable row".
            /// </summary>
            void IActionObjectPool.Release()
            {
                playTime = DEFAULT_TIME;
                parent = null;
                attachedModel = null;
                scaleFac = Vector3.zero;
                position = Vector3.zero;
                rotation = Quaternion.identity;
                speed = 1f;
                userData = null;
                loadedCallback = null;
                destroyHandler = null;
                follow.followPostion = true;
                follow.followRotation = MFx.FollowType.AlwaysFollow;
                follow.followScale = true;
                layer = MLayer.ID_TRANSPARENT_FX;
                warningTime = 0;
                cameraFxType = CameraFxType.ENone;
                rawImage = null;
                uiSortOrder = 0;
                useVector3OneScale = false;
                warningRatio = 0f;
                mask = FxOriginMask.MaxValue;
            }

            public RawImage rawImage = null;  //UI特效需要rawImage
        }

        /// <summary>
        /// Serves both as the "no timer" marker for DestroyTime and as the id returned when
        /// creation fails. Real ids start at 1, so it never matches one.
        /// </summary>
        public const int DEFAULT_TIME = -1;
        private const int LOAD_COUNT_PER_FRAME = 4;

        public MFxMgr()
        {
            _onQualityLevelChange = new MEventHandler(new EventCallbackHandler(onQualityLevelChange));
        }

        /// <summary>
        /// Runs once. It registers this object as the IMFxMgr interface under the hash of its name,
        /// subscribes to quality changes, and caches the current effect level and particle count
        /// that onQualityLevelChange later compares against.
        /// </summary>
        public override bool Init()
        {
            if (IsInited) return true;
            if (null == _Instance)
            {
                _Instance = this;
                MInterfaceMgr.singleton.AttachInterface<IMFxMgr>(MCommonFunctions.GetHash("MFxMgr"), _Instance);
            }
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityLevelChange);
            _currentFxLevel = MQualityGradeSetting.GetFxLevel();
            _currentFxParticleCount = MQualityGradeSetting.GetFxParticleCount();

            return base.Init();
        }

        public override void Uninit()
        {
            // Only an initialized manager holds the quality subscription, so the removal is
            // skipped otherwise.
            if (IsInited)
            {
                MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityLevelChange);
            }
            base.Uninit();
        }

        public const string FX_PREFAB_PATH = "Effects/Prefabs/";
        private static MFxMgr _Instance = null;

        int AutoIncreaseID
        {
            get
            {
                // Pre-increments, so the first id is 1. When the counter reaches int.MaxValue,
                // that value is still returned and the counter restarts at 1, so the next id is 2.
                int ret = ++_increaseID;
                if (_increaseID >= int.MaxValue)
                {
                    _increaseID = 1;
                }
                return ret;
            }
        }

        public int CurrentFxLevel
        {
            get { return _currentFxLevel; }
        }

        public int CurrentFxParticleCount
        {
            get { return _currentFxParticleCount; }
        }

        /// <summary>
        /// Reports true until Init has stored an instance; assignments are ignored.
        /// </summary>
        public bool Deprecated
        {
            get { return null == _Instance; }
            set { }
        }

        // 从原始数据池里获取相关数据
        public OriginData GetDataFromPool()
        {
            return MActionObjectPool<OriginData>.Get();
        }

        // 归还原始数据池
        public void ReturnDataToPool(OriginData data)
        {
            MActionObjectPool<OriginData>.Release(data);
        }

        // 根据EffectTable创建特效
        public int CreateFx(int tableId, OriginData data, out MFx fx)
        {
            // Unlike the other table overload, this one first passes the id and data to a
            // preparation step and also hands back the pooled MFx through fx. On an unknown id, fx
            // is null and DEFAULT_TIME is returned.
            JudgmentFxCompat20261003.Prepare(tableId, data);
            EffectTable.RowData rd = EffectTable.singleton.GetById(tableId);
            if (null == rd)
            {
                fx = null;
                return DEFAULT_TIME;
            }

            // Builds FX_PREFAB_PATH followed by the row's path; a row path of Hit/Spark gives
            // Effects/Prefabs/Hit/Spark.
            string prefab = MoonCommonLib.SharedStringBuilder.Get().Append(FX_PREFAB_PATH).Append(rd.Path).ToString();
            // 设置跟随
            data.follow.followPostion = rd.FollowPostion;
            data.follow.followRotation = (MFx.FollowType)rd.FollowRotation;
            data.follow.followScale = rd.FollowScale;

            // Only zero components are replaced. A caller asking for scale (2, 0, 0) keeps x = 2
            // and gets y and z from the row's ScaleY and ScaleZ.
            if (MCommonFunctions.IsEqual(data.scaleFac.x, 0)) data.scaleFac.x = rd.ScaleX;
            if (MCommonFunctions.IsEqual(data.scaleFac.y, 0)) data.scaleFac.y = rd.ScaleY;
            if (MCommonFunctions.IsEqual(data.scaleFac.z, 0)) data.scaleFac.z = rd.ScaleZ;

            data.useVector3OneScale = rd.UseVector3OneScale;

            fx = MCommonObjectPool<MFx>.Get();
            int id = AutoIncreaseID;
            fx.Init(id, prefab, data);
            // Dictionary.Add throws on a duplicate key. Ids only repeat after the counter wraps
            // past int.MaxValue.
            _fxDict.Add(id, fx);

            // If Init left no timer, the row's play time sets one through InitTime, and the result
            // is also written back into data.playTime.
            if (MCommonFunctions.IsEqual(fx.DestroyTime, DEFAULT_TIME))
            {
                data.playTime = fx.DestroyTime = fx.InitTime(rd.PlayTime);
            }

            return id;
        }

        public int CreateFx(int tableId, OriginData data)
        {
            EffectTable.RowData rd = EffectTable.singleton.GetById(tableId);
            if (null == rd)
            {
                return DEFAULT_TIME;
            }

            string prefab = MoonCommonLib.SharedStringBuilder.Get().Append(FX_PREFAB_PATH).Append(rd.Path).ToString();
            // 设置跟随
            data.follow.followPostion = rd.FollowPostion;
            data.follow.followRotation = (MFx.FollowType)rd.FollowRotation;
            data.follow.followScale = rd.FollowScale;

            // Scale is filled from the row only when no warning time is set. With a warning time,
            // the caller's scaleFac is passed on unchanged, zeros included.
            if (MCommonFunctions.IsEqual(data.warningTime, 0))
            {
                if (MCommonFunctions.IsEqual(data.scaleFac.x, 0)) data.scaleFac.x = rd.ScaleX;
                if (MCommonFunctions.IsEqual(data.scaleFac.y, 0)) data.scaleFac.y = rd.ScaleY;
                if (MCommonFunctions.IsEqual(data.scaleFac.z, 0)) data.scaleFac.z = rd.ScaleZ;
            }

            data.useVector3OneScale = rd.UseVector3OneScale;

            MFx fx = MCommonObjectPool<MFx>.Get();
            int id = AutoIncreaseID;
            fx.Init(id, prefab, data);
            _fxDict.Add(id, fx);

            if (MCommonFunctions.IsEqual(fx.DestroyTime, DEFAULT_TIME))
            {
                data.playTime = fx.DestroyTime = fx.InitTime(rd.PlayTime);
            }

            return id;
        }

        /// <summary>
        /// 根据特效配置表创建相机特效
        /// </summary>
        /// <param name="tableId">特效配置表id</param>
        /// <param name="data">特效参数</param>
        /// <returns></returns>
        public int CreateCameraFx(int tableId, OriginData data)
        {
            EffectTable.RowData rd = EffectTable.singleton.GetById(tableId);
            if (null == rd)
            {
                return DEFAULT_TIME;
            }

            string prefab = MoonCommonLib.SharedStringBuilder.Get().Append(FX_PREFAB_PATH).Append(rd.Path).ToString();

            // The row decides the camera effect type. A row with no type returns DEFAULT_TIME
            // before any MFx is taken from the pool.
            data.cameraFxType = (CameraFxType)(byte)rd.CameraFxType;
            if (data.cameraFxType == CameraFxType.ENone)
            {
                return DEFAULT_TIME;
            }

            MFx fx = MCommonObjectPool<MFx>.Get();
            int id = AutoIncreaseID;
            int cameraFxId;
            // Keeps one camera effect per type: an existing one of the same type is destroyed and
            // its slot then holds the new id. DestroyFx skips an id already removed from _fxDict,
            // so an outdated slot triggers no second removal.
            if (_cameraFxMap.TryGetValue(data.cameraFxType, out cameraFxId))
            {
                DestroyFx(cameraFxId);
                _cameraFxMap[data.cameraFxType] = id;
            }
            else
            {
                _cameraFxMap.Add(data.cameraFxType, id);
            }
            fx.Init(id, prefab, data);
            _fxDict.Add(id, fx);

            if (MCommonFunctions.IsEqual(fx.DestroyTime, DEFAULT_TIME))
            {
                data.playTime = fx.DestroyTime = fx.InitTime(rd.PlayTime);
            }

            return id;
        }

        // 根据特效prefab路径创建特效
        public int CreateFx(string prefabPath, OriginData data)
        {
            if (string.IsNullOrEmpty(prefabPath))
            {
                return DEFAULT_TIME;
            }

            // Path-based creation uses data as given. No table follow or scale values are applied
            // and no timer is set here.
            MFx fx = MCommonObjectPool<MFx>.Get();
            int id = AutoIncreaseID;
            fx.Init(id, prefabPath, data);
            _fxDict.Add(id, fx);
            return id;
        }

        public void DestroyFx(int fxId)
        {
            MFx fx;
            if (_fxDict.TryGetValue(fxId, out fx))
            {
                removeFxFromDict(fx, false);
            }
        }

        /// <summary>
        /// 清除掉所有的特效
        /// </summary>
        /// <param name="excludeRT">true:排除掉UI上的特效; false:全部清除</param>
        public void ClearAll(bool excludeRT = true)
        {
            // Collects first and removes afterwards, because removing from _fxDict while
            // enumerating it would throw. With the default excludeRT, effects flagged IsForRT are
            // kept.
            List<MFx> list = MListPool<MFx>.Get();
            foreach (var item in _fxDict)
            {
                MFx fx = item.Value;
                if (excludeRT == false || fx.IsForRT == false)
                {
                    list.Add(fx);
                }
            }

            for (int i = 0, count = list.Count; i < count; i++)
            {
                removeFxFromDict(list[i], false);
            }
            MListPool<MFx>.Release(list);
        }

        // 质量等级改变时通知回调
        private void onQualityLevelChange(IEventArg args)
        {
            // Only records that something changed. Effects pick up the new level or count in the
            // next Update.
            int fxLevel = MQualityGradeSetting.GetFxLevel();
            if (fxLevel != _currentFxLevel)
            {
                _currentFxLevel = fxLevel;
                _needRefreshFxLevel = true;
            }

            int fxParticleCount = MQualityGradeSetting.GetFxParticleCount();
            if (_currentFxParticleCount != fxParticleCount)
            {
                _currentFxParticleCount = fxParticleCount;
                _needRefreshFxCount = true;
            }
        }

        private void removeFxFromDict(MFx fx, bool isFxEnd)
        {
            // Removal from _fxDict comes first, so a second call with the same effect finds
            // nothing and does not destroy or pool it twice. Only then are its raw image RT
            // released, the effect destroyed and the object returned to the pool.
            if (_fxDict.Remove(fx.FxID))
            {
                MRawImageRenderMgr.singleton.ReleaseRawImageRT(fx.RawImageInstanceId, fx.FxID);
                fx.Destroy(isFxEnd, true);
                MCommonObjectPool<MFx>.Release(fx);
            }
        }

        /// <summary>
        /// Maps each camera effect type to the id of its latest effect. Entries are only
        /// overwritten on the next effect of the same type; ClearAll and DestroyFx leave them in
        /// place.
        /// </summary>
        private Dictionary<CameraFxType, int> _cameraFxMap = new Dictionary<CameraFxType, int>();
        // 特效字典
        private Dictionary<int, MFx> _fxDict = new Dictionary<int, MFx>(64);

        private int _currentFxLevel = 0;
        private bool _needRefreshFxLevel = false;
        private int _currentFxParticleCount = 0;
        private bool _needRefreshFxCount = false;
        private int _increaseID = 0;

        private MEventHandler _onQualityLevelChange = null;

        public void Update(float fDeltaT)
        {
            List<MFx> needRemoveFxs = MListPool<MFx>.Get();
            List<MFx> needLoadFxs = MListPool<MFx>.Get();

            int loadCount = 0;
            foreach (var item in _fxDict)
            {
                MFx fx = item.Value;
                // 播放时间统计
                if (fx.DestroyTime > 0)
                {
                    // A DestroyTime of zero or less, such as DEFAULT_TIME, is never counted down.
                    // Example: 0.05 left with fDeltaT 0.1 drops to -0.05, so the effect is queued
                    // for removal with isFxEnd true and skips the rest of the loop.
                    fx.DestroyTime -= fDeltaT;
                    if (fx.DestroyTime <= 0)
                    {
                        needRemoveFxs.Add(fx);
                        continue;
                    }
                }

                //质量等级改变
                if (_needRefreshFxLevel)
                {
                    fx.RefreshFxLevel();
                }

                if (_needRefreshFxCount)
                {
                    fx.RefreshFxParticleCount();
                }

                fx.UpdateWarning(fDeltaT);

                // 添加到加载队列中
                if (loadCount < LOAD_COUNT_PER_FRAME && !fx.IsLoadCalled)
                {
                    // 在可见对象上播放的特效需要等待模型加载完成后,可见时才实例化特效对象避免特效的错误显示,如技能状态附着在隐藏对象上
                    bool tryLoad = true;
                    // Effects attached to a model wait until it is visible, loaded and displayed.
                    // Until then they stay unloaded, are rechecked next frame, and do not use one
                    // of the LOAD_COUNT_PER_FRAME slots.
                    if (null != fx.AttachedModel)
                    {
                        if (!fx.AttachedModel.Visible || !fx.AttachedModel.IsModelLoaded || fx.AttachedModel.DisplayType == EModelDisplayType.ENone)
                        {
                            tryLoad = false;
                        }
                    }
                    if (tryLoad)
                    {
                        needLoadFxs.Add(fx);
                        loadCount++;
                    }
                }
            }
            // Flags are cleared after one pass, so a quality change reaches each effect still
            // alive this frame once. Effects that expired this frame skip it, since they are being
            // removed.
            _needRefreshFxLevel = false;
            _needRefreshFxCount = false;

            // Removal runs after the enumeration because it edits _fxDict.
            for (int i = needRemoveFxs.Count - 1; i >= 0; i--)
            {
                removeFxFromDict(needRemoveFxs[i], true);
            }
            MListPool<MFx>.Release(needRemoveFxs);

            for (int i = needLoadFxs.Count - 1; i >= 0; i--)
            {
                needLoadFxs[i].LoadAsync();
            }
            MListPool<MFx>.Release(needLoadFxs);
        }

        /// <summary>
        /// Replays with no new data; the overload below passes orgData along. Unknown ids do
        /// nothing.
        /// </summary>
        public void Replay(int fxId)
        {
            MFx fx;
            if (_fxDict.TryGetValue(fxId, out fx))
            {
                fx.ReplayFx(null);
            }
        }

        public void Replay(int fxId, OriginData orgData)
        {
            MFx fx;
            if (_fxDict.TryGetValue(fxId, out fx))
            {
                fx.ReplayFx(orgData);
            }
        }

        //重置位置缩放等
        public void ResetTrans(int fxId, OriginData orgData)
        {
            MFx fx;
            if (_fxDict.TryGetValue(fxId, out fx))
            {
                fx.ResetTrans(orgData);
            }
        }

        //更新位置缩放等
        public void UpdateFxTrans(int fxId, OriginData orgData)
        {
            // A null orgData is dropped here before any lookup, unlike ResetTrans, which passes it
            // straight to the effect.
            if (null == orgData)
            {
                return;
            }

            MFx fx;
            if (_fxDict.TryGetValue(fxId, out fx))
            {
                fx.UpdateFxTrans(orgData);
            }
        }

        public void RefreshFxLevel(int fxId)
        {
            MFx fx;
            if (_fxDict.TryGetValue(fxId, out fx))
            {
                fx.RefreshFxLevel();
            }
        }

        public void SetLayer(int fxId, int layer)
        {
            MFx fx;
            if (_fxDict.TryGetValue(fxId, out fx))
            {
                fx.SetLayer(layer);
            }
        }

        // 渲染到自定义RenderTexture时使用--------------------------
        // 根据调色盘等特效prefab路径创建渲染到RenderTexture上的特效
        public int CreateFxForRT(string prefabPath, OriginData data)
        {
            if (string.IsNullOrEmpty(prefabPath) || null == data)
            {
                return DEFAULT_TIME;
            }
            // Overrides any layer the caller set with the RT factory layer; the prefab path is
            // used as given.
            data.layer = MLayer.ID_RTFACTORY;
            MFx fx = MCommonObjectPool<MFx>.Get();
            int id = AutoIncreaseID;
            fx.Init(id, prefabPath, data);
            _fxDict.Add(id, fx);
            return id;
        }

        public int CreateFxForRT(RawImage rawImage, string fxPath, FxLoadedHandler loadCallBack, FxDestroyHandler destroyCallBack)
        {
            // Borrows a pooled OriginData, fills only the raw image and the callbacks, and returns
            // it to the pool right after the call. An empty fxPath still returns it and yields
            // DEFAULT_TIME.
            var data = GetDataFromPool();
            data.rawImage = rawImage;
            data.loadedCallback = loadCallBack;
            data.destroyHandler = destroyCallBack;
            int fxId = MFxMgr.singleton.CreateFxForRT(fxPath, data);
            ReturnDataToPool(data);
            return fxId;
        }

        public int CreateFxForRT(int tableId, OriginData data)
        {
            EffectTable.RowData rd = EffectTable.singleton.GetById(tableId);
            if (null == rd || null == data)
            {
                return DEFAULT_TIME;
            }

            string prefab = MoonCommonLib.SharedStringBuilder.Get().Append(FX_PREFAB_PATH).Append(rd.Path).ToString();
            // 设置跟随
            data.follow.followPostion = rd.FollowPostion;
            data.follow.followRotation = (MFx.FollowType)rd.FollowRotation;
            data.follow.followScale = rd.FollowScale;

            if (MCommonFunctions.IsEqual(data.scaleFac.x, 0)) data.scaleFac.x = rd.ScaleX;
            if (MCommonFunctions.IsEqual(data.scaleFac.y, 0)) data.scaleFac.y = rd.ScaleY;
            if (MCommonFunctions.IsEqual(data.scaleFac.z, 0)) data.scaleFac.z = rd.ScaleZ;

            // Same table handling as CreateFx, then the layer is forced to the RT factory layer.
            data.layer = MLayer.ID_RTFACTORY;

            MFx fx = MCommonObjectPool<MFx>.Get();
            int id = AutoIncreaseID;
            fx.Init(id, prefab, data);
            _fxDict.Add(id, fx);

            if (MCommonFunctions.IsEqual(fx.DestroyTime, DEFAULT_TIME))
            {
                data.playTime = fx.DestroyTime = fx.InitTime(rd.PlayTime);
            }

            return id;
        }
    }
}
