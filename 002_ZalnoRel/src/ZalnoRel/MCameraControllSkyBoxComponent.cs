/*
 * Decides whether the skybox buffer should be on whenever an environment, cutscene, flight or
 * camera event arrives, and switches MSkyboxBuffer to match. Every trigger funnels into
 * onSkyboxChange, which asks IsOpenSkyBox for a ruling built from a fixed priority of checks. A
 * delay event can hold back a close by storing a realtime deadline. onSkyboxChange respects that
 * deadline, and Update re-runs the decision once it passes. The dungeon ruling is a flag that only
 * skybox-open events for the dungeon stage can change.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraControllSkyBoxComponent : MCameraBaseComponent
    {
        public static readonly uint _UUID = MCommonFunctions.GetHash("MCameraControllSkyBoxComponent");

        private MEventHandler _onSkyboxChange;
        private MEventHandler _onOpenSkyBox;
        private MEventHandler _onDelayCheckCloseSkyBox;
        /// <summary>
        /// Skybox ruling used only while the current stage is a dungeon. It starts open and changes
        /// only through an MSkyboxEventArgs for EMStage.Dungeon.
        /// </summary>
        private bool _dungeonStageSkyBox = true;
        /// <summary>
        /// Realtime deadline, in Time.realtimeSinceStartup seconds, before which closing is held
        /// back; 0 means there is no deadline.
        /// </summary>
        private float _delayCheckCloseSkyBox = 0f;

        public override uint ID
        {
            get
            {
                return _UUID;
            }
        }

        public MCameraControllSkyBoxComponent()
        {
            _onSkyboxChange = new MEventHandler(onSkyboxChange);
            _onOpenSkyBox = new MEventHandler(onOpenSkyBox);
            _onDelayCheckCloseSkyBox = new MEventHandler(onDelayCheckCloseSkyBox);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Applies the current ruling at once rather than waiting for the first event.
            onSkyboxChange(null);
        }

        protected override void EventSubscribe()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Start, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Stop, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Scene_Envoriment_Init_Compelete, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Update, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OpenSkyBox, _onOpenSkyBox);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_DelayCloseSkyBoxTime, _onDelayCheckCloseSkyBox);
            // This is a per-object event on the host, unlike the global ones above;
            // EventUnsubscribe removes it first.
            RegisterEvent(MEventType.MEvent_Camera_Refresh_Sky_Photo, _onSkyboxChange);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Camera_Refresh_Sky_Photo, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Start, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Stop, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Scene_Envoriment_Init_Compelete, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Update, _onSkyboxChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OpenSkyBox, _onOpenSkyBox);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_DelayCloseSkyBoxTime, _onDelayCheckCloseSkyBox);
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            // Once the deadline has passed, it is cleared and the ruling is re-evaluated. With the
            // deadline at 0, onSkyboxChange no longer returns early, so a close that was held back
            // now goes through.
            if (_delayCheckCloseSkyBox > 0 && _delayCheckCloseSkyBox < Time.realtimeSinceStartup)
            {
                _delayCheckCloseSkyBox = 0f;
                onOpenSkyBox(null);
            }
        }

        private void onSkyboxChange(IEventArg args)
        {
            if (IsOpenSkyBox())
            {
                MSkyboxBuffer.Instance.EnableSkybox();
            }
            else
            {
                // Example: a delay of 2 arriving at realtime 100 sets the deadline to 102. A
                // closing ruling at 101 returns here and leaves the skybox on, and Update retries
                // after 102.
                if (_delayCheckCloseSkyBox >= Time.realtimeSinceStartup)
                {
                    return;
                }
                _delayCheckCloseSkyBox = 0f;
                MSkyboxBuffer.Instance.DisableSkybox(true);
            }
        }

        private void onOpenSkyBox(IEventArg args)
        {
            MSkyboxEventArgs eventArg = args as MSkyboxEventArgs;
            // Events for other stages, or without an MSkyboxEventArgs, leave the dungeon flag
            // alone and only trigger a re-evaluation.
            if (eventArg != null && eventArg.stage == EMStage.Dungeon)
            {
                _dungeonStageSkyBox = eventArg.isOpen;
            }
            onSkyboxChange(args);
        }

        private void onDelayCheckCloseSkyBox(IEventArg args)
        {
            MCommonEventArgs<float> arg = args as MCommonEventArgs<float>;
            if(arg != null)
            {
                // The deadline is relative to now, arg1 seconds from this moment. Any other
                // argument type, including null, clears it.
                _delayCheckCloseSkyBox = arg.arg1 + Time.realtimeSinceStartup;
            }else
            {
                _delayCheckCloseSkyBox = 0;
            }
        }

        private bool isExistSkyBox()
        {
            bool val = false;
            if (MEnvorimentSetting.Instance != null)
            {
                val = MEnvorimentSetting.Instance.camSkybox;
            }
            return val;
        }

        private bool isFly()
        {
            bool val = false;
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
            {
                val = MSingleton<MEntityMgr>.singleton.PlayerEntity.IsFly;
            }
            return val;
        }

        private bool cutSceneOpenSkyBox()
        {
            bool val = false;
            if (MSingleton<MCutSceneMgr>.singleton != null)
            {
                val = MSingleton<MCutSceneMgr>.singleton.IsPlaying && !MSingleton<MCutSceneMgr>.singleton.Is2D;
            }
            return val;
        }

        private bool cameraAllowSkyBox()
        {
            bool val = false;
            if (_hostCam != null)
            {
                val = _hostCam.IsOpenSky;
            }
            return val;
        }

        private bool isInDungeonsStage()
        {
            return MSingleton<MStageMgr>.singleton.CurrentStage.Stage == EMStage.Dungeon;
        }



        /// <summary>
        /// Checks run in priority order and the first match wins. Without the camSkybox setting the
        /// skybox is closed. A playing non-2D cutscene or a flying player opens it. A dungeon stage
        /// uses _dungeonStageSkyBox, and otherwise the active camera mode's IsOpenSky decides.
        /// </summary>
        private bool IsOpenSkyBox()
        {
            bool val = false;
            if (!isExistSkyBox())
            {

            }
            else if (cutSceneOpenSkyBox())
            {
                val = true;
            }
            else if (isFly())
            {
                val = true;
            }
            else if (isInDungeonsStage())
            {
                val = _dungeonStageSkyBox;
            }
            else
            {
                val = cameraAllowSkyBox();
            }
            return val;
        }
    }
}
