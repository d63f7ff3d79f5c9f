/*
 * Camera mode for the Trigger state, with IsOpenSky true. On entering, it saves the camera's
 * current desired distance, rotation, field of view, offset, target and rotate permission. It then
 * fires MEvent_CamTrgTarget and MEvent_CamTrgSlowSpeed with the active trigger's data, and this
 * class's own handlers apply those events to the camera. Update eases distance and rotation toward
 * their desired values, and it tells Lua once the distance gets within 3 of the target after a
 * change. LateUpdate smooths the look point and places the camera around it. On exit, the saved
 * values are sent back through the same target event.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraTriggerComponent : MCameraModeBaseComponent
    {
        /// <summary>
        /// The _last* fields hold the camera settings captured on state enter and replayed on state
        /// exit.
        /// </summary>
        private float _lastDesRotX = 0f;
        private float _lastDesRotY = 0f;
        private float _lastDesDis = 0f;
        /// <summary>
        /// Per-second easing rates set by onCamTrgSlowSpeed and multiplied by fDeltaT each frame.
        /// </summary>
        private float _disSlowSpeed;
        private float _rotXSlowSpeed;
        private float _rotYSlowSpeed;
        private float _offsetSlowSpeed;
        private MSceneObject _lastSceneObj = null;
        private Vector3 _lastTargetOffset = Vector3.zero;
        private float _lastFov = 0f;
        private bool _lastCanRotate = true;
        private readonly MEventHandler _onCamTrgTarget;
        private readonly MEventHandler _onCamTrgSlowSpeed;
        private readonly MEventHandler _onCamTrgRot;
        private readonly MEventHandler _onRotToNormalPos;
        /// <summary>
        /// Smoothed look point. It is seeded on state enter and lerped toward FollowPoint plus
        /// TargetOffset in LateUpdate.
        /// </summary>
        private Vector3 _currentLook;
        /// <summary>
        /// Raised by each target change and cleared once the distance gets close, so the Lua
        /// message goes out once per move.
        /// </summary>
        private bool _isMoving = false;

        public override uint ID
        {
            get
            {
                return MUUID<MCameraTriggerComponent>.UUID;
            }
        }

        public override MCameraState CameraModeType
        {
            get
            {
                return MCameraState.Trigger;
            }
        }

        public override bool IsOpenSky
        {
            get
            {
                return true;
            }
        }

        public MCameraTriggerComponent()
        {
            _onCamTrgTarget = new MEventHandler(onCamTrgTarget);
            _onCamTrgSlowSpeed = new MEventHandler(onCamTrgSlowSpeed);
            _onCamTrgRot = new MEventHandler(onCamTrgRot);
            _onRotToNormalPos = new MEventHandler(onRotToNormalPos);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CamTrgTarget, _onCamTrgTarget);
            RegisterEvent(MEventType.MEvent_CamTrgSlowSpeed, _onCamTrgSlowSpeed);
            RegisterEvent(MEventType.MEvent_CamTrgRot, _onCamTrgRot);
            RegisterEvent(MEventType.MEvent_TriggerCamToNormal, _onRotToNormalPos);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CamTrgTarget, _onCamTrgTarget);
            RemoveEventListener(MEventType.MEvent_CamTrgSlowSpeed, _onCamTrgSlowSpeed);
            RemoveEventListener(MEventType.MEvent_CamTrgRot, _onCamTrgRot);
            RemoveEventListener(MEventType.MEvent_TriggerCamToNormal, _onRotToNormalPos);
        }

        public override void Update(float fDeltaT)
        {
            BeforeSlowAdjustRotX(30f);
            // Each per-second rate is scaled by the frame time before it is passed to the helper.
            // The last two arguments are 0 and float.MaxValue.
            MCameraHelper.Slow(_hostCam, fDeltaT * _disSlowSpeed, fDeltaT * _rotXSlowSpeed,
                fDeltaT * _rotYSlowSpeed, 0, float.MaxValue);

            // For example, with Dis 10 and DesDis 12 the gap is 2, which is under 3, so the
            // message is sent and _isMoving is cleared.
            if (_isMoving && Mathf.Abs(_hostCam.Dis - _hostCam.DesDis) < 3f)
            {
                _isMoving = false;
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_TRIGGER_CAMERA_MOVE_OVER");
            }
        }

        public override void LateUpdate(float fDeltaT)
        {
            if (_hostCam?.Target == null || _hostCam.Target.Deprecated)
                return;

            if (_hostCam.UCam == null)
                return;

            // The lerp fraction is fDeltaT × _offsetSlowSpeed. For example, a rate of 5 at 0.02 s
            // moves a tenth of the remaining gap each frame, and Vector3.Lerp clamps the fraction
            // at 1.
            _currentLook = Vector3.Lerp(_currentLook, _hostCam.FollowPoint + _hostCam.TargetOffset, fDeltaT * _offsetSlowSpeed);
            // The camera is placed from the current RotX, RotY and Dis around the smoothed look
            // point, then turned to face it.
            _hostCam.TransCam.position = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, _currentLook, false);
            _hostCam.TransCam.LookAt(_currentLook);
        }

        /// <summary>
        /// Applies a new target, offset, desired distance and rotation, rotate permission and field
        /// of view. It is ignored when the current target is missing or deprecated, even if the
        /// event carries a valid one.
        /// </summary>
        private void onCamTrgTarget(IEventArg e)
        {
            MCameraTargetChangeEventArgs evt = e as MCameraTargetChangeEventArgs;

            if (_hostCam == null || (_hostCam.Target == null || _hostCam.Target.Deprecated))
                return;

            if (_hostCam.UCam == null)
                return;

            _hostCam.Target = evt.target;
            _hostCam.TargetOffset = evt.targetOffset;
            _hostCam.DesDis = evt.desDis;
            // Only the desired X rotation is normalized; DesRotY is taken as given.
            _hostCam.DesRotX = MCameraHelper.NormalizeDegree(evt.desRotX);
            _hostCam.DesRotY = evt.desRotY;
            _hostCam.CanRotate = evt.canRotate;

            MCameraSetFov args = MEventPool<MCameraSetFov>.GetEvent();
            args.token = (int)CameraModeType;
            args.fov = evt.fov;
            // The field of view is pushed through the immediate-FOV event, tagged with this mode's
            // state, and also set directly on the Unity camera.
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, args);
            _hostCam.UCam.fieldOfView = evt.fov;

            _isMoving = true;
        }

        private void onCamTrgSlowSpeed(IEventArg e)
        {
            MCameraTrgSlowSpeedEventArgs evt = e as MCameraTrgSlowSpeedEventArgs;
            _disSlowSpeed = evt.disSlowSpped;
            _rotXSlowSpeed = evt.rotXSlowSpeed;
            _rotYSlowSpeed = evt.rotYSlowSpeed;
            _offsetSlowSpeed = evt.offsetSlowSpeed;

            // Only the offset rate falls back to its default when it is 0 or less. The other three
            // rates are kept as sent.
            if (_offsetSlowSpeed <= 0)
            {
                _offsetSlowSpeed = CameraTrgData.ORG_OFFSET_SPEED;
            }
        }

        /// <summary>
        /// Sets the current and desired X rotation together, so the camera snaps instead of easing.
        /// The event is ignored while rotation is not allowed.
        /// </summary>
        private void onCamTrgRot(IEventArg e)
        {
            if (!_hostCam.CanRotate)
                return;

            MCameraTargetChangeEventArgs evt = e as MCameraTargetChangeEventArgs;
            _hostCam.RotX = _hostCam.DesRotX = evt.desRotX;
        }

        /// <summary>
        /// Sends the camera back to the player with offset (0, 1, 0), the action component's last
        /// distance and rotation, and the original FOV. It goes through MEvent_CamTrgTarget, so
        /// onCamTrgTarget applies it.
        /// </summary>
        private void onRotToNormalPos(IEventArg e)
        {
            MCameraTargetChangeEventArgs evt = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
            evt.target = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            evt.targetOffset = new Vector3(0, 1, 0);
            evt.desDis = _hostCam.ActionComp.LastDis;
            evt.desRotX = MCameraHelper.NormalizeDegree(_hostCam.ActionComp.LastRotX);
            evt.desRotY = _hostCam.ActionComp.LastRotY;
            evt.fov = CameraActionData.ORIGIN_FOV;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTrgTarget, MSingleton<MScene>.singleton.GameCamera, evt);
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            _currentLook = _hostCam.FollowPoint + _hostCam.TargetOffset;
            if (_hostCam != null)
            {
                // The desired values are saved before the target event below is fired, because
                // onCamTrgTarget overwrites them.
                _lastDesRotX = _hostCam.DesRotX;
                _lastDesRotY = _hostCam.DesRotY;
                _lastDesDis = _hostCam.DesDis;
                _lastFov = _hostCam.Fov;
                _lastTargetOffset = _hostCam.TargetOffset;
                _lastSceneObj = _hostCam.Target;
                _lastCanRotate = _hostCam.CanRotate;
            }

            // The trigger's distance, rotation and rotate flag come from MCameraTrigger's static
            // current data.
            MCameraTrigger.MCameraTriggerData triggerData = MCameraTrigger.CurrentTriggerData;
            MCameraTargetChangeEventArgs evt = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
            evt.target = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            evt.targetOffset = new Vector3(0, 1, 0);
            evt.desDis = triggerData.dis;
            evt.desRotX = triggerData.rotX;
            evt.desRotY = triggerData.rotY;
            evt.canRotate = triggerData.canRotate;
            evt.fov = CameraActionData.ORIGIN_FOV;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTrgTarget, MSingleton<MScene>.singleton.GameCamera, evt);

            MCameraTrgSlowSpeedEventArgs slowEvt = MEventPool<MCameraTrgSlowSpeedEventArgs>.GetEvent();
            // A trigger speed equal to 0 means the default rate is used. For example, a disSpeed
            // of 0 becomes CameraTrgData.ORG_DIS_SPEED.
            slowEvt.disSlowSpped = MCommonFunctions.IsEqual(triggerData.disSpeed, 0) ? 
                CameraTrgData.ORG_DIS_SPEED : triggerData.disSpeed;
            slowEvt.rotXSlowSpeed = MCommonFunctions.IsEqual(triggerData.rotXSpeed, 0) ? 
                CameraTrgData.ORG_ROTX_SPEED : triggerData.rotXSpeed;
            slowEvt.rotYSlowSpeed = MCommonFunctions.IsEqual(triggerData.rotYSpeed, 0) ? 
                CameraTrgData.ORG_ROTY_SPEED : triggerData.rotYSpeed;
            slowEvt.offsetSlowSpeed = MCommonFunctions.IsEqual(triggerData.offsetSpeed, 0) ?
                CameraTrgData.ORG_OFFSET_SPEED : triggerData.offsetSpeed;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTrgSlowSpeed,
                MSingleton<MScene>.singleton.GameCamera, slowEvt);
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            // These defaults apply first. The restore event below replaces them with the saved
            // offset and rotate flag when onCamTrgTarget accepts it, and they stay if it returns
            // early because the target is missing or deprecated.
            _hostCam.CanRotate = true;
            _hostCam.TargetOffset = new Vector3(0,1,0);
            if (_hostCam != null)
            {
                MCameraTargetChangeEventArgs evt = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                evt.target = _lastSceneObj;
                evt.targetOffset = _lastTargetOffset;
                evt.desDis = _lastDesDis;
                evt.desRotX = _lastDesRotX;
                evt.desRotY = _lastDesRotY;
                evt.fov = _lastFov;
                evt.canRotate = _lastCanRotate;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTrgTarget, MSingleton<MScene>.singleton.GameCamera, evt);
            }
        }
    }
}
