/*
 * Plays a theater sequence of camera assets with subtitles. PlayTheater clears any earlier
 * playback, starts async loads of the assets keyed by list index, shows the cut-scene UI and
 * enters Prepare. Update must be called each frame. In Prepare it waits until all loads finish,
 * the panel exists and the fade time has passed, then switches the camera to the Theater state and
 * enters Running, where it steps the subtitle coroutine. GetNextAsset hands out the loaded assets
 * in index order and applies each one's UI and subtitle settings. Finish, or a new PlayTheater,
 * calls ClearAssets, which restores the UI, releases the assets, invokes the end callback and can
 * restore the earlier camera state.
 */
using System.Collections;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using ZalnoRel;
using UnityEngine.Playables;

namespace ZalnoRel.Theater
{
    /// <summary>
    /// Runs at most one theater playback at a time, and ClearAssets resets every playback field.
    /// </summary>
    public class MTheaterMgr : MSingleton<MTheaterMgr>
    {
        public static readonly string TheaterFolder = "TheaterCameraAssets";
        public static readonly string TheaterRootName = "TheaterRoot";

        /// <summary>
        /// Passed as the load callback's user object, so the callback knows which ResourceList
        /// position the loaded asset belongs to.
        /// </summary>
        public struct LoadTheaterCallbackObj
        {
            public int Index;
        }

        private GameObject _theaterRoot;
        public GameObject TheaterRoot => _theaterRoot;

        /// <summary>
        /// Ids of async loads still pending. Prepare cannot advance while this set is non-empty. A
        /// task id of 0 is never stored here.
        /// </summary>
        private HashSet<uint> _loadTaskSet;
        //当前播放下标
        private int _index = 0;
        //当前播放剧场Id
        private int _curTheaterId;

        //预加载的剧场摄像机动画
        private Dictionary<int, MTheaterCameraAsset> _loadedAssets;

        private IEnumerator _talkSequenceEnum;

        private ETheaterState _state = ETheaterState.None;

        /// <summary>
        /// Camera state recorded when playback fires, used to restore the camera on a forced exit.
        /// </summary>
        private MCameraState _lastState = MCameraState.Normal;

        private bool _inFade;

        /// <summary>
        /// Main UI id read from Lua when preparation starts and used to restore the scene UI
        /// afterwards; 0 means there is nothing to restore.
        /// </summary>
        private int _originalMainId = 0;

        private float _fadeStartTime = 0;

        /// <summary>
        /// Minimum number of seconds spent in Prepare, counted from _fadeStartTime in
        /// realtimeSinceStartup, so Time.timeScale has no effect on it.
        /// </summary>
        private float _fadeTime = 1f;

        public bool IsPlaying => _state != ETheaterState.None;

        private System.Action _endCallback = null;

        public override bool Init()
        {
            base.Init();
            // Destroys a root left by an earlier Init before creating a new one, so calling Init
            // twice does not leave two roots. DontDestroyOnLoad keeps the root across scene loads.
            if (_theaterRoot != null)
            {
                GameObject.Destroy(_theaterRoot);
                _theaterRoot = null;
            }

            _theaterRoot = new GameObject(TheaterRootName);
            GameObject.DontDestroyOnLoad(_theaterRoot);
            _theaterRoot.transform.SetLocalScaleOne();
            _theaterRoot.transform.SetPositionAndRotation(Vector3.zero, Quaternion.identity);

            _loadTaskSet = new HashSet<uint>();
            _loadedAssets = new Dictionary<int, MTheaterCameraAsset>();
            return true;
        }

        public override void Uninit()
        {
            base.Uninit();
            ClearAssets();
        }

        public void Update()
        {
            switch (_state)
            {
                case ETheaterState.Prepare:
                    checkAssetsLoadFinish();
                    break;
                case ETheaterState.Running:
                    if (null != _talkSequenceEnum)
                    {
                        // The subtitle coroutine is advanced by hand, once per Update. When it
                        // ends, the enumerator is dropped, but the state stays Running until
                        // Finish or ClearAssets is called.
                        bool moveNext = _talkSequenceEnum.MoveNext();
                        if (!moveNext)
                        {
                            _talkSequenceEnum = null;
                        }
                    }

                    break;
            }
        }

        //******************************资源加载******************************
        private void loadTheaterCameraAssetCallBack(UnityEngine.Object obj,
                                                    object cbObj,
                                                    uint taskId)
        {
            // The pending entry is removed before the asset is checked, so a failed load still
            // unblocks Prepare and that index is simply never stored.
            if (taskId != 0)
            {
                _loadTaskSet.Remove(taskId);
            }

            MTheaterCameraAsset tempAsset = obj as MTheaterCameraAsset;
            LoadTheaterCallbackObj callbackObj = (LoadTheaterCallbackObj)cbObj;
            if (tempAsset != null)
            {
                // Assets are keyed by their ResourceList position rather than by arrival order,
                // because the loads can complete in any order.
                _loadedAssets.Add(callbackObj.Index, tempAsset);
            }
        }

