/*
 * Timeline clip that spawns a visual effect, attaches it to a cutscene object and animates its
 * position, rotation or scale over the clip. MFxShot resolves the effect path from EffectTable or
 * a raw path and copies placement data into MFxShotPlayable. On play the behaviour either asks the
 * helper interface to load a GameObject, or creates or replays an effect through MFxMgr. It then
 * registers itself in a static FxIndex map, so other code can move it through SetParentAndTrans.
 * PrepareFrame advances helper effects and evaluates each TimelineFxTransData entry against the
 * time since play; pause destroys the effect, unregisters it and returns pooled data.
 */
using System.IO ;
using System.Collections.Generic ;
using UnityEngine.Playables ;
using UnityEngine;
using ZalnoRel;
using MoonCommonLib;

namespace Ro.Timeline
{
    [System.Serializable]
    public class TimelineFxTransData
    {
        /// <summary>
        /// Selects which transform channel the entry drives; Target is the end value for that
        /// channel, given as Euler angles for rotation.
        /// </summary>
        public TimelineFxTransType      Type        ;
        public Vector3                  Target       ;
        /// <summary>
        /// Seconds for the transition; zero or less makes the progress 1 from the first frame.
        /// </summary>
        public float                    During      ;
        /// <summary>
        /// Optional easing; on play, a curve with no keys is set to null so that a straight Lerp is
        /// used.
        /// </summary>
        public AnimationCurve           TransCurve  ;    
    }

    sealed class MFxShotPlayable : PlayableBehaviour
    {
        public GameObject       Root                     ;

        public CSobjType        PType                    ;
        public int              PIndex                   ;
        public CSMountPoint     PMountPoint              ;

        public Vector3          FxRot                    ;
        public Vector3          FxPos                    ;
        public Vector3          FxScale                  ;
        public string           FxPath                   ;
        public int              FxIndex                  ;

        public TimelineFxTransData[] TimelineFxTrans     ;
        /// <summary>
        /// Returns the live behaviour registered for an FxIndex, or null when no playing clip holds
        /// that index.
        /// </summary>
        public static MFxShotPlayable GetPlayableByFxIndex(int fxIndex) { return FxIndex2Playable.TryGetValue(fxIndex, out var playable) ? playable : null; }
        /// <summary>
        /// Static, so it is shared by all cutscenes; entries exist only between play and pause of a
        /// clip whose FxIndex is above 0.
        /// </summary>
        static readonly Dictionary<int, MFxShotPlayable> FxIndex2Playable = new Dictionary<int, MFxShotPlayable>();

        /// <summary>
        /// MFxMgr id of the effect on the non-helper path; -1 means none.
        /// </summary>
        int _fxId = -1;
        /// <summary>
        /// Pooled transform data reused for every UpdateFxTrans call; taken on play and returned on
        /// pause.
        /// </summary>
        MFxMgr.OriginData _fxData;
        /// <summary>
        /// Playable time at play start; transition progress is measured from here.
        /// </summary>
        public float StartTime;
        ICutSceneShotHelper _proxy;

        /// <summary>
        /// Effect object when the helper loads it; it stays null on the MFxMgr path.
        /// </summary>
        GameObject fxObj;

        #region entity
        /// <summary>
        /// Finds the transform that holds model index: under IsRes, the child
        /// ModelRoot&lt;index&gt; of GoRoot; otherwise, the parent of the entity's model transform.
        /// Returns null when GoRoot is missing or the entity has no model transform.
        /// </summary>
        Transform _getModelRootTrans(int index)
        {
            var goRoot = Root.transform.Find("GoRoot");
            if (!goRoot)
                return null;
            if (MCutSceneHelper.IsRes)
            {
                return goRoot.transform.Find("ModelRoot" + index);
            }

            var entity = MCutSceneMgr.singleton.GetEntity(index);
            if (entity == null || entity.Model.Trans == null)
            {
                return null;
            }

            return entity.Model.Trans.parent;
        }

        Transform _getParent()
        {
            // A model with the Root mount point resolves to the model's holder transform rather
            // than to a child mount.
            if (PType == CSobjType.Model && PMountPoint == CSMountPoint.Root)
            {
                return _getModelRootTrans(PIndex);
            }

            Transform par = MCutSceneHelper.GetParent(Root, PType, PIndex);
            if (!par)
                return par;
            if (PType == CSobjType.Model)
            {
                // Mount points are looked up as child names equal to the enum name; if the child
                // is absent, the model parent itself is used.
                Transform parTrans = par.Find(PMountPoint.ToString());
                return parTrans ? parTrans : par;
            }

            return par;
        }
        #endregion

