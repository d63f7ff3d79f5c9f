/*
 * Camera mode that places the camera at a pose given by an event and then lowers it in small timed
 * steps. On entry it saves and disables the action and follow components, which exit restores, and
 * asks the Lua BeachMgr module whether the descent should run. Each fixed-angle event sets the
 * camera's position, rotation, FOV and distance directly.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraFixedAngleComponent : MCameraModeBaseComponent
    {
        public override uint ID { get { return MUUID<MCameraFixedAngleComponent>.UUID; } }
        public override MCameraState CameraModeType { get { return MCameraState.FixedAngle; } }
        public override bool IsOpenSky { get { return true; } }

        private MEventHandler _onFixedAngleAction;
        /// <summary>
        /// One descent step lowers the camera 0.05 units, with one step allowed per 0.025 s of real
        /// time. Fifty-two steps move 2.6 units over about 1.3 s.
        /// </summary>
        private float _disInterval = 0.05f;
        private float _timeInterval = 0.025f;
        private bool _followCompEnabled;
        private bool _actionCompEnabled;
        private float _lastTime;
        /// <summary>
        /// Number of descent steps still owed; set on entry and counted down in LateUpdate.
        /// </summary>
        private int _moveTime;
        public MCameraFixedAngleComponent()
        {
            _onFixedAngleAction = new MEventHandler(onFixedAngleAction);
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            // GetMComponent results are used without null checks, so the host must carry both
            // components. Their enabled flags are saved for OnCameraStateExit.
            MCameraActionComponent action = Host.GetMComponent<MCameraActionComponent>();
            _actionCompEnabled = action.Enabled;
            action.Enabled = false;
            MCameraFollowPointComponent follow = Host.GetMComponent<MCameraFollowPointComponent>();
            _followCompEnabled = follow.Enabled;
            follow.Enabled = false;
            _lastTime = Time.realtimeSinceStartup;
            bool isBeach = false;
            MSingleton<MGame>.singleton.LuaEngine.Require("ModuleMgr.BeachMgr");
            isBeach = MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<bool>("ModuleMgr.BeachMgr", "IsBeach");
            // When IsBeach returns true, there is no descent; otherwise 52 steps run.
            _moveTime = isBeach ? 0 : 52;
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            Host.GetMComponent<MCameraActionComponent>().Enabled = _actionCompEnabled;
            Host.GetMComponent<MCameraFollowPointComponent>().Enabled = _followCompEnabled;
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_CamFixedAngle, _onFixedAngleAction);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CamFixedAngle, _onFixedAngleAction);
            base.EventUnsubscribe();
        }

        private void onFixedAngleAction(IEventArg e)
        {
            // The cast result is used without a check, so the event must carry
            // MCamFixAngleEventArgs.
            MCamFixAngleEventArgs args = e as MCamFixAngleEventArgs;

            _hostCam.TransCam.position = args.position;
            _hostCam.TransCam.rotation = args.rotation;

            MCameraSetFov fovArg = MEventPool<MCameraSetFov>.GetEvent();
            fovArg.token = (int)CameraModeType;
            fovArg.fov = args.fov;
            // The token is this mode's state value, so the FOV controller applies the FOV only if
            // it holds a token for FixedAngle.
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam,fovArg);
            _hostCam.Dis = args.dis;
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            float time = Time.realtimeSinceStartup;
            // _lastTime advances by a fixed interval rather than jumping to now, so after a slow
            // frame the owed steps run one per frame until the timer catches up.
            if (_moveTime > 0 && time - _lastTime > _timeInterval)
            {
                _moveTime--;
                _lastTime += _timeInterval;
                // The step is subtracted from the current position, so it also lowers any pose set
                // by a later fixed-angle event.
                _hostCam.TransCam.position -= new UnityEngine.Vector3(0, _disInterval, 0);
            }
        }
    }
}
