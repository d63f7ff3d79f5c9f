/*
 * Drives a camera mode that frames a target from set angles for as long as the player stays near
 * where the mode began. One of two events supplies the target and framing: one reads a
 * CameraAngleTable row by id, and the other takes every value from its arguments. Both set the
 * host camera's desired distance and rotation, reset the FOV, toggle the main UI canvas and the
 * black-bar UI, and start an optional timer. Update eases the camera toward the desired values and
 * asks MPlayerInfo to leave the mode when the player moves too far or the timer runs out.
 * LateUpdate then places the camera around the target. OnCameraStateEnter clears the target, and
 * OnCameraStateExit undoes the culling, UI and action-component changes.
 */
using MoonCommonLib;
using UnityEngine;
namespace ZalnoRel
{
    public class MCameraAdaptiveComponent : MCameraModeBaseComponent
    {
        public override uint ID { get { return MUUID<MCameraAdaptiveComponent>.UUID; } }
        public override MCameraState CameraModeType { get { return MCameraState.Adaptive; } }
        public override bool IsOpenSky { get { return true; } }
        /// <summary>
        /// Row id from the last adaptive event; onAdaptiveEvent looks up CameraAngleTable with it.
        /// </summary>
        private int _id = 0;

        private GameObject _target = null;
        private MEntity _targetEnt = null;
        /// <summary>
        /// _targetPos wins over every other source for the look-at point. _targetY is read only by
        /// TargetEulerY, when _targetPos is set and neither a GameObject nor a valid entity is.
        /// </summary>
        private Vector3? _targetPos = null;
        private float? _targetY = null;

        private bool _isHidePlayer = false;
        /// <summary>
        /// Height added to the target point in LateUpdate, so the camera looks above or below the
        /// target itself.
        /// </summary>
        private float _offSet = 0;
        /// <summary>
        /// The three speeds are multiplied by fDeltaT in Update and passed to MCameraHelper.Slow as
        /// per-frame step sizes.
        /// </summary>
        private float _disSpeed = 0;
        private float _rotXSpeed = 0;
        private float _rotYSpeed = 0;
        /// <summary>
        /// Records whether the CameraMask UI was activated, so OnCameraStateExit knows to
        /// deactivate it.
        /// </summary>
        private bool _showMask = false;

        /// <summary>
        /// A configured speed at or above this value skips easing for that axis, and the current
        /// camera value is set to the desired one at once. For example, CameraSpdDis 150 snaps Dis,
        /// while 99 eases it.
        /// </summary>
        private int FAILURE_VALUE = 100;

        private MEventHandler _onAdaptiveEvent;
        private MEventHandler _onAdaptiveDirectEvent;
        public MCameraState LastState { get { return _lastState; } }
        public float DisSpeed { get { return _disSpeed; } }
        public float RotXSpeed { get { return _rotXSpeed; } }
        public float RotYSpeed { get { return _rotYSpeed; } }
        public bool IsInterrupt { get { return _isInterrupt; } }
        public Vector3 PlayerPos { get { return _playerPos; } }
        /// <summary>
        /// 相机的lookat目标物（优先级：坐标 > GameObject > 实体 > 原点）
        /// </summary>
        private Vector3 TargetPos
        {
            get
            {
                // _target is tested with Unity's object bool, so a destroyed GameObject counts as
                // absent and the entity is used instead.
                if (_targetPos.HasValue)
                    return _targetPos.Value;
                else if (_target)
                    return _target.transform.position;
                else if (MEntity.ValideEntityIncludeDead(_targetEnt))
                    return _targetEnt.Position;
                else
                    return Vector3.zero;
            }
        }
        /// <summary>
        /// 相机y轴朝向对齐目标物的计算所需的Y值
        /// </summary>
        private float TargetEulerY
        {
            get
            {
                // The priority here differs from TargetPos: a live GameObject or a valid entity
                // wins over _targetPos. _targetY is used only when both nullable fields are set,
                // and otherwise the result is 0.
                if (_target)
                    return _target.transform.eulerAngles.y;
                else if (MEntity.ValideEntityIncludeDead(_targetEnt))
                {
                    return _targetEnt.Rotation.eulerAngles.y;
                }
                else if (_targetPos.HasValue && _targetY.HasValue)
                {
                    return _targetY.Value;
                }
                
                return 0;
            }
        }