        /// <summary>
        /// Tears down whichever form of effect exists and removes this index from the map; it is
        /// called at the start of play as well as on pause.
        /// </summary>
        void _destoryFx()
        {
            if(_proxy != null && fxObj != null)
            {
                _proxy.DestroyFx(fxObj);
                fxObj = null;
            }

            if (_fxId != -1)
            {
                MFxMgr.singleton.DestroyFx(_fxId); _fxId = -1;
            }
            if (FxIndex > 0 && FxIndex2Playable.ContainsKey(FxIndex))
            {
                FxIndex2Playable.Remove(FxIndex);
            }
        }

        void _createFx()
        {
            var originData = MFxMgr.singleton.GetDataFromPool();
            // The parent falls back to the cutscene root when no target transform is found.
            originData.parent = _getParent() ?? Root.transform;
            originData.scaleFac = FxScale;
            originData.position = FxPos;
            originData.rotation = Quaternion.Euler(FxRot);
            originData.layer = MLayer.ID_CUTSCENE_FX;

            // A positive id means MCutSceneMgr already holds a preloaded instance of this path;
            // that instance is replayed with the new placement instead of creating another.
            int preloadFxId = MCutSceneMgr.singleton.GetFxIfPreload(FxPath);
            if (preloadFxId <= 0)
            {
                _fxId = MFxMgr.singleton.CreateFx(FxPath, originData);
            }
            else
            {
                _fxId = preloadFxId;
                // The mask marks which fields of originData Replay should apply.
                originData.mask = FxOriginMask.Parent | FxOriginMask.ScaleFac | FxOriginMask.Position | FxOriginMask.Rotation | FxOriginMask.DesLayer;
                MFxMgr.singleton.Replay(_fxId, originData);
            }

            MFxMgr.singleton.SetLayer(_fxId, MLayer.ID_CUTSCENE_FX);
            // originData is needed only for the call, so it goes back to the pool right away.
            MFxMgr.singleton.ReturnDataToPool(originData);
        }

        /// <summary>
        /// Rebuilds _fxData.mask from the transition entries, so UpdateFxTrans in PrepareFrame
        /// writes only the animated channels; for example, entries Postion and Scale give
        /// Position|ScaleFac.
        /// </summary>
        void _bindFxMask()
        {
            _fxData.mask = FxOriginMask.None;

            if (TimelineFxTrans != null && TimelineFxTrans.Length > 0)
            {
                foreach (TimelineFxTransData Data in TimelineFxTrans)
                {
                    switch (Data.Type)
                    {
                        case TimelineFxTransType.Postion:
                            _fxData.mask |= FxOriginMask.Position;
                            break;
                        case TimelineFxTransType.Rotation:
                            _fxData.mask |= FxOriginMask.Rotation;
                            break;
                        case TimelineFxTransType.Scale:
                            _fxData.mask |= FxOriginMask.ScaleFac;
                            break;
                    }

                    if (Data.TransCurve != null && Data.TransCurve.length <= 0)
                        Data.TransCurve = null;
                }
            }
        }

