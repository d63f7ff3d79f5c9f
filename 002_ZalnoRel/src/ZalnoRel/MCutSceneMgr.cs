/*
 * Runs cut-scene playback from the game loop. While a cut scene plays or prepares, Update hands
 * each frame to OnUpdate. While it is only ready, Update hides the UI, system and screen layers
 * once, then counts mNextDelay down and starts playback when the delay expires. Most playback
 * calls forward to mPlaying and do nothing when it tests false, so a scene must be loaded first.
 * OnVideoPrepareComplete starts the video, the director and any virtual scenes together, and
 * AfterVideoPlayerFinish restores the hidden layers.
 */
using System;
using System.Collections.Generic;
using ZalnoRel;
using MoonCommon;
using MoonCommonLib;
using Pb;
using Ro.Timeline;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Profiling;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;
using UnityEngine.Video;
using CSPlayType = ZalnoRel.CSPlayType;

namespace ZalnoRel
{
    public partial class MCutSceneMgr : MSingleton<MCutSceneMgr>
    {
        /// <summary>
        /// Static, so it is shared by every instance; the Lua binding exposes it read-only and the
        /// code shown here does not read it.
        /// </summary>
        public static readonly string DataFileRootName = "CutSceneData";
        public static int Version = 0;
        public Vector3 ShadowPoint;
        public bool IsShadowShotRuning = false;

        /// <summary>
        /// Clears mIsDestroy before OnAwake so that Update stops returning early, and always
        /// reports success, whatever OnAwake does.
        /// </summary>
        public override bool Init()
        {
            mIsDestroy = false;
            OnAwake();
            return true;
        }

        public void Update(float deltaTime)
        {
            TimeUsage.Start();
            // After destruction Update does no further work for the frame.
            if (mIsDestroy)
            {
                return;
            }

            // Pressing X while a cut scene plays or prepares cancels it through Clear(true), so
            // finish handling still runs when mPlaying is null; the rest of the frame is skipped.
            if (Input.GetKeyDown(KeyCode.X) && (IsPlaying || IsPreparing))
            {
                Clear(true);
                return;
            }

            if (mIsPlaying || mIsPreparing)
            {
                OnUpdate(deltaTime);
                TimeUsage.Stop();
            }
            else if (mIsReady)
            {
                // Layer hiding runs once per ready phase. mHasReadyFilter stops it from repeating
                // on each later frame of the delay.
                if (!mHasReadyFilter)
                {
                    // Read before OnStoryState(false), so OnUiRoot receives the story state from
                    // before this step and not the one it sets.
                    var beforeStoryState = HUDMinimap.isInStory;
                    OnStoryState(false);
                    mHasReadyFilter = true;
                    // Break is a bit mask. A clear Ugi bit means the UI root is hidden; a set bit
                    // leaves the UI root alone for this cut scene.
                    if ((mRoTimelineAsset.Break & RoTimelinePauseSceneFilter.Ugi) == 0)
                    {
                        OnUiRoot(false, beforeStoryState);
                    }

                    // With the Sys bit clear the screen layer is always hidden, and the system
                    // root is hidden too unless Ugi2 is set.
                    if ((mRoTimelineAsset.Break & RoTimelinePauseSceneFilter.Sys) == 0)
                    {
                        if ((mRoTimelineAsset.Break & RoTimelinePauseSceneFilter.Ugi2) == 0)
                        {
                            OnSystemRoot(false);
                        }

                        OnVirusScreen(false);
                    }
                }

                // Playback starts only on the frame the delay crosses from positive to zero or
                // below. For example, 0.05 drops to 0.017 after a 0.033 s frame, then to -0.016 on
                // the next frame, which triggers. A delay that is already zero or less never
                // triggers here.
                var nextDelay = mNextDelay;
                mNextDelay -= deltaTime;
                if (nextDelay > 0 && mNextDelay <= 0)
                {
                    StartPlayCutScene();
                }
            }
        }

        /// <summary>
        /// Also true during the ready delay before playback starts, not only while playing or
        /// preparing.
        /// </summary>
        public bool InCutScene()
        {
            return IsPlaying || IsPreparing || mIsReady;
        }


        /// <summary>
        /// Run every frame by LateUpdate. It may be null or empty, and LateUpdate then does
        /// nothing.
        /// </summary>
        List<Action> lateUpdateCallbacks;
        Action lateUpdateCallback;

        public void LateUpdate(float deltaTime)
        {
            TimeUsage.Start();
            if (lateUpdateCallbacks != null && lateUpdateCallbacks.Count > 0)
            {
                // Walks from the last entry to the first, so a callback that removes its own entry
                // does not make the loop skip another one. Each call has its own try, so one
                // throwing callback is logged and the rest still run.
                for (int i = lateUpdateCallbacks.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        lateUpdateCallbacks[i]();
                    }
                    catch (Exception e)
                    {
                        MLog.LogException(e);
                    }
                }
            }

