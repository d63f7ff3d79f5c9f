/*
 * Drives a scene change from request to completion: it freezes the local player, may fade the game
 * camera or preload a cut scene, and then finishes the load. TransferScene resets the per-transfer
 * flags and either starts a fade or calls fadeCallback at once. fadeCallback may send the
 * enter-scene request to the server. Update runs every frame while loading. It waits for the cut
 * scene, the server reply (OnDoEnterScene) and the fade, then calls onLoadingFinished, which
 * clears the state and restores the UI camera.
 */
using Common;
using kw;
using Common;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTransfer : MonoBehaviour
    {
        /// <summary>
        /// Set by SendDoEnterScene and cleared by OnDoEnterScene or a new TransferScene; while
        /// true, Update holds the load open.
        /// </summary>
        private bool _waitForServer;


        /// <summary>
        /// Target scene and line of the transfer in progress; kept until onLoadingFinished has
        /// reported them and then zeroed.
        /// </summary>
        private uint _loadingSceneId;
        private uint _loadingSceneLine;

        /// <summary>
        /// True from TransferScene until onLoadingFinished; Update does nothing while it is false.
        /// </summary>
        private bool _isLoading;
        public bool IsWaitForServer
        {
            get
            {
                return _waitForServer;
            }
        }

        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
        }

        /// <summary>
        /// Built once in Awake so every fade event started by this component carries the same
        /// delegate to fadeCallback.
        /// </summary>
        CameraFadeCallBack _fadeCallback;

        private void Awake()
        {
            _fadeCallback = new CameraFadeCallBack(fadeCallback);
        }

        /// <summary>
        /// Starts a transfer. In a concrete stage with no cut scene to preload, it starts a fade
        /// and returns, and fadeCallback runs when that fade reports back. In every other case
        /// fadeCallback runs directly at the end.
        /// </summary>
        public void TransferScene(uint sceneId, uint sceneLine, TALNEVEX.EnterSceneCameraFadeType cameraFadeType = TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade)
        {
            MSceneMgr.singleton.LoadAssetInfo(sceneId);
            MTransferMgr.singleton.AddMapObj(sceneId);

            _loadingSceneId = sceneId;
            _loadingSceneLine = sceneLine;

            // Clearing every per-transfer flag here means a transfer begun while another is still
            // loading starts from a known state instead of inheriting a stale fade or cut-scene
            // flag.
            _waitForServer = false;
            _isLoading = true;
            _needLoadCutScene = false;
            _inFadeEffect = false;
            _customLoadTime = 0;

            // Stops the player's movement and state machine, blanks its animation, and marks it as
            // waiting, so it cannot act during the load.
            if(MEntityMgr.singleton.PlayerEntity != null)
            {
                MEntityMgr.singleton.PlayerEntity.MoveComp.SetMoving(false);
                MEntityMgr.singleton.PlayerEntity.IsWaitingForServer = true;
                MEntityMgr.singleton.PlayerEntity.IsMovable = false;
                MEntityMgr.singleton.PlayerEntity.Machine.Stop();
                MEntityMgr.singleton.PlayerEntity.Machine.Default.PlayAnim("");
            }

            // The UI camera stays disabled until onLoadingFinished turns it back on.
            // PreloadCutSceneIfNecessary decides whether the cut-scene path is taken instead of a
            // fade.
            if (MStageMgr.singleton.IsConcrete)
            {
                MUIManager.singleton.UICamera.enabled = false;
                _needLoadCutScene = MCutSceneMgr.singleton.PreloadCutSceneIfNecessary(_loadingSceneId, 1.0f);
                if (!_needLoadCutScene)
                {
                    switch (cameraFadeType)
                    {
                        case TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade:
                            CameraFade();
                            break;
                        case TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFadeInOut:
                            CameraFadeInOut();
                            break;
                        // Any other fade type is logged but starts no fade, so nothing calls
                        // fadeCallback from this branch.
                        default:
                            MDebug.singleton.AddErrorLogF("[TransferScene]invalid cameraFadeType = {0}", cameraFadeType);
                            break;
                    }
                    return;
                }
            }

            // Reached when the stage is not concrete or a cut scene is being preloaded; no fade is
            // played, so the load proceeds at once.
            fadeCallback();
        }

        /// <summary>
        /// Distort fade lasting 1.0 with autoStop off. When no cut scene is used, onLoadingFinished
        /// fires MEvent_CameraFadeStop.
        /// </summary>
        private void CameraFade()
        {
            _inFadeEffect = true;
            MCameraFadeEventArgs eventArgs = MEventPool<MCameraFadeEventArgs>.GetEvent();
            eventArgs.fadeType = CameraFadeType.Distort;
            eventArgs.playTime = 1.0f;
            eventArgs.callback = _fadeCallback;
            eventArgs.autoStop = false;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraFade, MScene.singleton.GameCamera, eventArgs);
        }

        /// <summary>
        /// Fade-in, hold and fade-out of 700, 600 and 700 (2000 in all). _inFadeEffect stays true
        /// until the fade calls fadeCallback.
        /// </summary>
        private void CameraFadeInOut()
        {
            _inFadeEffect = true;
            MCameraFadeInOutEventArgs eventArgs = MEventPool<MCameraFadeInOutEventArgs>.GetEvent();
            eventArgs.inTime = 700;
            eventArgs.playTime = 600;
            eventArgs.outTime = 700;
            eventArgs.callBack = _fadeCallback;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraFadeInOut, MScene.singleton.GameCamera, eventArgs);
        }


        /// <summary>
        /// Asks the server to enter the loading scene and blocks Update's completion until
        /// OnDoEnterScene arrives.
        /// </summary>
        public void SendDoEnterScene()
        {

            RpcC2G_DoEnterScene rpc = RpcC2G_DoEnterScene.GetInstance();
            rpc.oArg.Sceneid = _loadingSceneId;
            MNetClient.singleton.Send(rpc);
            _waitForServer = true;
        }

        public void OnDoEnterScene()
        {
            _waitForServer = false;
        }
        private bool _needLoadCutScene = false;
        private bool _inFadeEffect = false;
        /// <summary>
        /// Clears the fade flag first, then finishes the scene load. Only a concrete, non-solo
        /// stage asks the server to enter, which sets _waitForServer. Update therefore cannot
        /// complete before the reply, because the flag is set within this same call.
        /// </summary>
        private void fadeCallback()
        {
            _inFadeEffect = false;
            MScene.singleton.AfterLoadScene();

            if (MStageMgr.singleton.IsConcrete && !MGameContext.singleton.IsSoloMode)
            {
                SendDoEnterScene();
            }

            MStageMgr.singleton.OnSceneLoaded(_loadingSceneId, _loadingSceneLine, true);
        }



        /// <summary>
        /// Seconds spent in the current load; it restarts at zero after each stall report.
        /// </summary>
        float _customLoadTime = 0;
        private void Update()
        {
            if (!_isLoading)
            {
                return;
            }
            // Stall watchdog: after about 60 s (for example 60.02) the state is logged and the
            // counter reset, so a stuck load logs about once a minute.
            _customLoadTime += Time.deltaTime;
            if (_customLoadTime > 60f)
            {
                MDebug.singleton.AddErrorLog(string.Format("MSceneTransfer Update _needLoadCutScene:{0} IsReady:{1} _waitForServer:{2} _inFadeEffect:{3} _loadingSceneId:{4} _loadingSceneLine:{5}",_needLoadCutScene,MCutSceneMgr.singleton.IsReady,_waitForServer,_inFadeEffect, _loadingSceneId,_loadingSceneLine));
                _customLoadTime = 0;
            }
            // Waits only while the cut scene is still preparing and not ready; if it is neither
            // ready nor preparing, loading is not held back by it.
            if (_needLoadCutScene && !MCutSceneMgr.singleton.IsReady && MCutSceneMgr.singleton.IsPreparing)
            {
                return;
            }


            if (_waitForServer || _inFadeEffect)
            {
                return;
            }
            onLoadingFinished();

        }

        /// <summary>
        /// The scene id is passed on before it is zeroed. UnLimitCutScene below gets the loaded id
        /// kept in a local.
        /// </summary>
        private void onLoadingFinished()
        {
            uint loadedSceneId = _loadingSceneId;
            MStageMgr.singleton.OnEnterScene(_loadingSceneId, _loadingSceneLine, true);

            _loadingSceneId = 0;
            _loadingSceneLine = 0;

            _isLoading = false;
            
            // Without a cut scene, the fade started by TransferScene is stopped here. With one,
            // the cut scene is released for the loaded scene instead. Both paths re-enable the UI
            // camera in a concrete stage.
            if (!_needLoadCutScene)
            {
                if (MStageMgr.singleton.IsConcrete)
                {
                    MUIManager.singleton.UICamera.enabled = true;
                }
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraFadeStop, MScene.singleton.GameCamera);
            }
            else
            {
                MCutSceneMgr.singleton.UnLimitCutScene(loadedSceneId);
                if (MStageMgr.singleton.IsConcrete)
                {
                    MUIManager.singleton.UICamera.enabled = true;
                }
            }

            _needLoadCutScene = false;
            _inFadeEffect = false;
            _customLoadTime = 0;
        }
    }

}