        /// <summary>
        /// Indices of 0 or below are not registered; a duplicate logs an error and keeps the first
        /// behaviour in the map.
        /// </summary>
        void _addFxIndexs()
        {
            if (FxIndex <= 0)
            {
                return;
            }
            if(FxIndex2Playable.ContainsKey(FxIndex))
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("重复的FxIndex，请检查 FxIndex:{0}", FxIndex));
                return ;
            }
            FxIndex2Playable.Add(FxIndex, this);
        }

        /// <summary>
        /// Reparents the running effect; with resetTrans, the local placement is set from the given
        /// values or else from the clip's own Fx values. Does nothing if no effect exists.
        /// </summary>
        void _setParentAndTrans(Transform parent, bool resetTrans, Vector3? position = null, Quaternion? rotation = null, Vector3? scale = null)
        {
            if (_proxy != null)
            {
                if (fxObj == null)
                {
                    return;
                }
                fxObj.transform.parent = parent;

                if (resetTrans)
                {
                    fxObj.transform.localScale = scale ?? FxScale;
                    fxObj.transform.localRotation = rotation ?? Quaternion.Euler(FxRot);
                    fxObj.transform.localPosition = position ?? FxPos;
                }
            }
            else
            {
                if (_fxId <= 0)
                {
                    return;
                }

                // The mask is rebuilt for this one update; _bindFxMask then restores the
                // transition mask for later frames.
                _fxData.mask = FxOriginMask.None;

                if (resetTrans)
                {
                    _fxData.scaleFac = scale ?? FxScale;
                    _fxData.rotation = rotation ?? Quaternion.Euler(FxRot);
                    _fxData.position = position ?? FxPos;

                    _fxData.mask |= FxOriginMask.ScaleFac | FxOriginMask.Position | FxOriginMask.Rotation;
                }

                _fxData.parent = parent;
                _fxData.mask |= FxOriginMask.Parent;

                MFxMgr.singleton.UpdateFxTrans(_fxId, _fxData);
                _bindFxMask();
            }
        }

        public void SetParentAndTrans(bool resetTrans, Transform parent = null, Vector3? position = null, Quaternion? rotation = null, Vector3? scale = null)
        {
            // Parent choice: the explicit argument, then the clip's target, then the cutscene
            // root.
            _setParentAndTrans(parent ?? _getParent() ?? Root.transform, resetTrans, position, rotation, scale);
        }

        /// <summary>
        /// Accumulates time between helper updates in edit mode.
        /// </summary>
        float _lastUpdateTime = 0;
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            _proxy = MInterfaceMgr.singleton.GetInterface<ICutSceneShotHelper>(
                MCommonFunctions.GetHash("MCutSceneShotHelper")
            );

            _lastUpdateTime = 0;

            _destoryFx() ;

            if (!Root)
                return;
            
            // Recorded before the effect is created; PrepareFrame uses progress = (time -
            // StartTime) / During.
            StartTime = (float)playable.GetTime();

            
            if(_proxy != null)
                fxObj = _proxy.LoadFx(FxPath, _getParent() ?? Root.transform, FxPos, Quaternion.Euler(FxRot), FxScale);
            else
                _createFx();

            // Taken only when missing; pause returns it to the pool.
            if (_fxData == null)
            {
                _fxData = MFxMgr.singleton.GetDataFromPool();
            }

            _bindFxMask();
            _addFxIndexs();
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            if (_proxy != null)
            {
                float delta = (float)(playable.GetTime() - playable.GetPreviousTime());
                // In play mode the helper advances the effect by each frame's delta. Outside play
                // mode, deltas are summed and sent once their absolute total passes 0.2 s; for
                // example, four 0.06 s steps send 0.24.
                if (Application.isPlaying)
                {
                    _proxy.UpdateFx(fxObj, delta);
                }
                else
                {
                    _lastUpdateTime += delta;
                    if (Mathf.Abs(_lastUpdateTime) > 0.2f)
                    {
                        _proxy.UpdateFx(fxObj, _lastUpdateTime);
                        _lastUpdateTime = 0;
                    }
                }

            }
            // Returns early when no effect exists or no transitions are configured.
            if ((_fxId <= 0 && fxObj == null) || TimelineFxTrans == null || TimelineFxTrans.Length <= 0)
                return ;

            foreach (TimelineFxTransData Data in TimelineFxTrans)
            {
                // Progress example: StartTime 1, time 2, During 4 gives 0.25. The value is not
                // clamped here; Vector3.Lerp clamps it to 1, while a curve is evaluated at the raw
                // value.
                float transTime = Data.During <= 0 ? 1.0f : (float)(playable.GetTime() - StartTime) / Data.During;
                if (Data.Type == TimelineFxTransType.Postion)
                {
                    // With a curve, the offset to Target is scaled by the curve value, so curve
                    // values above 1 overshoot; without one, a straight Lerp is used.
                    Vector3 pos = Data.TransCurve != null ?
                        FxPos + (Data.Target - FxPos) * (Data.TransCurve.Evaluate(transTime)) :
                        Vector3.Lerp(FxPos, Data.Target, transTime);

                    if (_proxy != null)
                        _proxy.UpdatePosition(fxObj, pos);
                    else
                        _fxData.position = pos;
                }

                if (Data.Type == TimelineFxTransType.Rotation)
                {
                    // Rotation is interpolated on Euler angles before conversion, not as a
                    // quaternion.
                    Quaternion rotation = Quaternion.Euler(Data.TransCurve != null ?
                        FxRot + (Data.Target - FxRot) * (Data.TransCurve.Evaluate(transTime)) :
                        Vector3.Lerp(FxRot, Data.Target, transTime));

                    if (_proxy != null)
                        _proxy.UpdateRotation(fxObj, rotation);
                    else
                        _fxData.rotation = rotation;
                }

                if (Data.Type == TimelineFxTransType.Scale)
                {
                    Vector3 scaleFac = Data.TransCurve != null ?
                        FxScale + (Data.Target - FxScale) * (Data.TransCurve.Evaluate(transTime)) :
                        Vector3.Lerp(FxScale, Data.Target, transTime);

                    if (_proxy != null)
                        _proxy.UpdateScale(fxObj, scaleFac);
                    else
                        _fxData.scaleFac = scaleFac;
                }

                // On the MFxMgr path the shared _fxData is pushed after each entry, using the mask
                // set by _bindFxMask.
                if (_proxy == null)
                    MFxMgr.singleton.UpdateFxTrans(_fxId, _fxData);
            }
        }

        /// <summary>
        /// Destroys the effect, returns pooled data and drops the helper; the map entry is removed
        /// inside _destoryFx.
        /// </summary>
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            _destoryFx() ;

            if(_fxData != null)
            {
                MFxMgr.singleton.ReturnDataToPool(_fxData);
                _fxData = null;
            }

            _lastUpdateTime = 0;
            _proxy = null;
        }
    }

    public sealed class MFxShot : PlayableAsset
    {
        public CSobjType        pType ;
        public int              pIndex;
        public CSMountPoint     pMountPoint;

        public Vector3          fxPos = Vector3.zero ;
        /// <summary>
        /// A positive id takes the path from EffectTable; otherwise FxPath is used.
        /// </summary>
        public int              fxId = 0 ;
        public Vector3          fxRot = Vector3.zero ;
        public Vector3          fxScale = Vector3.one;

        public TimelineFxTransData[] TimelineFxTrans;
        public string           FxPath;

        /// <summary>
        /// Key into the static map; 0 or below skips registration.
        /// </summary>
        public int FxIndex = 0;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var ScriptPlayable = ScriptPlayable<MFxShotPlayable>.Create(graph);

            var Instance = ScriptPlayable.GetBehaviour() ;

            Instance.Root = owner;
            Instance.FxPath = GetFxPath(this);
            Instance.FxPos = fxPos;
            Instance.FxRot = fxRot;
            Instance.FxScale = fxScale;
            Instance.PType = pType;
            Instance.PIndex = pIndex;
            Instance.PMountPoint = pMountPoint;
            Instance.TimelineFxTrans = TimelineFxTrans;
            Instance.FxIndex = FxIndex;
            return ScriptPlayable;
        }

        /// <summary>
        /// Returns the prefab path prefixed with Effects/Prefabs/, or null when the table row is
        /// missing or the path is empty. A positive fxId with no row returns null without falling
        /// back to FxPath.
        /// </summary>
        public static string GetFxPath(MFxShot shot)
        {
            string fxPath;
            if (shot.fxId > 0)
            {
                var effectData = EffectTable.singleton.GetById(shot.fxId);
                if (effectData == null)
                    return null;
                fxPath = effectData.Path;
            }
            else
            {
                fxPath = shot.FxPath;
            }

            if (string.IsNullOrEmpty(fxPath))
            {
                return null;
            }
            return "Effects/Prefabs/" + fxPath;
        }

        /// <summary>
        /// Display name: the table path, then FxPath, then the asset's own name, without folder or
        /// extension.
        /// </summary>
        public string GetFxName()
        {
            var effectData = EffectTable.singleton.GetById(fxId);
            string assetPath;
            if (effectData != null && !string.IsNullOrEmpty(effectData.Path))
            {
                assetPath = effectData.Path;
            }
            else if (!string.IsNullOrEmpty(FxPath))
            {
                assetPath = FxPath;
            }
            else
            {
                assetPath = name;
            }
            return Path.GetFileNameWithoutExtension(assetPath);
        }
    }
}