            TimeUsage.Stop();
        }

        /// <summary>
        /// Reverses the ready-phase hiding in Update. It restores the UI root under the same Ugi
        /// check and always shows the screen layer again; unlike Update, it does not check Sys or
        /// touch the system root.
        /// </summary>
        public void AfterVideoPlayerFinish()
        {
            var beforeStoryState = HUDMinimap.isInStory;
            if ((mRoTimelineAsset.Break & RoTimelinePauseSceneFilter.Ugi) == 0)
            {
                OnUiRoot(true, beforeStoryState);
            }

            OnVirusScreen(true);
        }

        public void AfterBlackCurtainFinish()
        {
            this.PlayBlackCurtain(false);
        }

        /// <summary>
        /// This and the playback controls below forward to mPlaying, and they are silent no-ops
        /// when it tests false.
        /// </summary>
        public void MarkPlay()
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.MarkPlay();
        }

        public void Play(string path, DirectorWrapMode wrapMode = DirectorWrapMode.Hold, Action headCallback = null, System.Action onFinish = null)
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.Play(path, wrapMode, headCallback, onFinish);
        }

        public void PlayWithTrans(int timelineId, DirectorWrapMode wrapMode = DirectorWrapMode.Hold, Action headCallback = null, System.Action onFinish = null)
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.PlayWithTrans(timelineId, wrapMode, headCallback, onFinish);
        }

        public void PlayImmById(int id, DirectorWrapMode wrapMode = DirectorWrapMode.Hold, Action callback = null, System.Action onFinish = null)
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.PlayImmById(id, wrapMode, callback, onFinish);
        }

        public void PlayImm(string path, DirectorWrapMode wrapMode = DirectorWrapMode.Hold, Action callback = null, System.Action onFinish = null)
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.PlayImm(path, wrapMode, callback, onFinish);
        }

        public void PlayImmJump(string path, Action headCallback = null, System.Action onFinish = null)
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.PlayImmJump(path, headCallback, onFinish);
        }

        public MEntity GetEntity(int id)
        {
            // Uses an explicit null comparison and returns null when nothing is loaded.
            if (mPlaying == null)
            {
                return null;
            }

            return mPlaying.GetEntity(id);
        }

        public void Jump()
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.Jump();
        }

        public void Clear(bool _bCallFinish = false)
        {
            // With a loaded scene it always clears with false, whatever _bCallFinish says. The
            // flag matters only when nothing is loaded, where it makes PostExecAfterClear run
            // directly.
            if (mPlaying != null)
            {
                mPlaying.Clear(false);
            }
            else
            {
                if (_bCallFinish)
                {
                    this.PostExecAfterClear();
                }
            }
        }

        public void Pause()
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.Pause();
        }

        public void Resume()
        {
            if (!mPlaying)
            {
                return;
            }

            mPlaying.Resume();
        }

        public void updateBindModelParent()
        {
            if (mPlaying == null)
            {
                return;
            }

            mPlaying.updateBindModelParent();
        }

        public bool AllowPlay { get; set; }
        public bool AllowStop { get; set; }

        public float? DesignatedFadeTime { get; set; }
        public float? DesignatedExitTime { get; set; }

        public void OnVideoPrepareComplete()
        {
            //注意OnVideoPrepareComplete可能会调用到Clear，会出现重复执行两次逻辑的情况
            var mContainer = mAnimContainerSwitcher.IsPlaying ? mAnimContainerSwitcher.AnimContainer : null;
            // The start time is recorded and preparing is ended before the early return, so both
            // change even when there is no video player.
            mVideoStartTime = Time.realtimeSinceStartup;
            mIsPreparing = false;
            if (mVideoPlayer == null)
            {
                return;
            }

            var render = mVideoRenderer;
            // The render target is dropped in two cases: the video is bound to UI and no animation
            // container is playing, or a playing container hides its bindVideo part.
            // StartVideoPlay then receives null.
            if ((mContainer == null && RoTimelineBindVideoFilter.Ui == (mRoTimelineAsset.bindVideo & RoTimelineBindVideoFilter.Ui)) ||
                (mContainer != null && !mContainer.IsVisible("bindVideo")))
            {
                render = null;
            }
            var oldRenderer = mVideoRenderer;
            // The old texture size is kept for comparison after the new video starts; it is 0 when
            // there is no renderer.
            var height = oldRenderer ? oldRenderer.VideoMat.mainTexture.height : 0;
            var width = oldRenderer ? oldRenderer.VideoMat.mainTexture.width : 0;
            mVideoRenderer = StartVideoPlay(mVideoPath, render);
            MUIManager.Instance.ActiveAll(true);
            // Reports the loaded cut scene using the id mapped to the current timeline asset.
            OnCutsceneLoaded(MRuntimeTimeline.mTimelineAssetToIdDic[mRoTimelineAsset]);
            if (mDirector != null)
            {
                mDirector.Play();
                if (mVideoPlayer)
                {
                    // The queued video path is emptied once the director plays alongside a video
                    // player.
                    mVideoPath = new string[] { };
                    // After the director corrects its play time, mLerpProgress stores how far the
                    // video is ahead of the director. For example, a video at 2.5 s and a director
                    // at 2.3 s give 0.2.
                    mDirector.CorrectPlayTime(() =>
                    {
                        if (mVideoPlayer && mDirector && mDirector.Director)
                        {
                            mIsPreparing = false;
                            mLerpProgress = mVideoPlayer.time - mDirector.Director.time;
                        }
                    });
                }
            }

            if (mVideoRenderer)
            {
                var width2 = mVideoRenderer.VideoMat.mainTexture.width;
                var height2 = mVideoRenderer.VideoMat.mainTexture.height;
                // Old texture contents are discarded only when the size changed, for example from
                // 1280x720 to 1920x1080. Without an old renderer the comparison is against 0x0, so
                // a non-empty texture is discarded.
                if (mVideoRenderer.VideoMat.mainTexture && (width != width2 || height != height2))
                    mVideoRenderer.VideoMat.mainTexture.DiscardContents();

                mVideoRenderer.VideoMat.SetFloat("applyGamma", 0.0f);
            }
            // Each virtual-scene entity loads its scene now, at the same time as the video and
            // director start; entities of other types are passed over.
            foreach (var entity in mMEntityDic.Values)
            {
                var sceneManager = entity as MEntityCutSceneVirtualScene;
                if (sceneManager != null)
                {
                    var scene = sceneManager.LoadScene();
                    if (scene == null)
                    {
                        continue;
                    }
                }
            }
        }

        private bool IsFirstUnLimitId = false;
        /// <summary>
        /// Stores the single movie plot id that is let through the play limit. UnLimitClearState
        /// sets it back to 0 and clears the flag.
        /// </summary>
        public void UnLimitCutScene(uint moviePlotId)
        {
            IsFirstUnLimitId = true;
            m_allowPlayCSId = moviePlotId;
        }

        public void UnLimitClearState()
        {
            IsFirstUnLimitId = false;
            m_allowPlayCSId = 0;
        }

        public int GetFxIfPreload(string pathname)
        {
            // Only a positive id is passed on. Zero or a negative result becomes 0, so callers can
            // test for 0 alone.
            int fxId = MResLoader.GetLongPathFxIdIfContain(pathname);
            if (fxId > 0)
            {
                return fxId;
            }

            return 0;
        }

        public bool PreloadCutSceneIfNecessary(uint moivePlotId, float limitTime = -1)
        {
            var tableTime = MoonCommon.MountainCrestShowDistance.movieplot.GetByID(moivePlotId).TriggerInterval;
            if (tableTime != -1) //不需要限制时间。
            {
                // A limitTime of -1, the default, uses the table interval; any other value from
                // the caller overrides it.
                var timeSpace = limitTime == -1 ? tableTime : limitTime;
                // Rejects only when all three hold: a last play time is recorded, the clock has
                // moved past it, and the gap is under the limit. For example, with a limit of 30,
                // a last play at 100 and now at 120, the gap is 20 < 30 and the method returns
                // false; at now 140 the asset is preloaded.
                if ((MUpdateMgr.RealtimeNow - mLastCsPlayTime) < timeSpace &&
                    (mLastCsPlayTime > 0 && MUpdateMgr.RealtimeNow > mLastCsPlayTime))
                {
                    return false;
                }
            }

            return PreloadCutSceneAsset(moivePlotId);
        }

        public static void RevertUberShotRef(MTimelinePostUberEffectData data)
        {
            Vector4 horizonBoundary = new Vector4(-1, 2, 2, 2);
            Vector4 verticalBoundary = new Vector4(-1, 2, 2, 2);
            // Copies the boundaries that EditUberShot writes out into the data's end boundaries.
            PostFxManager.EditUberShot(out horizonBoundary, out verticalBoundary);
            data.HorizonEndBoundary = horizonBoundary;
            data.VerticalEndBoundary = verticalBoundary;
        }

        public static void AddPostUberShotRef(MTimelinePostUberEffectData data)
        {
            // Adds focus for the data's effect id; RemovePostUberShotRef cancels focus for the
            // same id.
            PostFxManager.FocusOnRo(data.EffectId);
        }

        public static void RemovePostUberShotRef(MTimelinePostUberEffectData data)
        {
            // Logs the id on the error channel before cancelling focus for that effect.
            Debug.LogError("Remove Ref " + data.EffectId);
            PostFxManager.CancelFocus(data.EffectId);
        }

        public void clearPostUberShotRef()
        {
            // Turns the uber shot off and drops focus for every effect, not just one id.
            PostFxManager.SetUberShotActive(false);
            PostFxManager.CancelFocusAll();
        }
    }
}