        /// <summary>
        /// State the camera was in before this mode; reset to Null on exit.
        /// </summary>
        private MCameraState _lastState = MCameraState.Null;

        /// <summary>
        /// Set only when Update leaves the mode because the player moved away; cleared on every
        /// entry.
        /// </summary>
        private bool _isInterrupt = false;

        /// <summary>
        /// Player position captured on entry, used as the reference point for the 5-unit distance
        /// check in Update.
        /// </summary>
        private Vector3 _playerPos;

        /// <summary>
        /// The optional time limit, in seconds of real time counted from _lastInterval. _isLasting
        /// is false when the limit is 0 or less, which means the mode has no time limit.
        /// </summary>
        private float _defaultLastingTime = 0f;
        private double _lastInterval = 0f;
        private bool _isLasting = false;

        public MCameraAdaptiveComponent()
        {
            // The delegates are built once so that RegisterEvent and RemoveEventListener receive
            // the same instances.
            _onAdaptiveEvent = new MEventHandler(onAdaptiveEvent);
            _onAdaptiveDirectEvent = new MEventHandler(onAdaptiveDirectEvent);
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            base.OnCameraStateEnter(lastState);
            _lastState = lastState;
            _isInterrupt = false;

            // Targets are cleared on entry so that an earlier session's target is not reused.
            // Until an adaptive event arrives, TargetPos is Vector3.zero and TargetEulerY is 0.
            _target = null;
            _targetEnt = null;
            _targetPos = null;
            _targetY = null;

            // PlayerEntity is read without a null check, so a player entity must exist when the
            // mode is entered.
            _playerPos = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position;
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            base.OnCameraStateExit(nextState);
            // Adds back the player layer that an event with isHidePlayer removed from the culling
            // mask.
            if (_isHidePlayer)
            {
                MCameraLayerMaskChangeEventArgs mask = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                mask.mask = MLayer.MASK_PLAYER;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, _hostCam, mask);
            }
            _isHidePlayer = false;
            // The main UI canvas is always re-enabled on exit, whatever HideMainUI asked for.
            MSingleton<MUIManager>.singleton.TransNormal.GetComponent<Canvas>().enabled = true;
            _lastState = MCameraState.Null;
            if (_showMask)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<string>("UIMgr", "DeActiveUI", "CameraMask");
            }
            // Restores the action component only if onAdaptiveEvent saved its state during this
            // session.
            if (_actionCompSaved)
            {
                Host.GetMComponent<MCameraActionComponent>().Enabled = _actionCompEnabled;
                _actionCompSaved = false;
            }
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_CamAdaptive, _onAdaptiveEvent);
            RegisterEvent(MEventType.MEvent_CamAdaptive_direct, _onAdaptiveDirectEvent);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_CamAdaptive, _onAdaptiveEvent);
            RemoveEventListener(MEventType.MEvent_CamAdaptive_direct, _onAdaptiveDirectEvent);
            base.EventUnsubscribe();
        }

        private bool _actionCompEnabled;
        /// <summary>
        /// The saved flag keeps the first enabled value. The first event disables the component, so
        /// without the flag a later event would save false and exit would leave the component
        /// disabled.
        /// </summary>
        private bool _actionCompSaved = false;
        private void onAdaptiveEvent(IEventArg e)
        {
            // The cast result is used without a check, so the event must carry
            // MCamAdaptiveEventArgs.
            MCamAdaptiveEventArgs args = e as MCamAdaptiveEventArgs;

            _id = args.id;

            _target = args.targetGo;
            _targetEnt = args.targetEntity;
            _targetPos = args.targetPos;
            _targetY = args.targetY;

            _isHidePlayer = args.isHidePlayer;
            if (_isHidePlayer)
            {
                MCameraLayerMaskChangeEventArgs mask = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                mask.mask = MLayer.MASK_PLAYER;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, _hostCam, mask);
            }

            MCameraActionComponent action = Host.GetMComponent<MCameraActionComponent>();
            if (!_actionCompSaved)
            {
                _actionCompEnabled = action.Enabled;
                _actionCompSaved = true;
            }
            action.Enabled = false;
            // rowData is used without a check, so args.id must name an existing table row.
            CameraAngleTable.RowData rowData = CameraAngleTable.singleton.GetByID(_id);
            MSingleton<MUIManager>.singleton.TransNormal.GetComponent<Canvas>().enabled = !(rowData.HideMainUI == 1);
            _showMask = rowData.ShowBlackBars == 1;
            // A speed of 0 in the row means "use the global config value". For example,
            // CameraSpdDis 0 takes CamTrgSpeedDis, while 2 stays 2.
            _disSpeed = MCommonFunctions.IsEqual(rowData.CameraSpdDis, 0f) ? MSingleton<MGlobalConfig>.singleton.GetFloat("CamTrgSpeedDis") : rowData.CameraSpdDis;
            _rotXSpeed = MCommonFunctions.IsEqual(rowData.CameraSpdRotX, 0f) ? MSingleton<MGlobalConfig>.singleton.GetFloat("CamTrgSpeedRotX") : rowData.CameraSpdRotX;
            _rotYSpeed = MCommonFunctions.IsEqual(rowData.CameraSpdRotY, 0f) ? MSingleton<MGlobalConfig>.singleton.GetFloat("CamTrgSpeedRotY") : rowData.CameraSpdRotY;
            _offSet = rowData.VerticalOffset;
            _hostCam.DesDis = rowData.Distance;

            // The raw row value is compared, not _disSpeed, so a row value of 0 that fell back to
            // the config value never snaps.
            if (rowData.CameraSpdDis >= FAILURE_VALUE)
            {
                _hostCam.Dis = _hostCam.DesDis;
            }

            // When IsRotation is 0, the camera keeps its current rotation targets and only the
            // distance changes.
            if (rowData.IsRotation != 0)
            {
                _hostCam.DesRotY = rowData.TiltAngle;

                if (rowData.CameraSpdRotY >= FAILURE_VALUE)
                {
                    _hostCam.RotY = _hostCam.DesRotY;
                }
                // The yaw is measured from the target's facing. C# % keeps the sign of the
                // dividend: 300 + 90 gives 30, but 10 + (-40) gives -30.
                _hostCam.DesRotX = (TargetEulerY + rowData.RotationAngle) % 360;

                if (rowData.CameraSpdRotX >= FAILURE_VALUE)
                {
                    _hostCam.RotX = _hostCam.DesRotX;
                }
            }

            // Resets the FOV using the mode's state value as the token. MCameraFovCtrlComponent
            // ignores the event unless it registered a token for that state when the state was
            // entered.
            MCameraSetFov fovArg = MEventPool<MCameraSetFov>.GetEvent();
            fovArg.token = (int)CameraModeType;
            fovArg.fov = CameraActionData.ORIGIN_FOV;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, fovArg);

            // The mask is always deactivated first, so a repeated event without black bars removes
            // a mask shown by an earlier event.
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<string>("UIMgr", "DeActiveUI", "CameraMask");
            if (_showMask)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<string>("UIMgr", "ActiveUI", "CameraMask");
            }
            _defaultLastingTime = rowData.DefaultLastingTime;
            // The timer restarts on every event, so a new event extends the mode's lifetime.
            _lastInterval = Time.realtimeSinceStartup;
            _isLasting = _defaultLastingTime > 0;
        }

        /// <summary>
        /// Works like onAdaptiveEvent, except that every value comes from args, a zero speed
        /// becomes 1 instead of a global config value, and the action component is left untouched.
        /// </summary>
        private void onAdaptiveDirectEvent(IEventArg e)
        {
            MCamAdaptiveEventArgs args = e as MCamAdaptiveEventArgs;
            _id = args.id;

            _target = args.targetGo;
            _targetEnt = args.targetEntity;
            _targetPos = args.targetPos;
            _targetY = args.targetY;

            _isHidePlayer = args.isHidePlayer;
            if (_isHidePlayer)
            {
                MCameraLayerMaskChangeEventArgs mask = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
                mask.mask = MLayer.MASK_PLAYER;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, _hostCam, mask);
            }
            MSingleton<MUIManager>.singleton.TransNormal.GetComponent<Canvas>().enabled = !(args.hideMainUI == 1);
            _showMask = args.showBlackBars == 1;
            _disSpeed = MCommonFunctions.IsEqual(args.cameraSpdDis, 0f) ? 1f : args.cameraSpdDis;
            _rotXSpeed = MCommonFunctions.IsEqual(args.cameraSpdRotX, 0f) ? 1f : args.cameraSpdRotX;
            _rotYSpeed = MCommonFunctions.IsEqual(args.cameraSpdRotY, 0f) ? 1f : args.cameraSpdRotY;
            _offSet = args.verticalOffset;
            _hostCam.DesDis = args.distance;

            if (args.cameraSpdDis >= FAILURE_VALUE)
            {
                _hostCam.Dis = _hostCam.DesDis;
            }

            if (args.isRotation != 0)
            {
                _hostCam.DesRotY = args.tiltAngle;

                if (args.cameraSpdRotY >= FAILURE_VALUE)
                {
                    _hostCam.RotY = _hostCam.DesRotY;
                }
                _hostCam.DesRotX = (TargetEulerY + args.rotationAngle) % 360;

                if (args.cameraSpdRotX >= FAILURE_VALUE)
                {
                    _hostCam.RotX = _hostCam.DesRotX;
                }
            }

            MCameraSetFov fovArg = MEventPool<MCameraSetFov>.GetEvent();
            fovArg.token = (int)CameraModeType;
            fovArg.fov = CameraActionData.ORIGIN_FOV;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, _hostCam, fovArg);

            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<string>("UIMgr", "DeActiveUI", "CameraMask");
            if (_showMask)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<string>("UIMgr", "ActiveUI", "CameraMask");
            }
            _defaultLastingTime = args.defaultLastingTime;
            _lastInterval = Time.realtimeSinceStartup;
            _isLasting = _defaultLastingTime > 0;
        }

        public override bool Enabled
        {
            get
            {
                // The getter reports false while a cutscene is playing or preparing, or while a
                // scene switch is under way. The setter passes values through unchanged.
                if (!MSingleton<MCutSceneMgr>.singleton.IsPlaying && !MSingleton<MCutSceneMgr>.singleton.IsPreparing
                    && !MSingleton<MStageMgr>.singleton.IsSwitchingScene)
                {
                    return base.Enabled;
                }
                return false;
            }
            set
            {
                base.Enabled = value;
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
            {
                return;
            }

            float distance = Vector3.Distance(_playerPos, MSingleton<MEntityMgr>.singleton.PlayerEntity.Position);
            // For example, with an entry position of (0,0,0), a player at (3,0,4) is exactly 5
            // units away and the mode stays; a player at (3,0,4.1) ends it and marks it as
            // interrupted.
            if (distance > 5f)
            {
                _isInterrupt = true;
                MSingleton<MPlayerInfo>.singleton.ExitAdaptiveState();
                return;
            }
            else if(_isLasting && Time.realtimeSinceStartup - _lastInterval >= _defaultLastingTime)
            {
                MSingleton<MPlayerInfo>.singleton.ExitAdaptiveState();
                return;
            }

            // Caps the yaw gap at 150 degrees before easing. For example, RotX 0 with DesRotX 200
            // jumps RotX to 50 first.
            BeforeSlowAdjustRotX(150f);
            MCameraHelper.Slow(_hostCam, fDeltaT * _disSpeed, fDeltaT * _rotXSpeed, fDeltaT * _rotYSpeed);
        }

        public override void LateUpdate(float fDeltaT)
        {
            // The !UCam test uses Unity's object bool, so a destroyed Unity camera also skips
            // placement.
            if (_hostCam == null || !_hostCam.UCam)
            {
                return;
            }

            if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
            {
                return;
            }
            // The look-at point is the current TargetPos plus the vertical offset, re-read every
            // frame so that a moving GameObject or entity is followed.
            Vector3 cntPt = TargetPos + new Vector3(0, _offSet, 0);
            // MCameraHelper.CntPos places the camera from the host's current, eased RotX, RotY and
            // Dis, not from the desired values.
            _hostCam.TransCam.position = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, cntPt);
            _hostCam.TransCam.LookAt(cntPt);
        }
    }
}