        private void loadTheaterCameraAsset(string name, int index)
        {
            LoadTheaterCallbackObj callbackObj;
            callbackObj.Index = index;
            uint taskId =
                MSingleton<MResLoader>.singleton.GetSharedAssetAsync(
                    typeof(MTheaterCameraAsset),
                    string.Format("{0}/{1}", TheaterFolder, name),
                    ".asset",
                    loadTheaterCameraAssetCallBack,
                    callbackObj);
            // A zero task id is not tracked, and the callback ignores zero as well, so such a load
            // never holds up Prepare.
            if (taskId != 0)
            {
                _loadTaskSet.Add(taskId);
            }
        }

        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="forceExit">强制结束</param>
        public void ClearAssets(bool forceExit = false)
        {
            // The saved state is copied before _lastState is reset just below, because the
            // forced-exit branch at the end still needs it.
            MCameraState lastState = _lastState;
            _state = ETheaterState.None;
            _lastState = MCameraState.Normal;
            if (_originalMainId > 0)
                MSingleton<MGame>.singleton.LuaEngine?.CallFunc<int>("ModuleMgr.SceneEnterMgr.ResetSceneUIWithId", _originalMainId);
            MSingleton<MPlayerInfo>.singleton.CustomLockTouch = false;
            _originalMainId = 0;
            MSingleton<MUIManager>.singleton.DeActiveUI("CutSceneCvController", ignoreTween: true);
            _inFade = false;

            // The callback is copied and cleared before it is invoked, so a nested ClearAssets,
            // for example from a PlayTheater call inside the callback, does not invoke it a second
            // time.
            System.Action endCallback = _endCallback;
            _endCallback = null;
            endCallback?.Invoke();
            
            _fadeStartTime = 0;
            _index         = 0;
            _curTheaterId  = 0;
            _loadTaskSet?.Clear();
            if (null != _loadedAssets)
            {
                foreach (var VARIABLE in _loadedAssets)
                {
                    // Every loaded asset goes back through ReleaseSharedAsset before the
                    // dictionary is emptied.
                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(VARIABLE.Value);
                }

                _loadedAssets.Clear();
            }

            _talkSequenceEnum = null;
            // Only on a forced exit, and only while the camera is still in the Theater state, an
            // event asks the camera to return to the state saved by fire.
            if (forceExit)
            {
                MCameraState state = MSingleton<MScene>.singleton.GameCamera.CameraState;
                if (state == MCameraState.Theater)
                {
                    MCameraStateEventArgs enterArgs = MEventPool<MCameraStateEventArgs>.GetEvent();
                    enterArgs.cgState = lastState;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, enterArgs);
                }
            }
        }

