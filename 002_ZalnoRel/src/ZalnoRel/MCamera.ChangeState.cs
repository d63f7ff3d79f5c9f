/*
 * Switches the host camera between its mode components when a camera-change-state event arrives.
 * When attached, it looks up the host camera's mode components and maps each MCameraState to one
 * of them, starting with the action component. On each event for a different state, it first fires
 * the exit and enter events. It then calls exit on the current component, disables it, enables the
 * component mapped to the new state and calls that component's enter hook, then requests a sky
 * photo refresh. The host MCamera reads CurrentModeComponent to report its state.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
    public class MCameraChangeState : MCameraBaseComponent
    {
        /// <summary>
        /// Component ID is computed once, by hashing a fixed string, when the type loads; every
        /// instance returns the same value through ID.
        /// </summary>
        public static readonly uint _UUID = MoonCommonLib.MCommonFunctions.GetHash("CameraChange");
        public override uint ID { get { return _UUID; } }
        public MCameraChangeState()
        {
            // The handler delegate is created once and kept in a field, so EventUnsubscribe
            // removes the same instance that EventSubscribe registered.
            _onChangeState = new MEventHandler(onChangeState);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CamChangeState, _onChangeState);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CamChangeState, _onChangeState);
        }

        MEventHandler _onChangeState;

        /// <summary>
        /// Mode component currently driving the camera. It is null until Attached sets it to the
        /// action component, and after that only onChangeState replaces it.
        /// </summary>
        public MCameraModeBaseComponent CurrentModeComponent { get; private set; }

        private MCameraNpcComponent npcComp;
        private MCameraActionComponent actionComp;
        private MCameraPhotoComponent photoComp;
        private MCameraTriggerComponent triggerComp;
        private MCamera360PhotoComponent vr360PhotoComp;
        private MCameraSelfPhotoComponent selfPhotoComp;
        private MCameraARPhotoComponent arPhotoComp;
        private MCameraCountDownPhotoComponent countDownPhotoComp;
        private MCameraFixedComponent fixedComp;
        private MCameraOffSetComponent offSetComp;
        private MCameraFixedAngleComponent fixedAngleComp;
        private MCameraAdaptiveComponent adaptiveComponent;
        private MCameraRefineComponent refineComp;
        private MCameraThemeDungeon themeDungeonComp;
        private MCameraSelectCharComponent selectCharComp;
        private MCameraFixedApproachComponent approachComp;
        private MCameraRoamSceneComponent roamSceneComp;
        private MCameraTheaterComponent theaterComp;

        /// <summary>
        /// Maps each camera state to the component handling it. onChangeState indexes it with the
        /// requested state, so a state without an entry would make the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<MCameraState, MCameraModeBaseComponent> modeCompDict;

        public override void Attached()
        {
            base.Attached();
            npcComp = _hostCam.GetMComponent<MCameraNpcComponent>();
            actionComp = _hostCam.GetMComponent<MCameraActionComponent>();
            photoComp = _hostCam.GetMComponent<MCameraPhotoComponent>();
            triggerComp = _hostCam.GetMComponent<MCameraTriggerComponent>();
            vr360PhotoComp = _hostCam.GetMComponent<MCamera360PhotoComponent>();
            selfPhotoComp = _hostCam.GetMComponent<MCameraSelfPhotoComponent>();
            arPhotoComp = _hostCam.GetMComponent<MCameraARPhotoComponent>();
            countDownPhotoComp = _hostCam.GetMComponent<MCameraCountDownPhotoComponent>();
            fixedComp = _hostCam.GetMComponent<MCameraFixedComponent>();
            offSetComp = _hostCam.GetMComponent<MCameraOffSetComponent>();
            fixedAngleComp = _hostCam.GetMComponent<MCameraFixedAngleComponent>();
            adaptiveComponent = _hostCam.GetMComponent<MCameraAdaptiveComponent>();
            refineComp = _hostCam.GetMComponent<MCameraRefineComponent>();
            themeDungeonComp = _hostCam.GetMComponent<MCameraThemeDungeon>();
            selectCharComp = _hostCam.GetMComponent<MCameraSelectCharComponent>();
            approachComp = _hostCam.GetMComponent<MCameraFixedApproachComponent>();
            roamSceneComp = _hostCam.GetMComponent<MCameraRoamSceneComponent>();
            theaterComp = _hostCam.GetMComponent<MCameraTheaterComponent>();
            // Normal maps to the action component, matching the starting value set just below;
            // every other state gets its own component.
            modeCompDict = new Dictionary<MCameraState, MCameraModeBaseComponent>(MEnum2IntInstance.MCameraState)
            {
                { MCameraState.Normal, actionComp },
                { MCameraState.Npc, npcComp },
                { MCameraState.Photo, photoComp },
                { MCameraState.Trigger, triggerComp },
                { MCameraState.VR360Photo, vr360PhotoComp },
                { MCameraState.SelfPhoto, selfPhotoComp },
                { MCameraState.ARPhoto, arPhotoComp },
                { MCameraState.CountDownPhoto, countDownPhotoComp },
                { MCameraState.Fixed, fixedComp },
                { MCameraState.OffSet, offSetComp },
                { MCameraState.FixedAngle, fixedAngleComp },
                { MCameraState.Adaptive, adaptiveComponent },
                { MCameraState.Refine, refineComp },
                { MCameraState.ThemeDungeon, themeDungeonComp },
                { MCameraState.SelectChar, selectCharComp },
                { MCameraState.FixedApproach, approachComp },
                { MCameraState.RoamScene, roamSceneComp },
                { MCameraState.Theater, theaterComp },
            };
            // Starting in the action component, the one mapped to Normal, means the camera begins
            // in that state without any enter or exit event being fired.
            CurrentModeComponent = actionComp;
        }

        void onChangeState(IEventArg e)
        {
            // Events that arrive when there is no host camera are ignored.
            if (_hostCam == null)
                return;
            MCameraStateEventArgs cgEvent = e as MCameraStateEventArgs;
            // A request for the state already active does nothing: no events fire and no component
            // is toggled.
            if (CurrentModeComponent.CameraModeType != cgEvent.cgState)
            {
                // The outgoing state is captured before CurrentModeComponent is replaced, because
                // it goes into the exit event and into the new component's enter hook.
                var state = CurrentModeComponent.CameraModeType;
                {
                    // Both events fire before the components switch, so listeners still see the
                    // old component as current. Example, Normal to Photo: the exit event carries
                    // Normal, and the enter event carries Photo.
                    MCameraStateExit arg = MEventPool<MCameraStateExit>.GetEvent();
                    arg.exitState = state;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraStateExit, _hostCam, arg);
                }

                {
                    MCameraStateEnter arg = MEventPool<MCameraStateEnter>.GetEvent();
                    arg.enterState = cgEvent.cgState;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraStateEnter, _hostCam, arg);
                }

                // The outgoing component is told the state the camera is heading to, and only then
                // is it disabled.
                CurrentModeComponent.OnCameraStateExit(cgEvent.cgState);
                CurrentModeComponent.Enabled = false;

                // The incoming component is enabled first and then told which state it came from,
                // so its enter hook runs while it is active.
                CurrentModeComponent = modeCompDict[cgEvent.cgState];
                CurrentModeComponent.Enabled = true;
                CurrentModeComponent.OnCameraStateEnter(state);
                // Fired with no argument object, after every switch that actually changes state.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Refresh_Sky_Photo, _hostCam, null);
            }
        }
    }
}
