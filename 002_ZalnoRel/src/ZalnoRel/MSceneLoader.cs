/*
 * Drives a scene switch as a MonoBehaviour. LoadScene checks the names, resets state and loads
 * each scene name in order, streaming its bundle first in publish builds; the first scene loads in
 * Single mode and the rest Additive, each step chained through loadSceneBundleCb and a coroutine.
 * After the last scene it starts preloading entity prefabs, a cutscene if one is needed, and
 * weather and scriptable assets, and sets _isLoading. Update then moves the target progress
 * through phases: preloading, sending the enter-scene RPC at 95, and then waiting for the server
 * reply and at least one second before reaching 100. Reaching 100 schedules onLoadAssetFinished on
 * a 0.1 s timer, which finishes entering the stage. StopLoading aborts the whole process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using MoonCommonLib;
using ZenteVio;

namespace ZalnoRel
{
    public class MSceneLoader : MonoBehaviour
    {
        /// <summary>
        /// Share of the 0–100 bar given to scene loading; the asset preload takes up to 70 more.
        /// </summary>
        const float SCENE_LOAD_PRESEND = 20f;
        private uint _loadingSceneId = 0;
        private uint _loadingSceneLine = 0;
        private uint _loadingSceneUid = 0;
        private float _startLoadingTime = 0;
        private string[] _sceneNames = null;
        /// <summary>
        /// Passed to MStageMgr.OnSceneLoaded unchanged; the loader itself does not use it.
        /// </summary>
        private int _activedSceneIdx = 0;

        private int _loadedSceneCount = 0;

        /// <summary>
        /// Becomes true only in preloadAssets, after every scene has loaded. During the scene loads
        /// themselves Update returns early, and the coroutine reports progress on its own.
        /// </summary>
        private bool _isLoading = false;
        private bool _loadFinished = false;
        private bool _waitForServer = false;
        private bool _isRpcSended = false;
        private bool _needLoadCutScene = false;
        private uint _finishLoadTimer = 0;

        MResLoader.PreloadCallBackData _preloadData = new MResLoader.PreloadCallBackData();
        List<UnityEngine.Object> _preloadSharedObjs = new List<UnityEngine.Object>();
        HashSet<uint> _preloadTasks = new HashSet<uint>();
        float _loadProgress = 0;
        float _targetLoadProgress = 0;
        MResLoader.PreloadProgress _preloadProgress = new MResLoader.PreloadProgress();

        /// <summary>
        /// Watchdog clock: every 60 s that loading lasts, Update logs the loader state and starts
        /// counting again.
        /// </summary>
        private float _customLoadingTime = 0;
        MTimerMgr.TimerEventHandler _onLoadAssetFinished;
        public bool IsLoading { get { return _isLoading; } }
        public bool IsWaitForServer { get { return _waitForServer; } }

        /// <summary>
        /// The timer delegate is created once, and _preloadData is wired so that every
        /// preloadSharedObj call reports into _preloadProgress and preloadObjCallback.
        /// </summary>
        void Awake()
        {
            _onLoadAssetFinished = onLoadAssetFinished;
            _preloadData.progress = _preloadProgress;
            _preloadData.action = preloadObjCallback;
        }

        /// <summary>
        /// Null whenever loading is not in the preload/enter phase, including while the scenes
        /// themselves are still loading.
        /// </summary>
        public MResLoader.PreloadProgress PreloadProgress
        {
            get 
            {
                if (_isLoading)
                {
                    return _preloadProgress;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Stops the coroutines, cancels open preload tasks, releases collected shared objects and
        /// the finish timer, and clears the phase flags. In publish builds it also releases the
        /// streamed asset.
        /// </summary>
        public void StopLoading()
        {
            if (MGameContext.singleton.IsPublish)
            {
                MResLoader.singleton.ReleaseStreamedAsset();
            }
            StopAllCoroutines();
            clearPreloadObjs();
            _preloadProgress.Reset();
            _isLoading = false;
            _loadFinished = false;
            _waitForServer = false;
            _isRpcSended = false;
            _loadProgress = 0;
            _targetLoadProgress = 0;
            _startLoadingTime = 0;
            _needLoadCutScene = false;
            clearTimer();
        }

        public void LoadScene(uint sceneId, uint sceneLine, string[] sceneNames, int activedSceneIdx, uint sceneUid)
        {
            // The id and names are passed to this preparation call before they are checked.
            MIBELIX.GuchengCandidate20261014.PrepareLocalScene(sceneId, sceneNames);
            // A null or empty list logs an error and leaves all loader state as it was.
            if (sceneNames == null || sceneNames.Length == 0)
            {
                MDebug.singleton.AddErrorLog("invalid sceneNames on loadScene");
                return;
            }
            
            if (MScene.singleton.GameCamera != null)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraFadeStop, MScene.singleton.GameCamera);
            }
            _loadingSceneId = sceneId;
            _loadingSceneUid = sceneUid;
            _loadingSceneLine = sceneLine;
            _activedSceneIdx = activedSceneIdx;
            _sceneNames = sceneNames;
            _loadedSceneCount = 0;
            _isLoading = false;
            _loadFinished = false;
            _waitForServer = false;
            _isRpcSended = false;
            _needLoadCutScene = false;
            // Start time for the one-second minimum that Update enforces before reaching 100.
            _startLoadingTime = Time.realtimeSinceStartup;
            clearTimer();
            // Asset info for this scene is requested here; preloadAssets and preloadWeather later
            // read it through GetAssetData.
            MSceneMgr.singleton.LoadAssetInfo(sceneId, null);
            MTransferMgr.singleton.AddMapObj(sceneId);

            if (MGameContext.singleton.IsPublish)
            {
                // Auto-retire stays off while the scene bundles load, and loadLevelWithProgress
                // turns it back on after the last one.
                MonoSingleton<ABManager>.Instance.AutoRetire = false;
                // The callback object is the scene index, 0 for the first name; loadSceneBundleCb
                // unboxes it as an int.
                MResLoader.singleton.LoadStreamedAsset(SharedStringBuilder.Get().Append("Scenes/").Append(sceneNames[0]).ToString(), loadSceneBundleCb, 0);
            }
            else
            {
                // Outside publish builds no bundle is streamed, and scene 0 loads straight away.
                loadSceneBundleCb(null, 0, 0);
            }
        }

        void preloadSharedObj<T>(string location, string suffix) where T : UnityEngine.Object
        {
            // A task id of 0 is not tracked, so clearPreloadObjs has nothing to cancel for that
            // call.
            uint taskId = MResLoader.singleton.PreloadSharedObjs<T>(location, suffix, _preloadData);
            if (taskId != 0)
            {
                _preloadTasks.Add(taskId);
            }
        }

        /// <summary>
        /// Cancels pending tasks first, so no callback adds to the list afterwards, then releases
        /// each shared object that is still alive; StopLoading is the only caller.
        /// </summary>
        void clearPreloadObjs()
        {
            if (_preloadTasks.Count > 0)
            {
                foreach (var id in _preloadTasks)
                {
                    MResLoader.singleton.CancelAsyncTask(id);
                }
                _preloadTasks.Clear();
            }

            for (int i = 0, icnt = _preloadSharedObjs.Count; i < icnt; ++i)
            {
                var obj = _preloadSharedObjs[i];
                if (obj)
                {
                    MResLoader.singleton.ReleaseSharedAsset(obj);
                }
            }
            _preloadSharedObjs.Clear();
        }

        /// <summary>
        /// Sends only during the preload/enter phase, and sets the wait flag that OnDoEnterScene
        /// clears when the server answers.
        /// </summary>
        public void SendDoEnterScene()
        {
            if (_isLoading)
            {
                var rpc = RpcC2G_DoEnterScene.GetInstance();
                rpc.oArg.Sceneid = _loadingSceneId;
                MNetClient.singleton.Send(rpc);
                _waitForServer = true;
            }
        }

        public void OnDoEnterScene()
        {
            _waitForServer = false;
        }

        /// <summary>
        /// Strips everything up to the last '/' before loading, so "Maps/Town01" becomes "Town01".
        /// A slash at index 0 is left in place, because idx must be greater than 0.
        /// </summary>
        void loadSceneBundleCb(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            int i = (int)cbObj;
            string scenePath = _sceneNames[i];
            int idx = scenePath.LastIndexOf('/');
            if (idx > 0)
            {
                scenePath = scenePath.Substring(idx + 1);
            }
            StartCoroutine(loadLevelWithProgress(scenePath, i));
        }

        void Update()
        {
            if (!_isLoading)
            {
                return;
            }
            
            _customLoadingTime += Time.deltaTime;
            if (_customLoadingTime > 60f)
            {
                MDebug.singleton.AddErrorLog(string.Format("MSceneLoader Update _waitForServer:{0} _isRpcSended:{1} _needLoadCutScene:{2} MCutSceneMgr.singleton.IsReady:{3}", _waitForServer, _isRpcSended, _needLoadCutScene, MCutSceneMgr.singleton.IsReady));
                MDebug.singleton.AddErrorLog(string.Format("MSceneLoader Update CompleteNum:{0} TotalNum:{1} _loadedSceneCount:{2} _sceneNames.Length:{3}", _preloadProgress.CompleteNum, _preloadProgress.TotalNum, _loadedSceneCount, _sceneNames.Length));
                _customLoadingTime = 0;
            }
            
            try
            {
                // load asset finished
                if (!_preloadProgress.IsDone || (_needLoadCutScene && !MCutSceneMgr.singleton.IsReady && MCutSceneMgr.singleton.IsPreparing))
                {
                    _targetLoadProgress = _preloadProgress.Progress * 70f + SCENE_LOAD_PRESEND * _loadedSceneCount / _sceneNames.Length;
                }
                // send enter scene to server 
                else if (!_isRpcSended)
                {
                    // This runs once, guarded by _isRpcSended: scene post-processing, the optional
                    // RPC, and then the stage notification.
                    MScene.singleton.AfterLoadScene();
                    //排除静态地图的情况
                    if (MStageMgr.singleton.IsConcrete && !MGameContext.singleton.IsSoloMode)
                    {
                        SendDoEnterScene();
                    }
                    MStageMgr.singleton.OnSceneLoaded(_loadingSceneId, _loadingSceneLine, false, _activedSceneIdx, _loadingSceneUid);
                    _targetLoadProgress = 95;
                    _isRpcSended = true;
                }
                //wait for server if any
                else if (!_waitForServer &&
                    Time.realtimeSinceStartup - _startLoadingTime > 1f)
                {
                    _targetLoadProgress = 100f;

                    // _loadFinished makes sure the 0.1 s finish timer is scheduled once, even
                    // though this branch repeats every frame until it fires.
                    if (!_loadFinished)
                    {
                        _loadFinished = true;
                        clearTimer();
                        _finishLoadTimer = MTimerMgr.singleton.SetTimer(0.1f, _onLoadAssetFinished);
                    }
                }
                setLoadProcess(_targetLoadProgress);
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so Update tries again next frame with the
                // same state.
                MDebug.singleton.AddErrorLog(e.ToString());
            }
        }

        /// <summary>
        /// Moves the shown value halfway toward the target on every call, so from 40 toward 60 it
        /// shows 50, then 55, then 57.5, and passes each value to the Lua loading UI.
        /// </summary>
        void setLoadProcess(float targetProcess)
        {
            _loadProgress = Mathf.Lerp(_loadProgress, targetProcess, 0.5f);
            MGame.singleton.LuaEngine.CallFunc<float>("ModuleMgr.SceneEnterMgr.SetLoadingProgress", _loadProgress);
        }
        
        /// <summary>
        /// Enters the stage, starts the cutscene if one was preloaded, resets every phase flag and
        /// the watchdog, and deactivates the Lua "Loading" UI.
        /// </summary>
        void onLoadAssetFinished(uint token, object[] args)
        {
            MStageMgr.singleton.OnEnterScene(_loadingSceneId, _loadingSceneLine, false);
            if (_needLoadCutScene)
            {
                fireCutScene();
            }
            _needLoadCutScene = false;
            _isLoading = false;
            _loadFinished = false;
            _waitForServer = false;
            _isRpcSended = false;
            _loadProgress = 0;
            _targetLoadProgress = 0;
            _customLoadingTime = 0;
            clearTimer();

            MGame.singleton.LuaEngine.CallTableFunc("UIMgr", "DeActiveUI", "Loading");
        }

        void preloadAssets()
        {
            // _isLoading is set before the stage check, so Update still runs its phases even when
            // a non-concrete stage skips the entity preload.
            _preloadProgress.Reset();
            _isLoading = true;
            // entities
            if (!MStageMgr.singleton.CurrentStage.IsConcrete)
            {
                return;
            }
            var assetData = MSceneMgr.singleton.GetAssetData;
            // Each monster entry goes entity row, then present row, then prefab. An entry with a
            // missing row is logged and skipped; an empty prefab name or either default prefab
            // name loads nothing.
            for (int i = 0; i < assetData.monsterList.Count; ++i)
            {
                var entityData = assetData.monsterList[i];
                PresentTable.RowData presentData = null;
                int entityId = entityData.entityId;
                var entityInfo = EntityTable.singleton.GetById(entityId);
                if (entityInfo == null)
                {
                    MDebug.singleton.AddWarningLogF("Invalid entity on preload, id={0}", entityId);
                    continue;
                }
                presentData = PresentTable.singleton.GetById(entityInfo.PresentID);
                if (presentData == null)
                {
                    MDebug.singleton.AddWarningLogF("Invalid present on preload, entityId={0}, presentId={1}", entityId, entityInfo.PresentID);
                    continue;
                }
                if (presentData != null)
                {
                    // prefab
                    if (!string.IsNullOrEmpty(presentData.Prefab) && presentData.Prefab != "Common_M_Default" && presentData.Prefab != "Common_F_Default")
                    {
                        var path = SharedStringBuilder.Get().Append("Prefabs/").Append(presentData.Prefab).ToString();
                        preloadSharedObj<GameObject>(path, ".prefab");
                    }
                }
            }
        }

        void preloadObjCallback(UnityEngine.Object obj, uint taskId)
        {
            // The task is removed whether or not an object came back; only live objects are kept
            // for release in clearPreloadObjs.
            _preloadTasks.Remove(taskId);
            if (obj)
            {
                _preloadSharedObjs.Add(obj);
            }
        }

        void preloadCutScene()
        {
            // This flag makes Update wait for the cutscene to get ready, and makes
            // onLoadAssetFinished fire it.
            _needLoadCutScene = MCutSceneMgr.singleton.PreloadCutSceneIfNecessary(_loadingSceneId);
        }

        /// <summary>
        /// The weather prefab is preloaded only when an environment setting with a skybox camera
        /// exists. The scriptable asset paths are first collected into a pooled hash set, so each
        /// distinct path is preloaded once.
        /// </summary>
        void preloadWeather()
        {
            if (MEnvorimentSetting.Instance && MEnvorimentSetting.Instance.camSkybox)
            {
                preloadSharedObj<GameObject>("SceneEnviroData/WeatherEffectManager", ".prefab");
            }
            var assetData = MSceneMgr.singleton.GetAssetData;
            var scriptableObjs = MHashPool<string>.Get();
            for (int i = 0, icnt = assetData.scriptableObjectAssetPaths.Count; i < icnt; ++i)
            {
                scriptableObjs.Add(assetData.scriptableObjectAssetPaths[i]);
            }
            foreach (var path in scriptableObjs)
            {
                preloadSharedObj<ScriptableObject>(path, ".asset");
            }
            MHashPool<string>.Release(scriptableObjs);
        }

        IEnumerator loadLevelWithProgress(string sceneName, int loadIdx)
        {
            // The first scene replaces what is loaded; later ones are added alongside it.
            AsyncOperation asyncOper = SceneManager.LoadSceneAsync(sceneName, _loadedSceneCount > 0 ? LoadSceneMode.Additive : LoadSceneMode.Single);
            while (asyncOper != null && !asyncOper.isDone)
            {
                // With 2 scenes, the first load fills 20*(1/2)*progress, 0–10, and the second
                // 20*(2/2)*progress, 0–20.
                _targetLoadProgress = SCENE_LOAD_PRESEND * (1f * (_loadedSceneCount + 1) / (_sceneNames.Length)) * asyncOper.progress;
                setLoadProcess(_targetLoadProgress);
                yield return null;
            }
            _loadedSceneCount++;
            // More names left: the next index goes back through loadSceneBundleCb, the same way as
            // scene 0.
            if (_loadedSceneCount < _sceneNames.Length)
            {
                if (MGameContext.singleton.IsPublish)
                {
                    MResLoader.singleton.LoadStreamedAsset(SharedStringBuilder.Get().Append("Scenes/").Append(_sceneNames[_loadedSceneCount]).ToString(), loadSceneBundleCb, _loadedSceneCount);
                }
                else
                {
                    loadSceneBundleCb(null, _loadedSceneCount, 0);
                }
            }
            else
            {
                if (MonoSingleton<ABManager>.Instance)
                {
                    MonoSingleton<ABManager>.Instance.AutoRetire = true;
                }
                // After the last scene the preload phase starts; preloadAssets must run first,
                // because it resets progress and sets _isLoading.
                preloadAssets();
                preloadCutScene();
                preloadWeather();
            }
        }
        
        #region cut scene
        void fireCutScene()
        {
            MCutSceneMgr.singleton.UnLimitCutScene(_loadingSceneId);
        }
        #endregion
        
        #region timer
        /// <summary>
        /// A zero handle means no timer is pending; otherwise the timer is killed and the handle
        /// cleared, so a stale finish callback cannot fire.
        /// </summary>
        private void clearTimer()
        {
            if (_finishLoadTimer != 0)
            {
                MTimerMgr.singleton.KillTimer(_finishLoadTimer);
                _finishLoadTimer = 0;
            }
        }
        #endregion
    }
}