        private void fire()
        {
            // Records the current camera state before switching to Theater, so that
            // ClearAssets(true) can switch back to it.
            _lastState = MSingleton<MScene>.singleton.GameCamera.CameraState;
            _state = ETheaterState.Running;
            _inFade = false;
            MCameraStateEventArgs args = MEventPool<MCameraStateEventArgs>.GetEvent();
            args.cgState = MCameraState.Theater;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamChangeState, MSingleton<MScene>.singleton.GameCamera, args);
        }

        /// <summary>
        /// 结束播放
        /// </summary>
        public void Finish()
        {
            ClearAssets(true);
            MSingleton<MDebug>.singleton.AddLog("MTheaterMgr play finish");
        }
        
        // 逻辑钩子：检测资源是否加载完成，加载完成则进入下一个状态
        private void checkAssetsLoadFinish()
        {
            // There are three gates in order: all loads done, the cut-scene panel present, and the
            // fade time elapsed. Each early return retries on the next Update. Example: with a
            // start at 10.0 s and _fadeTime 1, the check waits at 10.6 s and proceeds at 11.0 s.
            if (_loadTaskSet.Count > 0)
            {
                return;
            }

            var ui = MSingleton<MUIManager>.singleton.GetUI("CutSceneCvController") as UICutSceneCvController;
            if (ui?.Panel == null)
            {
                return;
            }
            // Puts the panel on the UI layer on every poll that gets this far, until playback
            // fires.
            ui.Panel.Panel.gameObject.layer = MLayer.ID_UI;
            if (Time.realtimeSinceStartup - _fadeStartTime < _fadeTime)
            {
                return;
            }
            
            MSingleton<MDebug>.singleton.AddLog("加载完成");
            fire();
        }

        private void startCheckCoroutine()
        {
            _state = ETheaterState.Prepare;
            _inFade = true;
            _fadeStartTime = Time.realtimeSinceStartup;
            _originalMainId = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<int>("ModuleMgr.SceneEnterMgr.GetCurrentMainId");
            MSingleton<MPlayerInfo>.singleton.CustomLockTouch = false;
            MSingleton<MUIManager>.singleton.ActiveUI("CutSceneCvController", ignoreTween: true);
        }

        //******************************外部接口******************************
        /// <summary>
        /// 播放小剧场
        /// </summary>
        /// <param name="theaterId">剧场id</param>
        /// <param name="callback">小剧场播放完成的回调</param>
        public void PlayTheater(int theaterId, System.Action callback = null)
        {
            TheaterTable.RowData rowData = TheaterTable.singleton.GetById(theaterId);
            if (rowData == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("播放小剧场失败，找不到配置 TheaterTable Id:{0}", theaterId));
                return;
            }

            // The reset comes after the table lookup, so an unknown id leaves the current playback
            // untouched, while a row with an empty resource list still stops it.
            ClearAssets(true);

            int length = rowData.ResourceList.Length;
            if (length == 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("播放小剧场失败，资源列表为空:{0}", theaterId));
                return;
            }

            _curTheaterId = theaterId;
            //预加载
            for (int i = 0; i < length; i++)
            {
                loadTheaterCameraAsset(rowData.ResourceList[i], i);
            }

            // The callback is stored only after the loads have been started, so an id that fails
            // either check never stores it and never invokes it.
            _endCallback = callback;
            startCheckCoroutine();
        }

        /// <summary>
        /// Plays a single asset by name at index 0, with no table row and no end callback;
        /// _curTheaterId stays 0.
        /// </summary>
        public void PlayTheater(string assetName)
        {
            ClearAssets(true);
            loadTheaterCameraAsset(assetName, 0);
            startCheckCoroutine();
        }

        public MTheaterCameraAsset GetNextAsset()
        {
            // _index moves forward on every call, so with 3 loaded assets, successive calls return
            // indices 0, 1 and 2 and then null.
            if (_index >= _loadedAssets.Count)
            {
                return null;
            }

            MTheaterCameraAsset asset = _loadedAssets[_index++];
            initMainUI(asset);
            initTalkSequence(asset);
            return asset;
        }

        //******************************字幕播放******************************
        private void setTalk(string talkContent)
        {
            var ui = MSingleton<MUIManager>.singleton.GetUI<UICutSceneCvController>("CutSceneCvController");
            if (ui != null)
            {
                ui.Panel.TxtWord.Lab.text = talkContent;
            }
        }

        /// <summary>
        /// For each entry: show the text, play the audio if a path is set, wait TalkTime seconds of
        /// real time, then, if Delay is positive, blank the text and wait Delay seconds. Example:
        /// TalkTime 2 and Delay 0.5 show the line for 2 s and then a blank for 0.5 s. A missing row
        /// is skipped entirely. A row with TalkTime &lt;= 0 still shows its text and plays its
        /// audio, but the next entry follows at once.
        /// </summary>
        private IEnumerator talkSequence(MTheaterTalkParam[] talkParams)
        {
            int count = talkParams.Length;
            for (int i = 0; i < count; i++)
            {
                MTheaterTalkParam talk = talkParams[i];
                CutSceneTalkTable.RowData row = CutSceneTalkTable.singleton.GetByID(talk.Id);
                if (row == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("小剧场配置的CutSceneTalk Id 不存在 id:{0}", talk.Id));
                    continue;
                }

                setTalk(row.TalkLanguage);
                if (!string.IsNullOrEmpty(row.AudioPath))
                {
                    MSingleton<MAudioMgr>.singleton.Play(row.AudioPath);
                }

                if (row.TalkTime <= 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("CutSceneTalkTable cv显示时长配置有误，时间小于0 id:{0}", talk.Id));
                    continue;
                }

                float startTime = Time.realtimeSinceStartup;
                while (Time.realtimeSinceStartup - startTime < row.TalkTime)
                {
                    yield return null;
                }

                if (MCommonFunctions.IsGreater(talk.Delay, 0))
                {
                    setTalk("");
                    startTime = Time.realtimeSinceStartup;
                    while (Time.realtimeSinceStartup - startTime < talk.Delay)
                    {
                        yield return null;
                    }
                }
            }

            // Leaves the subtitle blank after the last entry.
            setTalk("");
        }

        private void initTalkSequence(MTheaterCameraAsset asset)
        {
            // The previous subtitle text is cleared in every case, but when the asset has no talk
            // entries, _talkSequenceEnum is left as it was.
            setTalk("");
            if (asset.TalkParams == null || asset.TalkParams.Length == 0)
            {
                return;
            }

            _talkSequenceEnum = talkSequence(asset.TalkParams);
        }

        private void initMainUI(MTheaterCameraAsset asset)
        {
            if (asset.UIParams == null)
            {
                return;
            }

            int uIGroupId = asset.UIParams.Id;
            // An id above 0 switches the scene UI to that group, -1 restores the main id saved at
            // start, and any other value leaves the UI as it is. The touch lock is applied in
            // every case where UIParams exists.
            if (uIGroupId > 0)
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<int>("ModuleMgr.SceneEnterMgr.ResetSceneUIWithId", uIGroupId);
            else if (uIGroupId == -1)
            {
                if (_originalMainId > 0)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int>("ModuleMgr.SceneEnterMgr.ResetSceneUIWithId", _originalMainId);
                }
            }

            MSingleton<MPlayerInfo>.singleton.CustomLockTouch = asset.UIParams.LockGroundRaycast;
        }
    }
}
