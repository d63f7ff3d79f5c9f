using System;
using System.Collections;
using System.Collections.Generic;
using MoonCommonLib;
using Ro.Timeline;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace ZalnoRel
{
    /// <summary>
    /// 过场动画管理器
    /// </summary>
    public class MCutSceneMgr : MSingleton<MCutSceneMgr>
    {
        #region Common Value

        /// <summary>
        /// 过场动画数据文件
        /// </summary>
        public static readonly string DataFileRootName = "CutSceneDatas";

        /// <summary>
        /// Prefixes joined with an index to build child names: virtual cameras are found as Vc plus
        /// an index under the VC root, dolly paths as VcPath plus an id under the path root, and
        /// entity instances are named Model plus their goIndex.
        /// </summary>
        private static readonly string vcPathName = "VcPath";
        private static readonly string vcName = "Vc";
        private static readonly string modelName = "Model";

        /// <summary>
        /// Names of the persistent root and of the prefab roots loaded per cutscene; releaseRoot
        /// finds the VC, path and spine roots again by these exact names under the cutscene root.
        /// </summary>
        private static readonly string sceneRootName = "CutSceneRoot";
        private static readonly string goRootName = "GoRoot";
        private static readonly string flareRootName = "flareRoot";
        private static readonly string vcRootName = "VcRoot";
        private static readonly string pathRootName = "PathRoot";
        private static readonly string pvRootName = "PostVolume";
        private static readonly string modelRootName = "ModelRoot";
        /// <summary>
        /// Hang points are named HangPoint_ plus an id, for example HangPoint_2, and are looked up
        /// under a model root by createHangPoints, bindTrack and getLookatGameObject.
        /// </summary>
        private static readonly string hangPointName = "HangPoint_";

        /// <summary>
        /// Child of the cutscene root that Init deactivates; it parks preloaded effects and models
        /// whose parent model root does not exist yet.
        /// </summary>
        private static readonly string tmpRootName = "TmpRoot";

        private static readonly string spineName = "Sp";

        private static readonly string spineRootName = "SpineRoot";

        public static int Version = 1;

        /// <summary>
        /// Ids of async loads still in flight; every issuer adds its id and the matching callback
        /// removes it, so Clear can cancel whatever is left.
        /// </summary>
        private HashSet<uint> _taskIds = new HashSet<uint>();

        /// <summary>
        /// Pooled loaders for the VC, path and spine root prefabs, keyed by root type;
        /// Dictionary.Add throws on a repeated type, so releaseObjs must empty this between plays.
        /// </summary>
        private Dictionary<ECutSceneRootType, MCutsceneObject> _rootObjects
            = new Dictionary<ECutSceneRootType, MCutsceneObject>(4);

        /// <summary>
        /// Root prefab loads not yet answered; initObjEnum and updateTimelinePrepareState both wait
        /// for it to reach zero.
        /// </summary>
        private int _preloadRootCount = 0;

        /// <summary>
        /// Loaders started by loadObjList for dolly-driven model prefabs, returned to the pool in
        /// releaseObjs.
        /// </summary>
        private List<MCutsceneObject> _objListLoaders = new List<MCutsceneObject>();

        #endregion

        ///当前播放过场动画的路径
        private string _filePath;

        ///播放的文件名
        private string _fileName;

        ///播放结束时的回调
        private Action _endCallback;

        /// <summary>
        /// Start callback, handed over once by callStartCallback when playback is marked as
        /// started.
        /// </summary>
        private Action _startAction;

        ///用于共享的Data
        private MCutSceneData _sharedCutSceneData;

        ///循环开始时间
        private double _loopStart = -1;

        //主节点
        private GameObject _cutSceneRoot;

        //对象动画根节点
        private GameObject _modelRoot;

        //镜头光节点
        private GameObject _flareRoot;

        //虚拟相机根节点
        private GameObject _vcRoot;

        //spine节点
        private GameObject _spineRoot;

        //PathRoot
        private GameObject _pathRoot;

        //后处理节点
        private GameObject _pvRoot;

        // 过场动画期间隐藏的层
        private int _rmLayer = MLayer.MASK_MONSTER | MLayer.MASK_NPC | MLayer.MASK_ROLE | MLayer.MASK_PLAYER
                               | MLayer.MASK_TRANSPARENT_FX | MLayer.MASK_DUMMY | MLayer.MASK_NPC_DEPTH;

        //主摄影机
        private Camera _mainCamera = null;

        //模版镜头节点
        private GameObject _tmpRoot;

        //零时度量
        private int _cntZeroTime = 0;

        //单镜头动画累积时间
        private float _cntPlayTime = 0;

        //Timeline Player
        private PlayableDirector _pdComp = null;

        //插件代理类
        private MoonCommonLib.IMCinemachine _proxy = null;

        /// <summary>
        /// Lifecycle: Stop, then Prepare while loading, then Play, with Pause in between; Clear
        /// returns immediately when it is Stop.
        /// </summary>
        private CutSceneState _nowState = CutSceneState.Stop;

        //被隐藏的背景音乐
        private bool _originalAudioPlaying = false;
        /// <summary>
        /// Whether the video player was running when Pause was called, so Resume restarts it only
        /// in that case.
        /// </summary>
        private bool _originalVideoPlayerPlaying = false;

        //过关场动画持续过场时间
        private float _transMaxTime = 4.0f;

        //过关场动画渐如渐出时间
        private float _transFdOutTime = 2.0f;
        /// <summary>
        /// These defaults are replaced in Init by config values and are used only by
        /// playTransition.
        /// </summary>
        private float _transFdInTime = 2.0f;

        //当前播放状态
        private CSPlayType _playType;

        //等待该entityID出相
        private Dictionary<ulong, List<MEntity>> _waitEntity = null;

        //已使用的
        private Dictionary<int, MEntity> _useEntity = null;

        /// <summary>
        /// Model root objects keyed by model index; they come from getModelRoot or loadObjList and
        /// are stripped and pooled in releaseObjs.
        /// </summary>
        private Dictionary<int, GameObject> _mdrDic = null;

        //存储的对象数据
        private Dictionary<int, MCutSceneModelData> _entityData = null;

        /// <summary>
        /// Pooled hang point objects created during setup, returned to the pool in releaseObjs.
        /// </summary>
        private List<GameObject> _useGameObjects;

        //等待资源加载完成的数
        private int _necessaryLoadCount = 0;

        /// <summary>
        /// Real time at which the fade-out began; updateTimelinePrepareState waits _commonFadeTime
        /// past it before playing.
        /// </summary>
        private float _startFadeTime = 0.0f;

        /// <summary>
        /// _commonFadeTime is the fade length for the current play; clearState and
        /// updateTimelinePrepareState reset it to the default.
        /// </summary>
        private float _defaultFadeTime = 1.0f;
        private float _commonFadeTime = 1.0f;
        /// <summary>
        /// Set by doFadeAction so that a fade-in is issued exactly once, either when playback
        /// starts or in finalClear.
        /// </summary>
        private bool _needRevertFade = false;

        /// <summary>
        /// True after Clear(true) between path segments; doFadeAction then skips the fade-out for
        /// the next segment.
        /// </summary>
        private bool _playNext = false;

        /// <summary>
        /// Virtual camera clips whose follow or look target must still be found; each entry holds
        /// one count in _necessaryLoadCount until updateBindModel resolves it.
        /// </summary>
        private List<MCutSceneVirCamClip> _camBindModeLs = null;

        /// <summary>
        /// Models whose parent model root did not exist when they were bound; updateBindModelParent
        /// re-parents them later.
        /// </summary>
        private List<MCutSceneModelData> _modelDependsLs = null;

        /// <summary>
        /// Cinemachine tracks collected during setup and bound again to the main camera right
        /// before realPlay.
        /// </summary>
        private List<TrackAsset> _cinemachineTrackAssets = null;

        /// <summary>
        /// Set when the profile's RootBit contains ImageRoot; while it is true, updateImageBind
        /// keeps the BindingImage preload flag in place.
        /// </summary>
        private bool _needLoadImageRoot = false;

        public bool NeedLoadImageRoot
        {
            set { _needLoadImageRoot = value; }
            get { return _needLoadImageRoot; }
        }

        public Vector3 ShadowPoint;
        public bool IsShadowShotRuning;

        //已预加载的多段视频地址
        private List<string> _playPath;

        public string FilePath
        {
            get { return _filePath; }
        }

        public CSPlayType PlayType
        {
            get { return _playType; }
        }

        /// <summary>
        /// Recomputed on each id-based play from the table's ShareID through the Lua share module;
        /// finalClear resets it.
        /// </summary>
        public bool CanShare { get; private set; }

        public bool Is2D;

        /// <summary>
        /// When false, preparation stops before playback and the fade-out is not started;
        /// UnLimitCutScene sets it back to true.
        /// </summary>
        public bool AllowPlay = true;

        /// <summary>
        /// When false, a finished cutscene stays on its last frame instead of clearing; PlayImmById
        /// sets it false only for the configured switch-scene cutscene id.
        /// </summary>
        public bool AllowStop = true;

        /// <summary>
        /// One-shot fade override read by doFadeAction and then cleared; a negative value skips
        /// both the fade-out and the wait before playback.
        /// </summary>
        public float? DesignatedFadeTime = null;

        /// <summary>
        /// Extra seconds a Hold-mode cutscene waits on its last frame before Clear, counted in
        /// _extraWaitTime.
        /// </summary>
        public float? DesignatedExitTime = null;

        /// <summary>
        /// Wrap mode of the current segment, given to the director; _endWrapMode is used for every
        /// segment once a row has several paths.
        /// </summary>
        private DirectorWrapMode _directorWrapMode;

        private DirectorWrapMode _endWrapMode;

        private int _nowPlayId;

        private float _cntTransTime;

        /// <summary>
        /// Table row of the current id-based play, or null for plays by path.
        /// </summary>
        private CutSceneTable.RowData _nowCsRow;

        /// <summary>
        /// Coroutine from preloadCutSceneRoot, advanced one step per Update until it finishes.
        /// </summary>
        private IEnumerator _preInitEnum;

        /// <summary>
        /// Registration id in the GameObject pool, used for model roots and hang points.
        /// </summary>
        private int _mReflectionId = -1;

        /// <summary>
        /// Bloom state saved by realPlay and restored after a jump or when a segment ends.
        /// </summary>
        private MBloomSetting _cachedBloomSetting = new MBloomSetting();

        /// <summary>
        /// Prevents a second CutSceneStop notification once updateNextImm has already sent it.
        /// </summary>
        private bool _stopEventFired = false;

        /// <summary>
        /// One key per preload stage still pending; playback needs this to be empty.
        /// </summary>
        private Dictionary<PreloadType, bool> _preloadFlag = new Dictionary<PreloadType, bool>();

        private float _extraWaitTime = 0f;

        /// <summary>
        /// Game camera culling mask captured before an id-based play, restored by finalClear for 2D
        /// cutscenes.
        /// </summary>
        private int _cachedOriginalCulling = 0;

        private bool _needShowJump = false;

        /// <summary>
        /// Cutscene id read from config in Init; playing that id sets AllowStop to false.
        /// </summary>
        private int _switchSceneCutSceneId = -1;

        /// <summary>
        /// CutSceneType bits still to be played; video runs first and the Pa bit is kept for
        /// AfterVideoPlayerFinish.
        /// </summary>
        private ECutSceneType _playMask = ECutSceneType.None;

        /// <summary>
        /// Black curtain id from the table row; a positive value makes the prepare step open the
        /// curtain before playback.
        /// </summary>
        private int _showBlackCurtain = 0;

        /// <summary>
        /// Read from PlayerPrefs in Init; when set, every play request only fires the start and
        /// stop notifications and callbacks.
        /// </summary>
        private bool _ignoreAllCutSceneInEditor = false;


        //-----------------------------------
        // Run Code
        //-----------------------------------
        /// 初始化过场动画
        public override bool Init()
        {
            // Resets playback state and creates the persistent roots once; calling it again keeps
            // existing roots and recreates only missing ones.
            _nowState = CutSceneState.Stop;
            _nowPlayId = 0;
            _necessaryLoadCount = 0;
            this._directorWrapMode = DirectorWrapMode.Hold;
            _commonFadeTime = _defaultFadeTime;
            _needRevertFade = false;
            _playNext = false;
            DesignatedFadeTime = null;
            DesignatedExitTime = null;
            _cachedOriginalCulling = 0;
            Is2D = false;
            // Cinemachine, post-processing and spine work all goes through this interface proxy
            // looked up by hash.
            this._proxy =
                MSingleton<MInterfaceMgr>.singleton.GetInterface<MoonCommonLib.IMCinemachine>(
                    MCommonFunctions.GetHash("MCinemachine"));
            if (_waitEntity == null)
                _waitEntity = new Dictionary<ulong, List<MEntity>>();
            if (_useEntity == null)
                _useEntity = new Dictionary<int, MEntity>();
            if (_entityData == null)
                _entityData = new Dictionary<int, MCutSceneModelData>();
            // Roots are created with DontDestroyOnLoad, so they survive scene loads and are built
            // only while their field is null.
            if (_cutSceneRoot == null)
                _cutSceneRoot = genRoot(sceneRootName);
            _cutSceneRoot.AddComponent<PlayableDirector>();
            _cutSceneRoot.layer = MLayer.ID_CUTSCENE;
            if (_modelRoot == null)
            {
                _modelRoot = genRoot(goRootName, _cutSceneRoot.transform);
                
            }

            
            if (_pvRoot == null)
            {
                _pvRoot = genRoot(pvRootName, _cutSceneRoot.transform);
                _pvRoot.layer = LayerMask.NameToLayer("PostProcess");
                _proxy.AddPostProcessVolume(_pvRoot);
            }

            if (_mdrDic == null)
            {
                _mdrDic = new Dictionary<int, GameObject>();
            }

            if (_playPath == null)
            {
                _playPath = new List<string>();
            }

            if (_camBindModeLs == null)
            {
                _camBindModeLs = new List<MCutSceneVirCamClip>();
            }

            if (_cinemachineTrackAssets == null)
            {
                _cinemachineTrackAssets = new List<TrackAsset>();
            }

            if (_useGameObjects == null)
            {
                _useGameObjects = new List<GameObject>(8);
            }

            if (_tmpRoot == null)
            {
                _tmpRoot = genRoot(tmpRootName, _cutSceneRoot.transform);
            }

            // The template root stays inactive, so preloaded effects and parked models under it
            // are not rendered.
            MLuaCommonHelper.SetActiveEx(_tmpRoot, false);
            
            
            if (_modelDependsLs == null)
            {
                _modelDependsLs = new List<MCutSceneModelData>();
            }
            
            
            this._needLoadImageRoot = false;

            // Transition timing comes from global config and replaces the field defaults.
            _transMaxTime = MSingleton<MGlobalConfig>.singleton.GetFloat("StoryPreloadMaxTime");
            _transFdOutTime = MSingleton<MGlobalConfig>.singleton.GetFloat("StoryFadeOutTime");
            _transFdInTime = MSingleton<MGlobalConfig>.singleton.GetFloat("StoryFadeInTime");

            this._mReflectionId = MSingleton<MResGoPool>.singleton.Register(null, null);
            this._switchSceneCutSceneId = MSingleton<MGlobalConfig>.singleton.GetInt("SwitchSceneCutSceneId", -1);
            // ENABLE_CUTSCENE defaults to 1; a stored value of 0 or below makes every play request
            // skip straight to its callbacks.
            this._ignoreAllCutSceneInEditor = PlayerPrefs.GetInt("ENABLE_CUTSCENE", 1) <= 0;

            return base.Init();
        }

        /// 是否正在演播中
        public bool IsPlaying
        {
            get
            {
                // Game editor mode always reports not playing, whatever the state.
                if (MSingleton<MGameContext>.singleton.IsGameEditorMode) return false;
                return _nowState == CutSceneState.Play;
            }
        }

        public bool IsPreparing
        {
            get { return _nowState == CutSceneState.Prepare; }
        }

        /// 已播放时间(单镜头)
        public float PlayTime
        {
            get
            {
                // Adds the time of segments already finished to the director's time; for example,
                // a first segment of 10 s plus 3 s into the second gives 13.
                if (_pdComp != null)
                {
                    return (float) _pdComp.time + _cntPlayTime;
                }
                else return _cntPlayTime;
            }
        }

        public void Update(float fDeltaT)
        {
            if (!IsInited) return;
            // Steps the setup coroutine first, so roots and track bindings made this frame count
            // before the prepare check below.
            if (_preInitEnum != null)
            {
                if (!_preInitEnum.MoveNext())
                {
                    _preInitEnum = null;
                }
            }
            // While a transition runs, nothing else is updated this frame.
            if (playTransition(fDeltaT)) return;
            updateBindModel();
            updateBindModelParent();
            updateImageBind();
            updateTimelinePrepareState();
            // Entity updates, director callbacks and the finish check need a director;
            // releaseTimelineAssets sets it to null.
            if (_pdComp == null) return;
            updateEntitysAndCam(fDeltaT);
            updateDirectorCallback();
            checkFinish(fDeltaT);
        }

        public void LateUpdate(float fDeltaT)
        {
            // Entities get their late update only while a director exists, which is the same
            // condition Update uses.
            if (_pdComp != null)
            {
                foreach (var item in _useEntity)
                {
                    item.Value.LateUpdate(fDeltaT);
                }
            }
        }

        //-----------------------------------
        // Inner Code
        //-----------------------------------	

        ///读取共享数据
        private bool loadProfile(string path) 
        {
            // The profile is read as a binary MCutSceneData from path plus .bytes; a null result
            // makes preAll log and stay in its earlier state.
            _sharedCutSceneData = MResLoader.singleton.ReadBinary<MCutSceneData>(path, ".bytes");

            return _sharedCutSceneData != null;
        }

        private GameObject genRoot(string name, Transform trs = null)
        {
            GameObject goRoot = new GameObject(name);
            // Made persistent before it is parented; callers pass the cutscene root as parent for
            // every node except the main root.
            GameObject.DontDestroyOnLoad(goRoot);
            if (trs)
            {
                goRoot.transform.SetParent(trs);
            }
            return goRoot;
        }

        private GameObject findObj(Transform p, string name)
        {
            // Transform.Find looks up a direct child, or a path with slashes, and returns null
            // when it is missing.
            Transform obj = p.Find(name);
            return obj ? obj.gameObject : null;
        }

        private GameObject findObj(GameObject go, string name)
        {
            if (go == null) return null;
            return findObj(go.transform, name);
        }

        private GameObject getModelRoot(int idx, bool needCreateWhenNotExist = true, bool needAnimator = true)
        {
            GameObject go;
            // Returns an existing root for idx; otherwise returns null when creation is not
            // wanted, or takes a pooled object, names it ModelRoot plus idx and resets its local
            // transform under the model root.
            if (_mdrDic.TryGetValue(idx, out go))
            {
                return go;
            }
            else if (!needCreateWhenNotExist)
                return null;
            else
            {
                go = MSingleton<MResGoPool>.singleton.CreateGo(_mReflectionId);
                go.name = modelRootName + idx;
                go.transform.SetParent(_modelRoot.transform);
                go.transform.localScale = Vector3.one;
                go.transform.localRotation = Quaternion.identity;
                go.transform.localPosition = Vector3.zero;
                // An Animator is added only when asked, since loadObjList requests bare roots.
                if (needAnimator && go.GetComponent<Animator>() == null) go.AddComponent<Animator>();
                _mdrDic.Add(idx, go);
                return go;
            }
        }

        /// 加载PlayableAsset
        private void paLoadCb(UnityEngine.Object obj, object cbOjb, uint taskId)
        {
            // Releases the count taken by initScene and clears the PlayableAsset preload flag
            // before anything else can fail.
            updateNecessaryRef(-1);
            addScenePreloadFinishCountRef(PreloadType.PlayableAsset);
            PlayableAsset pa = (PlayableAsset) obj;
            // Stop keeps the newly assigned timeline at rest until realPlay calls Play.
            if (_pdComp)
            {
                _pdComp.playableAsset = pa;
                _pdComp.extrapolationMode = _directorWrapMode;
                _pdComp.Stop();
            }

            if (taskId != 0)
            {
                _taskIds.Remove(taskId);
            }

            // Root prefabs are requested only after the timeline asset is available, because the
            // track walk they lead to needs it.
            preloadCutSceneRoot();
        }

        /// Init Timeline Stuff
        private void initScene()
        {
            _cinemachineTrackAssets.Clear();
            // The director was added to the cutscene root in Init and is fetched again for each
            // play, since releaseTimelineAssets clears the reference.
            _pdComp = _cutSceneRoot.GetComponent<PlayableDirector>();
            // This count stays held until paLoadCb runs, so the prepare check cannot pass before
            // the playable is set.
            updateNecessaryRef(1);
            this.initPreloadTotalCountRef();
            // Loads path/name.playable; for example, _filePath CutSceneDatas/a/b and _fileName b
            // request CutSceneDatas/a/b/b.
            var taskId = MResLoader.singleton.GetSharedAssetAsync<PlayableAsset>(_filePath + "/" + _fileName,
                ".playable", paLoadCb);
            if (taskId != 0)
            {
                _taskIds.Add(taskId);
            }
        }

        private void initEntity(MEntity ent)
        {
            // Puts the entity model on the cutscene layer and keeps it animating off screen so the
            // timeline drives it everywhere.
            ent.VehicleOrModel.Layer = MLayer.ID_CUTSCENE;
            ent.VehicleOrModel.UpdateWhenOffScreen = true;
            ent.VehicleOrModel.FollowShadowPoint = true;
            ent.Rotation = Quaternion.identity;
        }

        private void loadFlareCallBack(UnityEngine.Object obj, object cbOjb, uint taskId)
        {
            // The flare instance is parented under the cutscene root and destroyed in releaseObjs.
            _flareRoot = (GameObject) obj;
            if (_flareRoot)
            {
                _flareRoot.name = flareRootName;
                _flareRoot.transform.SetParent(_cutSceneRoot.transform);
            }

            if (taskId != 0)
            {
                _taskIds.Remove(taskId);
            }
        }

        private void createObjAsync(string location, MoonCommonLib.LoadCallBack callback, object cbObj,
            bool usePool = true)
        {
            // A zero task id is not tracked; any other id is kept so Clear can cancel it.
            var taskId = MResLoader.singleton.CreateObjAsync(location, callback, cbObj, usePool);
            if (taskId != 0)
            {
                _taskIds.Add(taskId);
            }
        }

        /// Animation Clip Load CallBack
        private void animClipLoadCb(UnityEngine.Object obj, object cbOjb, uint taskId)
        {
            // Releases the count taken in processMAnimationTrack and sets the loaded clip on the
            // shot given as callback data.
            updateNecessaryRef(-1);
            MAnimationShot tmpShot = (MAnimationShot) cbOjb;
            AnimationClip clip = (AnimationClip) obj;
            tmpShot.clip = clip;
            if (taskId != 0)
            {
                _taskIds.Remove(taskId);
            }
        }


        private void initTimelineTracks()
        {
            var i = 0;
            TimelineAsset timeLineAsset = _pdComp.playableAsset as TimelineAsset;
            _camBindModeLs.Clear();
            // trackList entries are consumed only by tracks that are neither skipped nor effect
            // tracks, so the data must list them in that same order.
            foreach (TrackAsset tk in timeLineAsset.GetOutputTracks())
            {
                if (shouldContinue(tk)) continue;

                // Effect tracks are preloaded and do not advance the trackList index.
                if (tk is MFxTrack)
                {
                    processFxTrack(tk);
                    continue;
                }
                //模型Track
                var trackInfo = _sharedCutSceneData.trackList[i];
                // A track can carry model or camera data, and is then also handled by its track
                // type below.
                if (trackInfo.modelData != null)
                {
                    processTrackModelData(trackInfo, tk);
                }
                else if (trackInfo.vcData != null)
                {
                    processTrackVirtualCamData(trackInfo, tk);
                }

                if (_proxy.IsCinemachineTrack(tk))
                {
                    processCinemachineTrack(trackInfo, tk);
                }
                else if (tk is MAnimationTrack)
                {
                    processMAnimationTrack(trackInfo, tk);
                }
                else if (_proxy.IsSpineAnimationTrack(tk) || _proxy.IsSpineFlipTrack(tk))
                {
                    processSpineTrack(trackInfo, tk);
                }
                else if (tk is AnimationTrack)
                {
                    processAnimationTrack(trackInfo, tk);
                }

                i++;
            }
        }

        private void loadCinemachineDollyCartPath(GameObject root, int dollyId)
        {
            // The cart path is the child VcPath plus the dolly id under the path root, for example
            // VcPath3.
            string dollyCartName = vcPathName + dollyId;
            GameObject dollyCartGO = findObj(_pathRoot, dollyCartName);

            if (dollyCartGO != null)
            {
                _proxy.AttachCinemachineDollyCartPath(root, dollyCartGO);
            }
            else
            {
                onCutSceneError("loadCinemachineDollyCartPath error dollyName:" + dollyCartName);
            }
        }

        private void loadObjList() 
        {
            // An absent or empty object list leaves model roots to be created during track
            // binding.
            if (_sharedCutSceneData.goList == null || _sharedCutSceneData.goList.Count <= 0) return;
            foreach (var gd in _sharedCutSceneData.goList)
            {
                // Entries with a dolly index load their own prefab; a ModelRoot node with the same
                // index that already exists is logged and skipped.
                if (gd.dollyIndex > 0)
                {
                    //存在一定的误判. 比如某个资源既拖动了,也没有拖动
                    //这种情况下会丢掉.
                    var nm = modelRootName + gd.modelIndex;
                    var go = findObj(_modelRoot, nm);
                    if (go != null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog("loadObjList 存在多个相同model节点 " + nm);
                        continue;
                    }

                    // The prefab sits beside the cutscene data, for example
                    // CutSceneDatas/a/b/ModelRoot4.
                    string location = _filePath + "/" + nm;
                    var csObj = MActionObjectPool<MCutsceneObject>.Get();
                    csObj.Load(location, false);
                    _objListLoaders.Add(csObj);
                    // On load the instance joins the model root and _mdrDic under its model index
                    // and gets its dolly cart path, and the count taken just below is released.
                    csObj.AddCallBack((obj, cbObj, tasdId) =>
                    {
                        updateNecessaryRef(-1);
                        GameObject rGo = obj as GameObject;
                        rGo.transform.SetParent(_modelRoot.transform);
                        _mdrDic.Add(gd.modelIndex, rGo);
                        loadCinemachineDollyCartPath(rGo, gd.dollyIndex);
                    });
                    updateNecessaryRef(1);
                    continue;
                }

                // Entries without a dolly only need an empty root, with no Animator, so track
                // bindings and camera targets can find it.
                GameObject temp = getModelRoot(gd.modelIndex, true, false);
            }
        }

        private void loadRootCallBack(UnityEngine.Object obj, object cbOjb, uint taskId)
        {
            updateNecessaryRef(-1);
            GameObject go = (GameObject) obj;
            loadRootCbArg arg = (loadRootCbArg) cbOjb;
            if (go != null)
            {
                go.name = arg.Name;
                // Stores the loaded prefab in the field for its root type, then parents it under
                // the cutscene root with an identity local transform.
                switch (arg.RootType)
                {
                    case ECutSceneRootType.VcRoot:
                        _vcRoot = go;
                        break;
                    case ECutSceneRootType.VcPathRoot:
                        _pathRoot = go;
                        break;
                    case ECutSceneRootType.SpineRoot:
                        _spineRoot = go;
                        break;
                }

                go.transform.parent = _cutSceneRoot.transform;
                MLuaCommonHelper.SetLocalScaleOne(go);
                MLuaCommonHelper.SetLocalRotEulerZero(go);
                MLuaCommonHelper.SetLocalPosZero(go);
            }
            else
            {
                onCutSceneError($"loadRootCallBack error {arg.RootType}");
            }

            // Decremented on success and on failure alike, so initObjEnum never waits forever on a
            // failed root.
            _preloadRootCount--;
        }

        void generateCutSceneRoot(ECutSceneRootType rootType)
        {
            // Roots whose bit is absent from the profile's RootBit are not loaded; for example,
            // RootBit with only VcRoot set loads just the VC root.
            if (((int)_sharedCutSceneData.RootBit & (int)rootType) == 0) 
                return;
            string rootName, path;
            rootName = getRootInfoByCutSceneRootType(rootType, out path);
            if (string.IsNullOrEmpty(rootName))
            {
                MSingleton<MDebug>.singleton.AddErrorLog($"ensureGenerateRoot fail {rootType}");
                return;
            }
            loadRootCbArg temp;
            temp.Name = rootName;
            temp.RootType = rootType;
            var csObj = MActionObjectPool<MCutsceneObject>.Get();
            csObj.Load(path, false);
            updateNecessaryRef(1);
            csObj.AddCallBack(loadRootCallBack, temp);
            // Each requested root adds one to _necessaryLoadCount and _preloadRootCount, both
            // undone by loadRootCallBack.
            _rootObjects.Add(rootType, csObj);
            _preloadRootCount++;
        }
        
        private void preloadCutSceneRoot()
        {
            generateCutSceneRoot(ECutSceneRootType.VcRoot);
            generateCutSceneRoot(ECutSceneRootType.VcPathRoot);
            
            generateCutSceneRoot(ECutSceneRootType.SpineRoot);

            // The image root is not loaded here; the flag only keeps the BindingImage stage
            // pending until it is cleared.
            if (((int) _sharedCutSceneData.RootBit & (int) ECutSceneRootType.ImageRoot) > 0)
            {
                _needLoadImageRoot = true;
            }
            // Holds the count until initObjEnum finishes waiting for roots, so the prepare check
            // cannot pass in between.
            updateNecessaryRef(1);
            _preInitEnum = initObjEnum();
        }

        private string getRootInfoByCutSceneRootType(ECutSceneRootType rootType, out string path)
        {
            string name;
            switch (rootType)
            {
                case ECutSceneRootType.VcRoot:
                    name = vcRootName;
                    break;
                case ECutSceneRootType.VcPathRoot:
                    name = pathRootName;
                    break;
                case ECutSceneRootType.SpineRoot:
                    name = spineRootName;
                    break;
                default:
                    path = string.Empty;
                    return string.Empty;
            }

            // For example, VcPathRoot gives the name PathRoot and the path _filePath plus
            // /PathRoot; unknown types give empty strings, which generateCutSceneRoot rejects.
            path = this._filePath + "/" + name;
            return name;
        }

        private void releaseRoot(string name)
        {
            // Loaded roots are found again by name because releaseObjs runs after the loaders have
            // been returned to the pool.
            var go = findObj(_cutSceneRoot, name);
            if (!go) return;
            GameObject.Destroy(go.gameObject);
        }
        
        IEnumerator initObjEnum()
        {
            // Waits one frame per step until all root callbacks have run, since track binding
            // looks up children of those roots.
            while (_preloadRootCount > 0)
            {
                yield return null;
            }
            // The cutscene root is placed at the profile's offset before the flare and models are
            // created beneath it.
            updateNecessaryRef(-1);
            _cutSceneRoot.transform.position = _sharedCutSceneData.offsetPos;
            _cutSceneRoot.transform.rotation = _sharedCutSceneData.offsetRot;
            if (_sharedCutSceneData.flareData != null)
            {
                MCutSceneFlareData flareData = _sharedCutSceneData.flareData;
                createObjAsync(flareData.selfPath, loadFlareCallBack, null);
            }
            // Tracks are walked before the object list, so loadObjList skips model roots that
            // track binding already created.
            initTimelineTracks();
            loadObjList();
        }

        #region private methods for different play methods

        private void mulShotPreAll(CutSceneTable.RowData csd, DirectorWrapMode mode = DirectorWrapMode.Hold,
            Action endCallback = null, Action startCallback = null)
        {
            _nowPlayId = csd.ID;
            _playPath.Clear();
            // Paths after the first are queued for updateNextImm; the first is played now.
            for (int i = 1; i < _nowCsRow.CutScenePath.Length; i++)
            {
                _playPath.Add(_nowCsRow.CutScenePath[i]);
            }

            // The jump button type is taken from the row unless the player is watching a battle.
            bool isJump = csd.JumpType != 0 && !MSingleton<MPlayerInfo>.singleton.IsWatchWar;
            if (isJump)
            {
                MSingleton<MUICutSceneJumpMgr>.singleton.jumpType = (CutSceneJumpType) csd.JumpType;
            }

            string filePath = csd.CutScenePath[0];
            // A single path with IsDistinguishSex gets _M or _F from the player's sex; for
            // example, scene/intro becomes scene/intro_M for a male player. Without a player the
            // plain path is used.
            if (csd.CutScenePath.Length == 1)
            {
                if (csd.IsDistinguishSex)
                {
                    if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
                    {
                        if (MSingleton<MEntityMgr>.singleton.PlayerEntity.AttrComp.IsMale)
                        {
                            filePath += "_M";
                        }
                        else
                        {
                            filePath += "_F";
                        }
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog("player is not exist");
                    }
                }

                preAll(filePath, mode, endCallback, isJump, startCallback);
            }
            else
            {
                // With several paths every segment uses wrap mode None, so checkFinish decides
                // when to move on.
                _endWrapMode = DirectorWrapMode.None;
                preAll(filePath, _endWrapMode, endCallback, isJump, startCallback);
            }
        }

        private void preVideo(string path, Action endCallback = null, Action startCallback = null)
        {
            // A missing video path clears the current cutscene and plays nothing.
            if (string.IsNullOrEmpty(path))
            {
                Clear();
                MSingleton<MDebug>.singleton.AddErrorLog("CutSceneMgr Video path is null");
                return;
            }

            // The video UI reads VideoLocation when it is activated below.
            VideoLocation = path;
            var cutSceneController = MSingleton<MUIManager>.singleton.GetUI("CutSceneFullScreenVideo");
            if (cutSceneController == null)
            {
                Clear();
                return;
            }

            this._endCallback = endCallback;
            this._startAction = startCallback;

            MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = true;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CutScene_Start);
            MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutSceneStart", _nowPlayId);

            _nowState = CutSceneState.Prepare;
            // Holds one count until the video UI calls OnVideoPrepareComplete.
            _necessaryLoadCount++;

            // Deactivating first makes an already open video UI start again.
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneFullScreenVideo");
            MSingleton<MUIManager>.singleton.ActiveUI("CutSceneFullScreenVideo");

            _needShowJump = _nowCsRow.JumpType != 0 && !MSingleton<MPlayerInfo>.singleton.IsWatchWar;
        }

        public void AfterVideoPlayerFinish()
        {
            // When the row also has a timeline, it plays next with a zero fade, since the screen
            // is already covered; otherwise the cutscene ends.
            if ((_playMask & ECutSceneType.Pa) > 0)
            {
                _playMask &= ~ECutSceneType.Pa;
                this.DesignatedFadeTime = 0f;
                mulShotPreAll(this._nowCsRow);
            }
            else
            {
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CutScene_NotifyVideoCanStop);
                Clear();
            }
        }

        public string VideoLocation { get; set; } = string.Empty;

        private void callEndCallback()
        {
            // The field is cleared before the invoke, so the callback runs once even if it starts
            // another cutscene that sets a new end callback.
            var c = _endCallback;
            _endCallback = null;
            c?.Invoke();
        }

        private void callStartCallback()
        {
            var c = _startAction;
            _startAction = null;
            c?.Invoke();
        }

        #region Black Curtain

        /// <summary>
        /// A curtain in Preload or Playing state holds back playback in updateTimelinePrepareState.
        /// </summary>
        public bool InBlackCurtain=>_blackCurtainState!= ECutSceneBlackCurtainState.None;
        private ECutSceneBlackCurtainState _blackCurtainState = ECutSceneBlackCurtainState.None;
        /// <summary>
        /// Called when the curtain finishes; the forced update lets playback start without waiting
        /// for the next frame.
        /// </summary>
        public void AfterBlackCurtainFinish()
        {
            _blackCurtainState = ECutSceneBlackCurtainState.None;
            forceUpdateInterval();
        }
        private void forceUpdateInterval()
        {
            // Runs a zero-time Update and the video UI update at once so the new state takes
            // effect immediately.
            this.Update(0);
            var ui =  MSingleton<MUIManager>.singleton.GetUI("CutSceneFullScreenVideo");
            if (ui != null && ui.IsShowing)
            {
                ui.Update(0);
            }
        }
        #endregion
        
        private void preAll(string path, DirectorWrapMode mode = DirectorWrapMode.Hold, Action endCallback = null,
            bool isJump = false, Action startCallback = null)
        {
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CutScene_Start);
            MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutSceneStart", _nowPlayId);
            MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = true;
            // Hides both the cutscene layers and the usual world layers at first; setCutSceneLayer
            // brings the cutscene layers back when the fade starts or when playback is marked.
            var csArgs = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            csArgs.mask = MLayer.MASK_CUTSCENE | MLayer.MASK_CUTSCENE_FX | _rmLayer;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove,
                MSingleton<MScene>.singleton.GameCamera, csArgs);
            // Clear runs after the start events and before the new paths are stored, so the
            // teardown of a running cutscene uses its own data.
            Clear();
            IsShadowShotRuning = false;
            MCutSceneHelper.filePath = path;
            this._directorWrapMode = mode;
            // For example, a\b\c becomes a/b/c, giving file name c and data folder
            // CutSceneDatas/a/b/c.
            path = path.Replace("\\", "/");
            _fileName = path.Substring(path.LastIndexOf("/") + 1);
            _filePath = DataFileRootName + "/" + path;
            _endCallback = endCallback;
            _startAction = startCallback;
            // On a missing profile the state is not moved to Prepare, so nothing further loads or
            // plays.
            if (!loadProfile(_filePath + "/" + _fileName))
            {
                MSingleton<MDebug>.singleton.AddErrorLog("无法找到场景配置文件:" + _filePath + "/" + _fileName);
            }
            else
            {
                _nowState = CutSceneState.Prepare;
                _necessaryLoadCount = 0;
                this._preloadFlag.Clear();
                _mainCamera = MSingleton<MScene>.singleton.GameCamera.UCam;
                if (this.AllowPlay)
                {
                    doFadeAction();
                }

                initScene();
                // The jump button is shown when the profile or the caller allows it, but never
                // while watching a battle.
                this._needShowJump = this._sharedCutSceneData.canJump || isJump;
                this._needShowJump &= !MSingleton<MPlayerInfo>.singleton.IsWatchWar;
            }
        }

        private void doFadeAction()
        {
            this._startFadeTime = Time.realtimeSinceStartup;
            // For a fresh play the designated fade replaces the current one, and the fade-out
            // starts only for a length of zero or more.
            if (!this._playNext)
            {
                this._commonFadeTime = this.DesignatedFadeTime ?? this._commonFadeTime;
                if (this._commonFadeTime >= 0)
                {
                    setCutSceneLayer();
                    MPostEffectMgr.UberInstance.FadeOut(_commonFadeTime);
                }
            }
            else
            {
                // Between segments there is no fade-out, but the start time moves forward by one
                // fade length, so the prepare step waits twice that length from now.
                this._startFadeTime += this._commonFadeTime;
            }

            this.DesignatedFadeTime = null;
            // Always marks a fade-in as owed, even when no fade-out was started.
            this._needRevertFade = true;
        }

        private void updateAudioConfig(CutSceneTable.RowData csrd = null)
        {
            // A row without BGM leaves the current music playing.
            if (!string.IsNullOrEmpty(csrd?.BGM))
            {
                MSingleton<MAudioMgr>.singleton.PlayBGM(csrd.BGM);
            }
        }

        private void realPlay()
        {
            //手机上出现卡住现象
            if (_pdComp == null)
            {
                return;
            }

            //PlayableAsset可能读取出来了,但是timeline track的数据还没有加载完
            if (_pdComp.playableAsset == null)
            {
                return;
            }

            // Bloom is saved before the timeline can change it, so Jump and updateNextImm can
            // restore it.
            MPostEffectMgr.BloomInstance.SaveBloom(_cachedBloomSetting);
            _pdComp.Play();
            // Evaluate applies the first frame at once instead of waiting for the next director
            // update.
            _pdComp.Evaluate();
            _nowState = CutSceneState.Play;
 
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CutScene_NotifyVideoCanStop);
            
            MarkPlay();
            updateAudioConfig(_nowCsRow);
        }

        public void MarkPlay()
        {
            // With cutscenes disabled, only the start and stop notifications are fired.
            if (_ignoreAllCutSceneInEditor)
            {
                fireSkipedEvent(_nowPlayId);
                return;
            }

            setCutSceneLayer();

            // 2D cutscenes cut every other layer from the game camera; 3D ones refresh the sky
            // snapshot instead.
            if (Is2D)
            {
                set2DCutSceneLayer();
            }
            else
            {
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Refresh_Sky_Photo,
                    MSingleton<MScene>.singleton.GameCamera, null);
            }

            this.setCutSceneUI();
            _nowState = CutSceneState.Play;
            this.callStartCallback();
        }

        #endregion

        #region Play Methods

        public void Play(string path, DirectorWrapMode mode = DirectorWrapMode.Hold, Action endCallback = null,
            Action startCallback = null)
        {
            // In skip mode the callbacks still run in start, stop, end order, so callers proceed
            // as if the cutscene had played.
            if (_ignoreAllCutSceneInEditor)
            {
                startCallback?.Invoke();
                fireSkipedEvent();
                endCallback?.Invoke();
                return;
            }

            this._nowCsRow = null;
            preAll(path, mode, endCallback, false, startCallback);
        }

        private CutSceneTable.RowData checkCsTable(int id)
        {
            var tableRow = CutSceneTable.singleton.GetByID(id);
            if (tableRow == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("CutScene table id:{0} is not exist", id);
                return null;
            }

            // A row is rejected when its type asks for a timeline without paths or for a video
            // without a location; for example, the Pa bit with an empty CutScenePath returns null.
            var checkVal = (ECutSceneType) tableRow.CutSceneType;
            if ((checkVal & ECutSceneType.Pa) > 0 && tableRow.CutScenePath.Length == 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("CutScene table id:{0} path is null", id);
                return null;
            }

            if ((checkVal & ECutSceneType.Video) > 0 && string.IsNullOrEmpty(tableRow.VideoLocation))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("CutScene table id:{0} VideoLocation is null", id);
                return null;
            }

            return tableRow;
        }

        public void PlayWithTrans(int id, DirectorWrapMode mode = DirectorWrapMode.Hold, Action endCallback = null,
            Action startCallback = null)
        {
            // Goes straight to the immediate id-based play.
            PlayImmById(id, mode, endCallback, startCallback);
        }

        public void PlayImmById(int id, DirectorWrapMode mode = DirectorWrapMode.Hold, Action endCallback = null,
            Action startCallback = null)
        {
            if (_ignoreAllCutSceneInEditor)
            {
                startCallback?.Invoke();
                fireSkipedEvent(id);
                endCallback?.Invoke();
                return;
            }

            var tableRow = checkCsTable(id);
            if (tableRow == null)
            {
                return;
            }

            try
            {
                // Stops any running cutscene before the row's settings are applied.
                Clear();
                _nowCsRow = tableRow;
                this._playType = CSPlayType.Immediately;
                _nowPlayId = id;
                // Only the configured switch-scene cutscene stays on its last frame.
                AllowStop = _switchSceneCutSceneId != id;
                Is2D = _nowCsRow.Is2D;
                this._cachedOriginalCulling = MSingleton<MScene>.singleton.GameCamera.CullingMask;
                // A positive curtain id puts the curtain into Preload, so the prepare step opens
                // it once loading is done.
                _showBlackCurtain = _nowCsRow.BlackCurtainId;
                if (_showBlackCurtain > 0)
                {
                    _blackCurtainState = ECutSceneBlackCurtainState.Preload;
                }
                _playMask = (ECutSceneType) tableRow.CutSceneType;
                // Video wins over timeline; the Pa bit stays in _playMask so
                // AfterVideoPlayerFinish plays the timeline afterwards.
                if ((_playMask & ECutSceneType.Video) > 0)
                {
                    _playType = CSPlayType.Video;
                    _playMask &= ~ECutSceneType.Video;
                    preVideo(tableRow.VideoLocation, endCallback, startCallback);
                }
                else if ((_playMask & ECutSceneType.Pa) > 0)
                {
                    _playMask &= ~ECutSceneType.Pa;
                    mulShotPreAll(tableRow, mode, endCallback, startCallback);
                }
                this.CanShare = false;
                // Sharing is asked of the Lua share module only when the row has a share id and a
                // Lua engine exists.
                if (tableRow.ShareID > 0 && MSingleton<MGame>.singleton.LuaEngine != null)
                {
                    MSingleton<MGame>.singleton.LuaEngine.Require("ModuleMgr.ShareMgr");
                    CanShare = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool>("ModuleMgr.ShareMgr.CanShare");
                }
            }
            catch (Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }

        public void PlayImm(string path, DirectorWrapMode mode = DirectorWrapMode.Hold, Action endCallback = null,
            Action startCallback = null)
        {
            if (_ignoreAllCutSceneInEditor)
            {
                startCallback?.Invoke();
                fireSkipedEvent();
                endCallback?.Invoke();
                return;
            }

            // Exceptions from setup are logged instead of reaching the caller.
            try
            {
                _nowCsRow = null;
                preAll(path, mode, endCallback, false, startCallback);

                _playType = CSPlayType.Immediately;
            }
            catch (Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }

        public void PlayImmJump(string path, Action endCallback = null, Action startCallback = null)
        {
            if (_ignoreAllCutSceneInEditor)
            {
                startCallback?.Invoke();
                fireSkipedEvent();
                endCallback?.Invoke();
                return;
            }

            _nowCsRow = null;
            // Passing true for isJump forces the jump button for this play.
            preAll(path, DirectorWrapMode.Hold, endCallback, true, startCallback);
            _playType = CSPlayType.Immediately;
        }

        #endregion

        ///根据UID查找实体对象(在动画播放期间)
        public MEntity GetEntity(int index)
        {
            // Returns null before Init or when no entity was created for that index.
            if (_useEntity == null) return null;
            MEntity rstv;
            if (_useEntity.TryGetValue(index, out rstv))
            {
                return rstv;
            }

            return null;
        }

        /// 释放实体
        private void clearEntity()
        {
            //Clear Entity
            foreach (var i in _useEntity)
            {
                // Entities are uninitialised here; model roots and hang points are released
                // separately in releaseObjs.
                i.Value.Uninit();
            }

            _useEntity.Clear();
            _entityData.Clear();
        }

        public void Jump()
        {
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneJumpController");
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneImageController");
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneFullScreenVideo");
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneCvController");
            // Clear restores camera, UI and audio, and bloom is restored afterwards from the copy
            // saved in realPlay.
            Clear();
            MPostEffectMgr.BloomInstance.RecoverBloom(_cachedBloomSetting);
        }

        private void clearState()
        {
            // Resets playback bookkeeping, but leaves the end callback, the play id and the
            // accumulated play time for finalClear or the next segment.
            _nowCsRow = null;
            _nowState = CutSceneState.Stop;
            _commonFadeTime = _defaultFadeTime;
            _cntZeroTime = 0;
            _playType = CSPlayType.Normal;
            _loopStart = -1;
            _playNext = false;
            VideoLocation = string.Empty;
            AllowStop = true;

            _preInitEnum = null;
            _preloadRootCount = 0;
            _preloadFlag.Clear();
            _necessaryLoadCount = 0;
            _originalVideoPlayerPlaying = false;
            _originalAudioPlaying = false;
            
            _showBlackCurtain = 0;
            _blackCurtainState = ECutSceneBlackCurtainState.None;
        }

        private void releaseObjs()
        {
            // Loaders are reset before they go back to their pool.
            foreach (var item in _rootObjects)
            {
                item.Value.Reset();
                MActionObjectPool<MCutsceneObject>.Release(item.Value);
            }

            _rootObjects.Clear();
            foreach (var item in _objListLoaders)
            {
                item.Reset();
                MActionObjectPool<MCutsceneObject>.Release(item);
            }

            _objListLoaders.Clear();
            // The brain was added to the main camera when playback started.
            if (_proxy != null && _mainCamera)
            {
                _proxy.DeleteCinemachineBrain(_mainCamera.gameObject);
            }

            if (_flareRoot)
            {
                MSingleton<MResLoader>.singleton.DestroyObj(_flareRoot);
                _flareRoot = null;
            }

            foreach (var item in _useGameObjects)
            {
                MSingleton<MResGoPool>.singleton.DestroyGo(item);
            }

            _useGameObjects.Clear();

            // Every component except the Transform is destroyed, starting from the last, before
            // the object goes back to the pool, so getModelRoot hands out bare objects.
            foreach (var mdr in _mdrDic)
            {
                var coms = mdr.Value.GetComponents<Component>();
                for (int i = coms.Length - 1; i >= 0; i--)
                {
                    if (coms[i].GetType() != typeof(Transform))
                        GameObject.Destroy(coms[i]);
                }
                

                MSingleton<MResGoPool>.singleton.DestroyGo(mdr.Value);
            }

            _mdrDic.Clear();

            // Preloaded effects that GetFxIfPreload never handed out are destroyed here.
            foreach (var item in _preloadFxList)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(item.Item2);
            }

            _preloadFxList.Clear();

            // Loaded roots are destroyed by name under the cutscene root.
            releaseRoot(vcRootName);
            releaseRoot(pathRootName);
            releaseRoot(spineRootName);
        }

        //释放掉Timeline的Assets
        private void releaseTimelineAssets()
        {
            // Nothing to release when no play reached initScene or the assets were already
            // released.
            if (_pdComp == null) return;
            _pdComp.Stop();
            if (_pdComp.playableAsset)
            {
                TimelineAsset timeLineAsset = _pdComp.playableAsset as TimelineAsset;
                foreach (TrackAsset ta in timeLineAsset.GetOutputTracks())
                {
                    // Each clip loaded for an MAnimationShot is released as a shared asset and
                    // unset, matching the loads in processMAnimationTrack.
                    if (ta is MAnimationTrack)
                    {
                        var tcs = ta.GetClips();
                        foreach (TimelineClip tc in tcs)
                        {
                            MAnimationShot shot = (MAnimationShot) tc.asset;
                            if (shot != null && shot.clip)
                            {
                                MResLoader.singleton.ReleaseSharedAsset(shot.clip);
                                shot.clip = null;
                            }
                        }
                    }
                }

                // The playable is released last and unset, so a later Clear finds nothing to
                // release again.
                MResLoader.singleton.ReleaseSharedAsset(_pdComp.playableAsset);
                _pdComp.playableAsset = null;
            }

            _pdComp = null;
        }

        private void finalClear()
        {
            MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = false;
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneJumpController");
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneImageController");
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneCvController");
            var arg = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            // 2D plays restore the captured mask and remove the cutscene layers; 3D plays only add
            // the hidden world layers back.
            arg.mask = Is2D ? _cachedOriginalCulling : _rmLayer;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add,
                MSingleton<MScene>.singleton.GameCamera, arg);
            if (Is2D)
            {
                var arg1 = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                arg1.mask = MLayer.MASK_CUTSCENE | MLayer.MASK_CUTSCENE_FX;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove,
                    MSingleton<MScene>.singleton.GameCamera, arg1);
            }

            // The UI camera goes back to the plain UI mask set aside by setCutSceneLayer.
            if (MSingleton<MUIManager>.singleton.UICamera)
            {
                MSingleton<MUIManager>.singleton.UICamera.cullingMask = MLayer.MASK_UI;
            }

            if (_mainCamera)
            {
                MSingleton<MCameraDepthMgr>.singleton.DofFlag = false;
                _mainCamera = null;
            }

            MEnvironWeatherGM.ClearClientDataByID(0, true);
            _playPath.Clear();
            _cntPlayTime = 0;
            // Scene music is restored unless other music was requested: the scene BGM under BGM/,
            // or silence when the scene has none.
            SceneTable.RowData sceneData =
                SceneTable.singleton.GetByID(MSingleton<MScene>.singleton.SceneID);
            if (sceneData != null && !MSingleton<MScene>.singleton.IsPlayOtherBGM)
            {
                if (!string.IsNullOrEmpty(sceneData.BGM))
                {
                    MSingleton<MAudioMgr>.singleton.PlayBGM("BGM/" + sceneData.BGM);
                }
                else
                {
                    MSingleton<MAudioMgr>.singleton.StopBGM();
                }
            }

            MSingleton<MCutSceneAssetMgr>.singleton.Release();
            // The stop notification and teleport are sent here unless updateNextImm already sent
            // them.
            if (!_stopEventFired)
            {
                MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutSceneStop", _nowPlayId);
                sendCutSceneStopEvent(_nowPlayId);
            }

            _nowPlayId = 0;
            var arg2 = MEventPool<MCommonEventArgs<float>>.GetEvent();
            arg2.arg1 = 5f;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_DelayCloseSkyBoxTime, arg2);
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CutScene_Stop);
            // Pays back a fade-in still owed from doFadeAction.
            if (_needRevertFade)
            {
                MPostEffectMgr.UberInstance.FadeIn(_commonFadeTime);
                _needRevertFade = false;
            }

            _extraWaitTime = 0f;
            DesignatedExitTime = null;
            _stopEventFired = false;
            _vcRoot = null;
            _spineRoot = null;
            _pathRoot = null;
            Is2D = false;
            _cachedOriginalCulling = 0;
            CanShare = false;
            _playMask = ECutSceneType.None;
            // The end callback runs last, after all state is reset, so it may start another
            // cutscene.
            callEndCallback();
        }

        /// 清空状态
        public void Clear(bool isNext = false)
        {
            // A stopped manager has nothing to clear; this also lets preAll call Clear
            // unconditionally.
            if (_nowState == CutSceneState.Stop) return;
            clearState();

            releaseObjs();

            clearEntity();

            releaseTimelineAssets();

            // Loads still running are cancelled, so their callbacks do not touch the next play.
            foreach (var i in _taskIds)
            {
                MResLoader.singleton.CancelAsyncTask(i);
            }

            _taskIds.Clear();

            clearPostUberShotRef();

            // Between segments the final cleanup is skipped, so camera masks, fade, music and the
            // end callback carry over to the next path.
            if (!isNext)
            {
                finalClear();
            }

            _playNext = isNext;
        }

        #region 播放控制接口

        /// 暂停过场动画
        public void Pause()
        {
            MSingleton<MDebug>.singleton.AddLog($"[CutSceneMgr] Pause _nowState:{_nowState}");
            // Only a playing cutscene pauses; the game is marked paused and the video player
            // pauses only if it was running.
            if (_nowState == CutSceneState.Play)
            {
                _nowState = CutSceneState.Pause;
                _originalVideoPlayerPlaying = VideoPlayerMgr.Instance.IsPlaying();
                if (_originalVideoPlayerPlaying)
                {
                    VideoPlayerMgr.Instance.Pause();
                }

                MSingleton<MGame>.singleton.SetFakePaused(true);
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CutScene_Pasue);
                MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutScenePause", _nowPlayId, _nowCsRow?.ShareID ?? 0);
            }
        }

        /// 继续演播过场动画
        public void Resume()
        {
            MSingleton<MDebug>.singleton.AddLog($"[CutSceneMgr] Resume _nowState:{_nowState}");
            if (_nowState == CutSceneState.Pause)
            {
                _nowState = CutSceneState.Play;
                // Only a paused cutscene resumes, and the video player restarts only if Pause
                // stopped it.
                if (_originalVideoPlayerPlaying)
                {
                    VideoPlayerMgr.Instance.Resume();
                }

                _originalVideoPlayerPlaying = false;
                MSingleton<MGame>.singleton.SetFakePaused(false);
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CutScene_Resume);
                MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutSceneResume", _nowPlayId);
            }
        }

        #endregion

        #region Inner Functions

        private void createHangPoints(MCutSceneModelData modelData, Transform parent)
        {
            if (modelData.hangPoints == null || modelData.hangPoints.Count <= 0) return;
            foreach (var item in modelData.hangPoints)
            {
                // A hang point that already exists under the parent is kept, so the same model
                // bound by several tracks gets each point once.
                string goName = SharedStringBuilder.Get().Append(hangPointName).Append(item.hangId).ToString();
                var tarGo = findObj(parent, goName);
                if (tarGo)
                {
                    continue;
                }

                // On a pool failure the remaining hang points are skipped after the error is
                // logged.
                GameObject go = MSingleton<MResGoPool>.singleton.CreateGo(_mReflectionId);
                if (go == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("MCutSceneMgr createHangPoints fail");
                    return;
                }

                go.transform.parent = parent;
                go.transform.name = goName;
                MLuaCommonHelper.SetLocalRotEulerZero(go);
                MLuaCommonHelper.SetLocalScaleOne(go);
                MLuaCommonHelper.SetLocalPos(go, item.pos);
                AddAnimator(go);
                _useGameObjects.Add(go);
            }
        }

        private void AddAnimator(GameObject go)
        {
            // Enables an Animator left disabled on a pooled object or adds a new one, so the
            // timeline can animate the hang point.
            Animator anim = go.GetComponent<Animator>();
            if (anim)
            {
                anim.enabled = true;
            }
            else
            {
                go.AddComponent<Animator>();
            }
        }

        ///是否应该继续
        private bool shouldContinue(TrackAsset tk)
        {
            // Sub-tracks are never processed.
            if (tk.isSubTrack) return true;
            // Playable tracks are skipped but scanned for a loop clip; the start of the last such
            // clip becomes _loopStart, which changes end handling.
            if (tk is PlayableTrack)
            {
                foreach (TimelineClip tc in tk.GetClips())
                {
                    if (_proxy.IsLoopShot(tc))
                    {
                        _loopStart = tc.start;
                    }
                }

                return true;
            }

            // Any track that is not one of the six handled kinds is skipped.
            return !(tk is MFxTrack) &&
                   !(tk is AnimationTrack) &&
                   !_proxy.IsCinemachineTrack(tk) &&
                   !(tk is MAnimationTrack) &&
                   !_proxy.IsSpineAnimationTrack(tk) &&
                   !_proxy.IsSpineFlipTrack(tk);
        }

        ///绑定动画Track
        private void bindTrack(MCutSceneTrack trackInfo, TrackAsset tk, MEntity e)
        {
            // Move animations drive the model root, the model's parent, so the whole model moves;
            // others drive a hang point when hangPointId is positive, else the model object.
            if (trackInfo.isMoveAnim)
            {
                _pdComp.SetGenericBinding(tk, e.Model.Trans.parent.gameObject);
            }
            else
            {
                string goName = SharedStringBuilder.Get().Append(hangPointName)
                    .Append(trackInfo.hangPointId).ToString();
                var parentGo = trackInfo.hangPointId > 0 ? findObj(e.Model.Trans.parent, goName) : e.Model.UObj;
                _pdComp.SetGenericBinding(tk, parentGo);
            }
        }

        private void processEntityBinding(MCutSceneTrack trackInfo, TrackAsset tk, MEntity e)
        {
            GameObject gRoot = getModelRoot(trackInfo.modelData.goIndex);
            e.Model.SetParent(gRoot);
            // A positive parent index re-parents this model's root under the parent's root, or
            // parks it under the template root until updateBindModelParent finds the parent.
            if (trackInfo.modelData.parentGoIndex > 0)
            {
                var tgPatentGo = getModelRoot(trackInfo.modelData.parentGoIndex, false);
                if (tgPatentGo)
                {
                    gRoot.transform.parent = tgPatentGo.transform;
                }
                else
                {
                    gRoot.transform.parent = _tmpRoot.transform;
                    _modelDependsLs.Add(trackInfo.modelData);
                    updateNecessaryRef(1);
                }
            }

            // Hang points go under the model root, where bindTrack and camera look-at lookups
            // search for them.
            createHangPoints(trackInfo.modelData, getModelRoot(trackInfo.modelData.goIndex).transform);
            bindTrack(trackInfo, tk, e);
        }

        private void processEntityBindingTrack(MCutSceneTrack trackInfo, TrackAsset tk, MEntity e)
        {
            if (e == null) return;
            // Entities still loading are bound from their load callback, so the model object
            // exists when it is parented.
            if (e.IsLoaded)
            {
                processEntityBinding(trackInfo, tk, e);
            }
            else
            {
                e.AddUObjLoadedCallback((go) =>
                {
                    processEntityBinding(trackInfo, tk, e);
                });
            }
        }

        private void createRealPlayerModel(MCutSceneTrack trackInfo, TrackAsset tk, int professionId)
        {
            // Does nothing without a player entity that has a loaded model object.
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null
                || !MSingleton<MEntityMgr>.singleton.PlayerEntity.Model.UObj) return;
            MEntity rstv;
            // A copy of the real player is made once per model index and reused by later tracks
            // with the same index.
            if (!_useEntity.TryGetValue(trackInfo.modelData.goIndex, out rstv))
            {
                rstv = MSingleton<MPlayerInfo>.singleton.CreateCutScenePlayer(
                    (ulong) trackInfo.modelData.goIndex, trackInfo.modelData.notWeapon, professionId);
                if (rstv != null)
                {
                    initEntity(rstv);
                    _useEntity.Add(trackInfo.modelData.goIndex, rstv);
                    _entityData.Add(trackInfo.modelData.goIndex, trackInfo.modelData);
                }
            }

            processEntityBindingTrack(trackInfo, tk, rstv);
        }

        private void setTempAttrIfNeeded(bool notWeapon, MAttrComponent attr)
        {
            // Only entities flagged notWeapon that have a default equipment get temporary
            // equipment with empty weapon models.
            if (!notWeapon) return;

            if (attr.EquipData?.DefaultEquip == null) return;
            attr.EquipData.SetUseTempMode(true);
            attr.EquipData.WeaponModelTemp = "";
            attr.EquipData.WeaponModelExTemp = "";
        }

        private MEntity getEntityByTrackInfo(MCutSceneTrack trackInfo)
        {
            MEntity tmpEntity = null;
            string instanceModelName = modelName + trackInfo.modelData.goIndex.ToString();
            
            // Each call makes a new UUID and attribute set; goType selects role, monster or NPC,
            // and any other type returns null.
            ulong uuid = MSingleton<MEntityMgr>.singleton.GenerateUUID();
            if (trackInfo.modelData.goType == CSmodelType.Player)
            {
                bool IsMale = trackInfo.modelData.goSex == CSsex.Male;
                MAttrRole attr = MSingleton<MAttrMgr>.singleton.InitRoleAttr(uuid, instanceModelName, trackInfo.modelData.goId, IsMale, false);
                setTempAttrIfNeeded(trackInfo.modelData.notWeapon, attr);
                tmpEntity = MSingleton<MEntityMgr>.singleton.CreateEntity(attr, Vector3.zero, Quaternion.identity, false,
                    true);
            }
            else if (trackInfo.modelData.goType == CSmodelType.Monster)
            {
                MAttrMonster attr = MSingleton<MAttrMgr>.singleton.InitMonsterAttr(uuid, instanceModelName, trackInfo.modelData.goId);
                setTempAttrIfNeeded(trackInfo.modelData.notWeapon, attr);
                tmpEntity = MSingleton<MEntityMgr>.singleton.CreateEntity(attr, Vector3.zero, Quaternion.identity, false,
                    true);
            }
            else if (trackInfo.modelData.goType == CSmodelType.Npc)
            {
                MAttrNPC attr = MSingleton<MAttrMgr>.singleton.InitNpcAttr(uuid, instanceModelName, trackInfo.modelData.goId);
                setTempAttrIfNeeded(trackInfo.modelData.notWeapon, attr);
                tmpEntity = MSingleton<MEntityMgr>.singleton.CreateEntity(attr, Vector3.zero, Quaternion.identity, false,
                    true);
            }

            return tmpEntity;
        }

        private void createEntity(MCutSceneTrack trackInfo, TrackAsset tk)
        {
            MEntity tempEntity;
            // Entities are reused by goIndex, so several tracks for one model bind to the same
            // entity.
            _useEntity.TryGetValue(trackInfo.modelData.goIndex, out tempEntity);
            if (tempEntity == null)
            {
                tempEntity = getEntityByTrackInfo(trackInfo);
                if (tempEntity == null)
                {
                    return;
                }

                initEntity(tempEntity);
                _useEntity.Add(trackInfo.modelData.goIndex, tempEntity);
                _entityData.Add(trackInfo.modelData.goIndex, trackInfo.modelData);
                getModelRoot(trackInfo.modelData.goIndex);
                processEntityBindingTrack(trackInfo, tk, tempEntity);
            }
            else
            {
                processEntityBindingTrack(trackInfo, tk, tempEntity);
            }
        }

        private int getBeforeProfessionId(int professionId)
        {
            // For example, a profession whose row has ParentProfession 1000 gives 1000; a zero
            // parent or a missing row gives the id itself.
            ProfessionTable.RowData professionData = ProfessionTable.singleton.GetById(professionId);
            return professionData == null
                ? professionId
                : (professionData.ParentProfession != 0 ? professionData.ParentProfession : professionId);
        }

        /// 处理所有Track中的模型信息
        private void processTrackModelData(MCutSceneTrack trackInfo, TrackAsset tk)
        {
            var modelData = trackInfo.modelData;
            // Model data of any other type does not create an entity.
            if (modelData.goType != CSmodelType.Player && modelData.goType != CSmodelType.Monster &&
                modelData.goType != CSmodelType.Npc)
            {
                return;
            }

            // A real player model copies the local player with its current profession, or the
            // parent profession when beforeTsfPro is set.
            if (modelData.isReal && modelData.goType == CSmodelType.Player)
            {
                var professionId = MSingleton<MPlayerInfo>.singleton.ProfessionId;
                if (modelData.beforeTsfPro)
                {
                    professionId = getBeforeProfessionId(professionId);
                }

                createRealPlayerModel(trackInfo, tk, professionId);
            }
            else
            {
                createEntity(trackInfo, tk);
            }
        }

        /// 处理虚拟摄像机的绑定
        private void processTrackVirtualCamData(MCutSceneTrack trackInfo, TrackAsset tk)
        {
            // Binds the track to the child Vc plus vcIndex under the VC root, and logs when it is
            // missing.
            MCutSceneVirtualCameraData vcd = trackInfo.vcData;
            string goName = vcName + vcd.vcIndex;
            GameObject go = findObj(_vcRoot, goName);
            if (!go)
            {
                onCutSceneError("processTrackVirtualCamData error: " + goName);
                return;
            }

            _pdComp.SetGenericBinding(tk, go);
        }

        //处理VC
        private void processCinemachineTrack(MCutSceneTrack trackInfo, TrackAsset tk)
        {
            _cinemachineTrackAssets.Add(tk);
            // Bound to the main camera now and again before playback, after the brain has been
            // added.
            _proxy.SetGenericBinding(_pdComp, tk, _mainCamera.gameObject);
            int i = 0;
            var tcs = tk.GetClips();
            foreach (TimelineClip tc in tcs)
            {
                // vcClips is indexed in the same order as the track's clips.
                MCutSceneVirCamClip cameraData = trackInfo.vcClips[i];
                string goName = vcName + cameraData.index;
                GameObject go = findObj(_vcRoot, goName);

                if (go)
                {
                    _proxy.SetReferenceValue(_pdComp, tc, go);

                    if (cameraData.dollyId >= 0)
                    {
                        var dollyCartGO = findObj(_pathRoot, vcPathName + cameraData.dollyId);
                        if (dollyCartGO != null)
                        {
                            _proxy.AddCinemachinePath(go, dollyCartGO);
                        }
                        else
                        {
                            onCutSceneError($"processCinemachineTrack error, cannot find pathGO:{vcPathName}{cameraData.dollyId}");
                        }
                    }

                    // A follow or look id other than -1 queues the clip for updateBindModel and
                    // holds one count until its targets exist.
                    if (cameraData.followId >= 0 || cameraData.lookId >= 0)
                    {
                        _camBindModeLs.Add(cameraData);
                        updateNecessaryRef(1);
                    }
                }
                else
                {
                    onCutSceneError("processCinemachineTrack error goName:" + goName);
                }

                i++;
            }
        }

        private void loadSpineCallBack(UnityEngine.Object obj, object cbOjb, uint taskId) 
        {
            // Releases one count, then parents the loaded spine object under the spine root and
            // binds it with the track type given as callback data.
            updateNecessaryRef(-1);
            GameObject go = (GameObject) obj;
            if (go)
            {
                loadSpineCbArg arg = (loadSpineCbArg) cbOjb;
                go.transform.SetParent(_spineRoot.transform);
                go.name = spineName + arg.spineData.id;
                _proxy.SetGenericBinding(_pdComp, arg.ta, go, (int) arg.type);
            }
        }
        //处理Spine
        private void processSpineTrack(MCutSceneTrack trackInfo, TrackAsset tk)
        {
            // Spine objects come prebuilt inside the spine root and are found by Sp plus their id.
            if (trackInfo.spineData == null) return;
            string goName = spineName + trackInfo.spineData.id;
            GameObject go = findObj(_spineRoot, goName);
            if (go)
            {
                _proxy.SetGenericBinding(_pdComp, tk, go, (int) trackInfo.type);
            }
            else
            {
                onCutSceneError("processSpineTrack error goName:" + goName);
            }
        }

        ///处理对应AnimationClip
        private void processAnimationTrack(MCutSceneTrack trackInfo, TrackAsset tk)
        {
        }

        ///处理对应AnimationClip
        private void processMAnimationTrack(MCutSceneTrack trackInfo, TrackAsset tk)
        {
            var tcs = tk.GetClips();
            int i = 0;
            foreach (TimelineClip tc in tcs)
            {
                // modelClips is indexed in the same order as the track's clips; an empty path
                // leaves the shot without a clip.
                string path = trackInfo.modelClips[i].path;
                MAnimationShot tmpShot = (MAnimationShot) tc.asset;
                if (string.IsNullOrEmpty(path))
                {
                    tmpShot.clip = null;
                }
                else
                {
                    // The extension is removed because the loader adds it; for example,
                    // Anim/run.anim is requested as Anim/run with .anim.
                    path = path.Replace(".anim", "");
                    updateNecessaryRef(1);
                    var taskId = MResLoader.singleton.GetSharedAssetAsync<AnimationClip>(path, ".anim", animClipLoadCb, tmpShot);
                    if (taskId != 0)
                    {
                        _taskIds.Add(taskId);
                    }
                }

                i++;
            }
        }

        private void createOneFx(MFxShot shot)
        {
            var path = MFxShot.GetFxPath(shot);
            if (string.IsNullOrEmpty(path))
                return;
            // Each effect is created from pool data on the cutscene effect layer with the given
            // play time, and holds one count until its load callback parents it under the template
            // root.
            MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            data.layer = MLayer.ID_CUTSCENE_FX;
            data.playTime = 600;
            data.loadedCallback = (go, id, userData) =>
            {
                updateNecessaryRef(-1);
                go.transform.parent = _tmpRoot.transform;
            };
            updateNecessaryRef(1);
            var fxId = MSingleton<MFxMgr>.singleton.CreateFx(path, data);
            // Recorded by path so GetFxIfPreload can hand it out and releaseObjs can destroy what
            // is left.
            _preloadFxList.Add(new Tuple<string, int>(path, fxId));
        }

        private void processFxTrack(TrackAsset tk)
        {
            // Clips whose asset is not an MFxShot are ignored.
            foreach (var clip in tk.GetClips())
            {
                MFxShot shot = clip.asset as MFxShot;
                if (!shot) continue;
                createOneFx(shot);
            }
        }

        #region Update

        ///过场动画过度
        private bool playTransition(float fDeltaT)
        {
            // While in transition, Update is blocked until the accumulated time reaches
            // _transMaxTime; then the screen fades in and the play type becomes Immediately.
            if (_playType == CSPlayType.Transition)
            {
                _cntTransTime += fDeltaT;
                if (_cntTransTime >= _transMaxTime)
                {
                    MPostEffectMgr.UberInstance.FadeIn(_transFdInTime);
                    _playType = CSPlayType.Immediately;
                    _needRevertFade = false;
                }

                return true;
            }
            else return false;
        }

        private bool getFollowGameObject(MCutSceneVirCamClip camData, out GameObject go)
        {
            go = null;
            // A follow id of -1 means no target is needed and counts as found; otherwise the
            // ModelRoot node for the id must already exist.
            if (camData.followId == -1) return true;
            string location = SharedStringBuilder.Get().Append(modelRootName).Append(camData.followId).ToString();
            go = findObj(_modelRoot, location);
            return go != null;
        }

        private bool getLookatGameObject(MCutSceneVirCamClip camData, out GameObject go)
        {
            go = null;
            if (camData.lookId == -1) return true;
            string location = SharedStringBuilder.Get().Append(modelRootName).Append(camData.lookId).ToString();
            var ff = findObj(_modelRoot, location);
            if (ff == null) return false;
            go = ff;
            // With isLookHangPoint the target is the HangPoint_ node inside that model root, and a
            // missing node counts as not found.
            if (camData.isLookHangPoint)
            {
                string hanginfo = SharedStringBuilder.Get().Append(hangPointName).Append(camData.hangPointId).ToString();
                go = findObj(ff, hanginfo);
                return go != null;
            }

            return true;
        }

        private void updateImageBind()
        {
            // The BindingImage stage counts as done only once _needLoadImageRoot is false.
            if (!_needLoadImageRoot &&
                this._preloadFlag.ContainsKey(PreloadType.BindingImage))
            {
                this.addScenePreloadFinishCountRef(PreloadType.BindingImage);
            }
        }

        private void updateBindModel()
        {
            if (_camBindModeLs == null) return;
            int i = 0;
            // Entries are checked every frame until the camera and all requested targets exist.
            while (i < _camBindModeLs.Count)
            {
                MCutSceneVirCamClip cameraData = _camBindModeLs[i];
                string nameHash = SharedStringBuilder.Get().Append(vcName).Append(cameraData.index).ToString();
                GameObject go = findObj(_vcRoot, nameHash);
                if (go != null)
                {
                    GameObject bGo, lGo;
                    // Follow and look targets are attached only when both lookups succeed, so one
                    // missing target postpones both.
                    if (getFollowGameObject(cameraData, out bGo) && getLookatGameObject(cameraData, out lGo))
                    {
                        if (bGo)
                        {
                            _proxy.AddCinemachineFollow(go, bGo);
                        }

                        if (lGo)
                        {
                            _proxy.AddCinemachineLook(go, lGo);
                        }

                        _proxy.SetCinemachinePriority(go, cameraData.priority);

                        _camBindModeLs.RemoveAt(i);
                        updateNecessaryRef(-1);
                        // Stepping back before the increment keeps i on the entry that moved into
                        // the removed slot.
                        i--;
                    }
                }

                i++;
            }

            // The BindingModel stage clears only when every queued camera has been bound.
            if (_camBindModeLs.Count <= 0 && this._preloadFlag.ContainsKey(PreloadType.BindingModel))
            {
                this.addScenePreloadFinishCountRef(PreloadType.BindingModel);
            }
        }

        public void updateBindModelParent()
        {
            if (_modelDependsLs == null) return;
            // Walks backwards, so RemoveAt does not shift entries still to be visited.
            int i = _modelDependsLs.Count - 1;
            while (i >= 0)
            {
                MCutSceneModelData modelData = _modelDependsLs[i];
                GameObject pGo = getModelRoot(modelData.parentGoIndex, false);
                if (pGo)
                {
                    GameObject go = getModelRoot(modelData.goIndex);
                    go.transform.parent = pGo.transform;
                    _modelDependsLs.RemoveAt(i);
                    updateNecessaryRef(-1);
                }

                i--;
            }

            // The BindingParent stage clears only when every parked model has been re-parented.
            if (_modelDependsLs.Count <= 0 && this._preloadFlag.ContainsKey(PreloadType.BindingParent))
            {
                this.addScenePreloadFinishCountRef(PreloadType.BindingParent);
            }
        }

        #endregion Update

        /// 更新Timeline的状态
        private void updateTimelinePrepareState() {
            if (_nowState != CutSceneState.Prepare)
                return;
            // Waits for permission, for every counted load and preload stage, and for all roots.
            if (!(AllowPlay && _necessaryLoadCount <= 0 && this._preloadFlag.Count <= 0) || _preloadRootCount > 0)
                return;
            // The first pass after loading opens the curtain through Lua and returns; playback
            // waits until AfterBlackCurtainFinish sets the state back to None.
            if (this._blackCurtainState == ECutSceneBlackCurtainState.Preload)
            {
                // 转黑屏
                this._blackCurtainState = ECutSceneBlackCurtainState.Playing;
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("OpenBlackCurtainByTimeline", this._showBlackCurtain);
                return;
            }
            if (this._blackCurtainState == ECutSceneBlackCurtainState.Playing)
                return;
            
            // Video plays leave the start to the video UI.
            if (this._playType != CSPlayType.Video)
            {
                // Waits out the fade-out; for example, a 1 s fade started at 10.0 s lets playback
                // begin at 11.0 s or later.
                if (Time.realtimeSinceStartup - _startFadeTime < _commonFadeTime)
                    return;
                if (this._needRevertFade)
                {
                    MPostEffectMgr.UberInstance.FadeIn(_commonFadeTime);
                    this._needRevertFade = false;
                }

                _commonFadeTime = _defaultFadeTime;
                // The brain is added only now, and the stored Cinemachine tracks are bound again
                // to the camera that carries it.
                _proxy.AddCinemachineBrain(_mainCamera.gameObject);
                foreach (var ta in _cinemachineTrackAssets)
                {
                    _proxy.SetGenericBinding(_pdComp, ta, _mainCamera.gameObject);
                }

                _cinemachineTrackAssets.Clear();
                realPlay();
            }
        }

        //Update Entity
        private void updateEntitysAndCam(float fDeltaT)
        {
            //Update Entity
            foreach (var item in _useEntity)
            {
                item.Value.Update(fDeltaT);
            }
        }

        private void setCutSceneLayer()
        {
            // The UI camera shows only cutscene UI, and the game camera gains the cutscene layers
            // and loses the world layers in _rmLayer.
            if (MSingleton<MUIManager>.singleton.UICamera)
            {
                MSingleton<MUIManager>.singleton.UICamera.cullingMask = MLayer.MASK_CUTSCENEUI;
            }

            var arg = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            arg.mask = MLayer.MASK_CUTSCENE | MLayer.MASK_CUTSCENE_FX;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add,
                MSingleton<MScene>.singleton.GameCamera, arg);
            var arg1 = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            arg1.mask = _rmLayer;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove,
                MSingleton<MScene>.singleton.GameCamera, arg1);
        }

        private void set2DCutSceneLayer()
        {
            var arg1 = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            // Removes every layer except the two cutscene layers, so a 2D cutscene shows only its
            // own objects.
            arg1.mask = -1 & (~(MLayer.MASK_CUTSCENE | MLayer.MASK_CUTSCENE_FX));
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove,
                MSingleton<MScene>.singleton.GameCamera, arg1);
        }

        private void updateDirectorCallback()
        {
            // In Hold mode the end callback runs once the director reaches its duration, before
            // checkFinish clears anything.
            if (_directorWrapMode == DirectorWrapMode.Hold)
            {
                if (_pdComp.time >= _pdComp.duration)
                {
                    if (_endCallback != null)
                    {
                        callEndCallback();
                    }
                }
            }

            // With a loop clip the end callback runs as soon as time passes the loop start, while
            // playback goes on looping.
            if (_loopStart > 0)
            {
                if (_pdComp.time >= _loopStart)
                {
                    if (_endCallback != null)
                    {
                        callEndCallback();
                    }
                }
            }
        }

        private void updateNextImm(float fDeltaT)
        {
            // Remaining paths play next: their duration is added to PlayTime, the screen fades out
            // briefly, and Clear(true) keeps the end callback and final cleanup for the last
            // segment.
            if (_playPath.Count > 0)
            {
                _cntPlayTime += (float) _pdComp.duration;
                MPostEffectMgr.UberInstance.FadeOut(0.1f);
                Clear(true);
                MPostEffectMgr.BloomInstance.RecoverBloom(_cachedBloomSetting);
                var path = _playPath[0];
                _playPath.RemoveAt(0);
                if (_playPath.Count == 0)
                {
                    PlayImm(path, _endWrapMode, _endCallback);
                }
                else
                {
                    PlayImm(path, _endWrapMode, _endCallback);
                }
            }
            else
            {
                // Stop notifications are sent once, even when the clear below is delayed over
                // several frames.
                if (!_stopEventFired)
                {
                    MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutSceneStop", _nowPlayId);
                    sendCutSceneStopEvent(_nowPlayId);
                    _stopEventFired = true;
                }

                // A cutscene that may not stop stays on its last frame; the end callback has not
                // run yet at this point.
                if (!AllowStop)
                {
                    return;
                }

                callEndCallback();
                //自动关闭停留在最后一帧的过场动画
                if (_directorWrapMode == DirectorWrapMode.Hold && DesignatedExitTime != null)
                {
                    // Waits the designated exit time in real frames; for example, 2 s at 0.5 s per
                    // frame clears on the fourth frame.
                    _extraWaitTime += fDeltaT;
                    if (_extraWaitTime < DesignatedExitTime) return;
                    MSingleton<MDebug>.singleton.AddErrorLog("Wait End " + DesignatedExitTime);
                    DesignatedExitTime = null;
                }

                // Final clear; this also resets the play id and runs finalClear.
                Clear();
                MPostEffectMgr.BloomInstance.RecoverBloom(_cachedBloomSetting);
            }
        }

        /// 是否结束
        private void checkFinish(float fDeltaT)
        {
            // Cutscenes with a loop clip or the Loop wrap mode never end by themselves here.
            if (MCommonFunctions.IsEqual((float)_loopStart, -1) && _directorWrapMode != DirectorWrapMode.Loop)
            {
                if (_nowState != CutSceneState.Play) return;
                float time_diff = (float) (_pdComp.time - _pdComp.duration);
                // Hold stops on the last frame, so time reaching the duration marks the end.
                if (_directorWrapMode == DirectorWrapMode.Hold)
                {
                    if (MCommonFunctions.IsEqualGreater(time_diff, 0))
                    {
                        updateNextImm(fDeltaT);
                    }
                }
                else
                {
                    // For other wrap modes, frames where time is zero are counted; more than one
                    // such frame means time has returned to zero.
                    if (MCommonFunctions.IsEqual((float)_pdComp.time, 0))
                    {
                        _cntZeroTime++;
                    }

                    // Moves on when time came back to zero, when another segment is waiting and
                    // time is within 0.1 s of the end, or when time has reached the duration.
                    if (!(_cntZeroTime > 1) && !(_playPath.Count > 0 && Mathf.Abs(time_diff) <= 0.1f) &&
                        !(time_diff >= 0)) return;
                    updateNextImm(fDeltaT);
                }
            }
        }

        private void addScenePreloadFinishCountRef(PreloadType p)
        {
            // Removing a stage that is already gone does nothing, so repeated calls are harmless.
            if (this._preloadFlag.ContainsKey(p))
            {
                this._preloadFlag.Remove(p);
            }
        }

        /// <summary>
        /// One flag is set for each PreloadType from PlayableAsset up to Count. Each flag is removed
        /// once by addScenePreloadFinishCountRef, and playback needs the dictionary to be empty.
        /// </summary>
        private void initPreloadTotalCountRef()
        {
            this._preloadFlag.Clear();
            for (var p = PreloadType.PlayableAsset; p < PreloadType.Count; p++)
            {
                this._preloadFlag.Add(p, true);
            }
        }

        private void updateNecessaryRef(int modifyCount)
        {
            // Positive values are loads started and negative values are loads finished; the
            // prepare check waits for zero or less.
            this._necessaryLoadCount += modifyCount;
        }

        public void OnVideoPrepareComplete()
        {
            // Releases the count that preVideo took for the video.
            --this._necessaryLoadCount;
        }

        #endregion

        #region Some Call Back

        public bool IsReady
        {
            // Same load conditions as the prepare check, without the root, curtain or fade checks.
            get { return _nowState == CutSceneState.Prepare && _necessaryLoadCount <= 0 && _preloadFlag.Count <= 0; }
        }

        /// 解除演播限制
        public void UnLimitCutScene(uint sceneId)
        {
            // Allows a play held back by PreloadCutSceneIfNecessary and runs an update at once;
            // the scene id is not used.
            this.AllowPlay = true;
            forceUpdateInterval();
        }

        public void UnLimitClearState()
        {
            // Gives the UI camera its plain mask back and lets a held cutscene stop.
            if (MSingleton<MUIManager>.singleton.UICamera)
            {
                MSingleton<MUIManager>.singleton.UICamera.cullingMask = MLayer.MASK_UI;
            }

            this.AllowStop = true;
        }

        private void setCutSceneUI()
        {
            // The jump button opens if the profile or the play requested it, not while watching a
            // battle, and the request is then consumed.
            if (((this._sharedCutSceneData != null && this._sharedCutSceneData.canJump)
                || this._needShowJump) && !MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                if (this._nowCsRow != null)
                {
                    MSingleton<MUICutSceneJumpMgr>.singleton.jumpType = (CutSceneJumpType) this._nowCsRow.JumpType;
                }

                var jumpUi = MSingleton<MUIManager>.singleton.GetUI("CutSceneJumpController");
                if (jumpUi == null || !jumpUi.IsShowing)
                {
                    MSingleton<MUIManager>.singleton.ActiveUI("CutSceneJumpController");
                }

                this._needShowJump = false;
            }

            // 图片是现显示，音频后显示
            var imgUi = MSingleton<MUIManager>.singleton.GetUI("CutSceneImageController");
            // The image UI is opened before the voice UI, and neither is opened twice.
            if (imgUi == null || !imgUi.IsShowing)
            {
                MSingleton<MUIManager>.singleton.ActiveUI("CutSceneImageController");
            }

            var audioUi = MSingleton<MUIManager>.singleton.GetUI("CutSceneCvController");
            if (audioUi == null || !audioUi.IsShowing)
            {
                MSingleton<MUIManager>.singleton.ActiveUI("CutSceneCvController");
            }
        }

        #endregion

        #region FeatureFunction

        public int GetFxIfPreload(string fxPath)
        {
            // Hands out the first preloaded effect with this exact path and removes it from the
            // list, so releaseObjs no longer destroys it; -1 means none.
            Tuple<string, int> ret = _preloadFxList.Find((m) => { return m.Item1 == fxPath; });
            if (ret == null) return -1;
            var id = ret.Item2;
            _preloadFxList.Remove(ret);
            return id;
        }

        /// <summary>
        /// Pairs of effect path and effect id created by createOneFx.
        /// </summary>
        private List<Tuple<string, int>> _preloadFxList = new List<Tuple<string, int>>();

        /// <summary> 自动判断是否播放进场动画 </summary>
        /// <param name="targetSceneId">即将迁往的场景</param>        
        public bool PreloadCutSceneIfNecessary(uint targetSceneId, float fadeTime = -1)
        {
            // Returns false for an unknown scene, a theme dungeon or a player without a UID.
            var sceneData = MSingleton<MSceneMgr>.singleton.GetSceneData(targetSceneId);
            if (sceneData == null) return false;
            if ( MSingleton<MScene>.singleton.IsThemeDungeon(targetSceneId) > 0) 
                return false;
            
            if (MSingleton<MPlayerInfo>.singleton.UID == 0) return false;

            // The scene's enter cutscene takes precedence over the first-visit cutscene.
            if (sceneData.EnterCutSceneId > 0)
            {
                if (this._ignoreAllCutSceneInEditor)
                {
                    this.fireSkipedEvent(sceneData.EnterCutSceneId);
                    return false;
                }

                // Preparation is started now but held until UnLimitCutScene; the fade time, -1 by
                // default, skips the fade-out when negative.
                this.AllowPlay = false;
                this.DesignatedFadeTime = fadeTime;
                this.PlayImmById(sceneData.EnterCutSceneId);
                return true;
            }

            if (sceneData.FirstInCutscene > 0)
            {
                if (this._ignoreAllCutSceneInEditor)
                {
                    this.fireSkipedEvent();
                    return false;
                }

                // Visits are stored per player and scene; for example, UID 42 and scene 7 give the
                // key 42|7.
                var key = MSingleton<MPlayerInfo>.singleton.UID + "|" + targetSceneId;
                var b = UserDataManager.GetData<bool>("FIRST_IN_SCENE", key);
                if (b) return false;
                this.AllowPlay = false;
                this.DesignatedFadeTime = fadeTime;
                this.PlayImmById(sceneData.FirstInCutscene);
                return true;
            }

            return false;
        }

        private void fireSkipedEvent(int id = 0)
        {
            // Sends start and stop together and may trigger the table teleport, as if the cutscene
            // had played.
            MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutSceneStart", id);
            MSingleton<MGame>.singleton.LuaEngine?.SendEventToLua("CutSceneStop", id);
            sendCutSceneStopEvent(id);
        }

        #endregion

        #region 异常处理

        /// <summary>
        /// 异常处理：当报错时，会把提示内容抛出来给研发，研发需要实现本方法来处理异常
        /// </summary>
        private void onCutSceneError(string msg)
        {
            // Only logs the message; the caller goes on.
            MSingleton<MDebug>.singleton.AddErrorLog("onCutSceneError @jdoe   msg:" + msg);
        }

        #endregion

        #region Post Uber Effect Shot Control

        /// <summary>
        /// Static, so timeline shots that add effects reach it without an instance; it holds at
        /// most one entry per effect type.
        /// </summary>
        private static Dictionary<ETimelinePostUberEffectType, MTimelinePostUberEffectData> _tmpPostUberEffectShot =
            new Dictionary<ETimelinePostUberEffectType, MTimelinePostUberEffectData>();

        public static void RevertUberShotRef(MTimelinePostUberEffectData d)
        {
            // Resets one effect type to its neutral values; RedEye has nothing to reset.
            switch (d.EffetType)
            {
                case ETimelinePostUberEffectType.RedEye:
                    break;
                case ETimelinePostUberEffectType.Desaturate:
                    MPostEffectMgr.UberInstance.Desaturate(0);
                    break;
                case ETimelinePostUberEffectType.Vignette:
                    MPostEffectMgr.UberInstance.SetVignette(0.0f, Color.black, 1, 1, true, new Vector2(0.5f, 0.5f));
                    break;
                case ETimelinePostUberEffectType.Fade:
                    MPostEffectMgr.UberInstance.FadeIn(0);
                    break;
                case ETimelinePostUberEffectType.RadialBlur:
                    MPostEffectMgr.UberInstance.RadialBlur(0, 7f);
                    break;
                case ETimelinePostUberEffectType.WaveDistrot:
                    MPostEffectMgr.UberInstance.WaveDistrot(0, 10.0f, -5.25f, 2.5f, 1, 0.5f, 0.5f);
                    break;
                case ETimelinePostUberEffectType.RainDrop:
                    MPostEffectMgr.UberInstance.RainDrop(0, null, 0);
                    break;
                case ETimelinePostUberEffectType.HeatDistort:
                    MPostEffectMgr.UberInstance.HeatDistort(0, 0, null);
                    break;
                case ETimelinePostUberEffectType.Vision:
                    MPostEffectMgr.UberInstance.SetVision(0);
                    break;
            }
        }

        /// <summary>
        /// Timeline开始，添加效果
        /// </summary>
        /// <param name="d"></param>
        public static void AddPostUberShotRef(MTimelinePostUberEffectData d)
        {
            //重复添加，首先恢复默认状态
            if (_tmpPostUberEffectShot.ContainsKey(d.EffetType))
            {
                RevertUberShotRef(d);
                _tmpPostUberEffectShot.Remove(d.EffetType);
            }

            // A repeated effect type replaces the stored entry.
            _tmpPostUberEffectShot.Add(d.EffetType, d);
        }

        /// <summary>
        /// Timeline结束
        /// </summary>
        /// <param name="d"></param>
        public static void RemovePostUberShotRef(MTimelinePostUberEffectData d)
        {
            if (_tmpPostUberEffectShot.ContainsKey(d.EffetType))
            {
                _tmpPostUberEffectShot.Remove(d.EffetType);
            }

            // Reverts the effect whether or not it was registered.
            RevertUberShotRef(d);
        }

        public void clearPostUberShotRef()
        {
            // Called from Clear, so effects left on by shots still running are reset when the
            // cutscene ends.
            foreach (var item in _tmpPostUberEffectShot.Values)
            {
                RevertUberShotRef(item);
            }

            _tmpPostUberEffectShot.Clear();
        }

        #endregion

        private void sendCutSceneStopEvent(int id)
        {
            // A play by path has id 0, so no teleport is considered.
            if (id <= 0) return;
            var csd = CutSceneTable.singleton.GetByID(id);
            if (csd == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog($"找不到CutSceneTable Id:{id}");
                return;
            }

            // The teleport request is sent only when some Location value of the row is not zero.
            bool noNeedTeleport = true;
            if (csd.Location != null)
            {
                for (int i = 0; i < csd.Location.Capacity; i++)
                {
                    if (!MCommonFunctions.IsEqual(csd.Location[i], 0))
                    {
                        noNeedTeleport = false;
                        break;
                    }
                }
            }

            if (noNeedTeleport)
            {
                return;
            }

            // Spectators never send the teleport request.
            if (!MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                var rpcCsTeleport = RpcC2G_CutSceneTeleport.GetInstance();
                rpcCsTeleport.oArg.Id = id;
                MSingleton<MNetClient>.singleton.Send(rpcCsTeleport);
            }
        }

        /// <summary>
        /// Boxed into the loader callback data so loadRootCallBack knows which root field to set
        /// and what to name it.
        /// </summary>
        private struct loadRootCbArg
        {
            public ECutSceneRootType RootType;
            public string Name;
        }

        /// <summary>
        /// Callback data for loadSpineCallBack: the track to bind, its binding type and the spine
        /// id used in the name.
        /// </summary>
        private struct loadSpineCbArg
        {
            public CStrackType type;
            public MCutSceneSpineData spineData;
            public TrackAsset ta;
        }
    }
}
