/*
 * Orbits the camera around one target for photo mode. CameraPhotoData holds distance, pitch and
 * look-offset limits read from the global config. They are loaded on first use and loaded again
 * each time the mode exits. On state entry, MCameraPhotoComponent registers its handlers and then
 * fires target, distance and rotation events at the game camera to seed desired values. The
 * handlers write the Des* fields, plus the current fields when isImmediately is set. LateUpdate
 * eases the current values toward them, smooths a look point, places the camera and keeps it off
 * the ground.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class CameraPhotoData
    {
        public static float MAX_DIS = 8; //拖动大小值
        public static float MIN_DIS = 2;
        public static float ORG_DIS = 8;

        public static float MAX_ROT_Y = 89;
        public static float MIN_ROT_Y = 0;
        public static float ORG_ROT_Y = 0;

        /// <summary>
        /// ResetArgs never writes these two, so they keep their literal values.
        /// </summary>
        public static float MAX_IS_HORIZONTAL = 2;
        public static float MAX_IS_VERTICAL = 2;

        public static Vector3 ORG_OFFSET = new Vector3(0, 1f, 0);
        /// <summary>
        /// This is the smallest move of the helmet-based offset that makes LateUpdate take a new
        /// target offset. ResetArgs sets it back to 0.5 instead of reading config.
        /// </summary>
        public static float ADAPTER_THRESHOLD = 0.5f;

        /// <summary>
        /// This runs before any static member is first read, so the literal initializers above are
        /// replaced by config values for every field that ResetArgs sets.
        /// </summary>
        static CameraPhotoData()
        {
            ResetArgs();
        }

        public static void ResetArgs()
        {
            MAX_DIS = MGlobalConfig.singleton.GetFloat("PhotoMaxDis");
            MIN_DIS = MGlobalConfig.singleton.GetFloat("PhotoMinDis");
            ORG_DIS = MGlobalConfig.singleton.GetFloat("PhotoOrgDis");

            MAX_ROT_Y = MGlobalConfig.singleton.GetFloat("PhotoMaxRot");
            MIN_ROT_Y = MGlobalConfig.singleton.GetFloat("PhotoMinRot");
            ORG_ROT_Y = MGlobalConfig.singleton.GetFloat("PhotoInitialRot");

            ORG_OFFSET = new Vector3(0, MGlobalConfig.singleton.GetFloat("PhotoOffsetY"), 0);
            ADAPTER_THRESHOLD = 0.5f;
        }
    }

    /// <summary>
    /// 单人摄影镜头控制组件
    /// 绕人物进行旋转镜头控制
    /// </summary>
    public class MCameraPhotoComponent : MCameraModeBaseComponent, IScalableCameraMode
    {
        public override uint ID => MUUID<MCameraPhotoComponent>.UUID;
        public override MCameraState CameraModeType => MCameraState.Photo;
        public override bool IsOpenSky => true;
        /// <summary>
        /// This copies ORG_OFFSET as it stands when the instance is built. LateUpdate then eases it
        /// toward _targetOffset each frame.
        /// </summary>
        private Vector3 _offset = CameraPhotoData.ORG_OFFSET;

        //目标位置，这是一个外部变化无规律的值
        private Vector3 _targetPos;
        /// <summary>
        /// This is the smoothed point the camera orbits and looks at. It trails the real look point
        /// using the three-step follow rule in LateUpdate.
        /// </summary>
        private Vector3 _targetLook;
        /// <summary>
        /// This is the wanted offset from the target's position, taken from the helmet point or the
        /// collider height. The y value is kept at 0 or above.
        /// </summary>
        private Vector3 _targetOffset;
        /// <summary>
        /// Both speeds are read once from the camera config when the component attaches. They are
        /// multiplied by the frame time to give the step passed to CloseUp.
        /// </summary>
        private float _closeSpeedRot;
        private float _closeSpeedDis;
        /// <summary>
        /// These apply only while IsCamRotYRangeLimit is true. Otherwise GetMaxCameraRot and
        /// GetMinCameraRot fall back to CameraPhotoData.
        /// </summary>
        public float MaxRotY = CameraPhotoData.MAX_ROT_Y;
        public float MinRotY = CameraPhotoData.MIN_ROT_Y;
        public bool IsCamRotYRangeLimit = false;

        /// <summary>
        /// The zoom limits are the shared static config values, so every instance reports the same
        /// range.
        /// </summary>
        public override float MaxDistance
        {
            get
            {
                return CameraPhotoData.MAX_DIS;
            }
        }

        public override float MinDistance
        {
            get
            {
                return CameraPhotoData.MIN_DIS;
            }
        }

        public override float DefaultDistance
        {
            get
            {
                return CameraPhotoData.ORG_DIS;
            }
        }

        /// <summary>
        /// These delegates are built once in the constructor, so that registering and removing use
        /// the same instances.
        /// </summary>
        private MEventHandler _onCamPhotoDis;
        private MEventHandler _onCamPhotoRot;
        private MEventHandler _onCamPhotoTarget;
        private MEventHandler _onCamCustomOffset;
        private MEventHandler _onCamPhotoRotYRangeLimit;
        private MEventHandler _onRecoverDefaultCamPhotoRotYRange;

        public MCameraPhotoComponent()
        {
            _onCamPhotoDis = onCamPhotoDis;
            _onCamPhotoRot = onCamPhotoRot;
            _onCamPhotoTarget = onCamPhotoTarget;
            _onCamCustomOffset = onCamCustomOffset;
            _onCamPhotoRotYRangeLimit = onCamPhotoRotYRangeLimit;
            _onRecoverDefaultCamPhotoRotYRange = onRecoverDefaultCamPhotoRotYRange;
        }

        /// <summary>
        /// Handlers are registered and removed in OnCameraStateEnter and OnCameraStateExit instead,
        /// so they only listen while photo mode is the current state.
        /// </summary>
        protected override void EventSubscribe()
        {

        }

        protected override void EventUnsubscribe()
        {

        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _closeSpeedRot = _hostCam.CameraConfig.CameraSpeedRot;
            _closeSpeedDis = _hostCam.CameraConfig.CameraSpeedDis;
        }

        public override void LateUpdate(float fDeltaT)
        {
            if (_hostCam == null)
                return;
            // A deprecated target, a missing target or a missing Unity camera all go to the else
            // branch.
            if (_hostCam.Target != null && !_hostCam.Target.Deprecated && (bool)_hostCam.UCam)
            {
                // Distance is eased and clamped only while it still differs from DesDis by at
                // least 0.0001, so the clamp is skipped once the distance has settled.
                if (Mathf.Abs(_hostCam.Dis - _hostCam.DesDis) >= 0.0001f)
                {
                    // 控制摄像机的相对距离
                    float tmp = MCameraHelper.CloseUp(_hostCam.Dis, _hostCam.DesDis, fDeltaT * _closeSpeedDis, false);
                    _hostCam.Dis = Mathf.Clamp(tmp, CameraPhotoData.MIN_DIS, CameraPhotoData.MAX_DIS);
                }

                _hostCam.RotX = MCameraHelper.CloseUp(_hostCam.RotX, _hostCam.DesRotX, fDeltaT*_closeSpeedRot, true);
                _hostCam.RotY = MCameraHelper.CloseUp(_hostCam.RotY, _hostCam.DesRotY, fDeltaT*_closeSpeedRot, true);
                // The fixed factor of 0.3 is not scaled by fDeltaT, so convergence is counted in
                // frames. A gap of 1 shrinks to 0.7 after one frame and to about 0.08 after seven.
                _offset = Vector3.Lerp(_offset, _targetOffset, 0.3f);
                
                // The real look point is the target position plus the smoothed offset plus the
                // custom offset set by the MEvent_CamCusomOffset handler.
                Vector3 looktarget = _hostCam.Target.Position + _offset + _hostCam.CustomOffset;

                Vector3 diff = looktarget - _targetLook;
                float dist = diff.magnitude;
                // 追赶距离
                float catchupDist = _hostCam.Target.RunSpeed* _hostCam.Dis*0.01f;
                // With those numbers, a gap of 6 is more than RunSpeed, so the look point jumps
                // straight there. If RunSpeed is 0, any gap above 0 jumps.
                if (dist > _hostCam.Target.RunSpeed)
                {
                    _targetLook = looktarget;
                }
                else if (dist > catchupDist)
                {
                    // A gap of 2 falls in this band, so the look point is placed 0.39 short of the
                    // real point along the same direction. Far gaps therefore shrink at once to
                    // just under catchupDist.
                    _targetLook = looktarget - diff.normalized * (catchupDist - 0.01f);
                }
                else if (dist > 0.01f)
                {
                    // A gap of 0.3 at fDeltaT 0.016 gives maxFollow = (0.45 + 0.2) * 0.016 ≈
                    // 0.0104 units this frame. Gaps of 0.01 or less are left alone.
                    float maxFollow = (dist * 1.5f + 0.2f)*fDeltaT;
                    _targetLook += (Mathf.Min(dist, maxFollow)*diff.normalized);
                }

                //计算目标位置，排除遮挡
                _targetPos = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, _targetLook, false);
                //如果摄影机在地面以下，则抬高到地面
                if (MSingleton<MNavigationMgr>.singleton.TryGetHeight(_targetPos.x, _targetPos.z, out float height))
                {
                    if (height > _targetPos.y)
                    {
                        // Example: a ground height of 0.5 under a camera at y 0.2 moves the camera
                        // to y 1.5, one unit above the ground.
                        _targetPos = new Vector3(_targetPos.x, height + 1, _targetPos.z);
                    }
                }
                else
                {
                    // With no navigation height here, the camera is kept no lower than the look
                    // point.
                    if (_targetLook.y > _targetPos.y)
                    {
                        _targetPos = new Vector3(_targetPos.x, _targetLook.y, _targetPos.z);
                    }
                }

                // The position is set before LookAt, so the rotation is worked out from the new
                // position.
                _hostCam.TransCam.position = _targetPos;
                _hostCam.TransCam.LookAt(_targetLook);

                // This is Unity's object truth test, so a destroyed helmet transform takes the
                // collider-height path.
                if (_hostCam.Target.Model.TransHelmetPoint)
                {
                    // The helmet offset is relative to the target's position and lowered by 0.3.
                    Vector3 helmetPointPos = _hostCam.Target.Model.TransHelmetPoint.position - _hostCam.Target.Position - Vector3.up * 0.3f;
                    // A helmet offset within 0.5 of the current target offset is treated as no
                    // change. This return ends the frame's work and skips the clamp below.
                    if (Vector3.Distance(helmetPointPos, _targetOffset) < CameraPhotoData.ADAPTER_THRESHOLD)
                    {
                        return;
                    }

                    _targetOffset = helmetPointPos;
                }
                else
                {
                    _targetOffset = new Vector3(0, _hostCam.Target?.Model.ColHeight ?? 0.7f, 0);
                }
                // This keeps the offset's y at 0 or above. A helmet point that gives y = -0.2
                // becomes 0.
                var min = System.Math.Max(0, _targetOffset.y);
                _targetOffset = new Vector3(_targetOffset.x, min, _targetOffset.z);
            }
            else
            {//当前target已经被销毁
                //处理当埋骨之地下坐驾，离开所属地图时，镜头复位
                if (_hostCam.Target is MPubVehicle && _hostCam.Target.Deprecated)
                {
                    MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                    if (player != null)
                    {
                        _hostCam.Target = player;
                        if (_hostCam.Target.Model.TransHelmetPoint)
                        {
                            Vector3 helmetPointPos = _hostCam.Target.Model.TransHelmetPoint.position - _hostCam.Target.Position - Vector3.up * 0.3f;
                            _targetOffset = helmetPointPos;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// The requested distance is clamped to the config range before it is stored, so a request
        /// of 10 with a maximum of 8 becomes 8. Without isImmediately, only DesDis changes and
        /// LateUpdate eases toward it.
        /// </summary>
        private void onCamPhotoDis(IEventArg e)
        {
            MCameraTargetDisEventArgs args = e as MCameraTargetDisEventArgs;
            float dis = args.dis;
            dis = Mathf.Min(dis, CameraPhotoData.MAX_DIS);
            dis = Mathf.Max(dis, CameraPhotoData.MIN_DIS);

            MSingleton<MPlayerInfo>.singleton.CameraDistance = dis;
            _hostCam.DesDis = dis;
            if (args.isImmediately)
            {
                _hostCam.Dis = dis;
            }
        }

        /// <summary>
        /// Only pitch (rotY) is clamped, using the limited range when one is active. Yaw (rotX)
        /// passes through unchanged.
        /// </summary>
        private void onCamPhotoRot(IEventArg e)
        {
            MCameraRotChangeEventArgs args = e as MCameraRotChangeEventArgs;
            float rotRY = Mathf.Clamp(args.rotY, GetMinCameraRot(), GetMaxCameraRot());
            _hostCam.DesRotX = args.rotX;
            _hostCam.DesRotY = rotRY;
            if (args.isImmediately)
            {
                _hostCam.RotX = args.rotX;
                _hostCam.RotY = rotRY;
            }
        }

        /// <summary>
        /// The look point is reset to the new target's position, so the follow does not start from
        /// where the previous target was.
        /// </summary>
        private void onCamPhotoTarget(IEventArg e)
        {
            MCameraTargetChangeEventArgs args = e as MCameraTargetChangeEventArgs;
            _hostCam.Target = args.target;
            _targetLook = _hostCam.Target.Position;
        }

        /// <summary>
        /// The offset is kept on the host camera and added to the look point each frame. It is
        /// cleared on state exit.
        /// </summary>
        public void onCamCustomOffset(IEventArg e)
        {
            MCameraCustomOffsetEventArgs args = e as MCameraCustomOffsetEventArgs;
            _hostCam.CustomOffset = args.offset;
        }

        /// <summary>
        /// The desired pitch jumps to orgRotY3D only when the current pitch lies outside the new
        /// range. Example: RotY 70 with range 10 to 50 clamps to 50, which differs, so DesRotY
        /// becomes orgRotY3D. Afterwards the range is stored and turned on, so later rotation
        /// events clamp to it.
        /// </summary>
        private void onCamPhotoRotYRangeLimit(IEventArg e)
        {
            var args = e as MCameraRotYRangeLimitEventArgs;
            float rotRY = Mathf.Clamp(_hostCam.RotY, args.minRotY3D, args.maxRotY3D);
            if (!MCommonFunctions.IsEqual(rotRY, _hostCam.RotY))
            {
                _hostCam.DesRotY = args.orgRotY3D;
                if (args.isImmediately)
                {
                    _hostCam.RotY = args.orgRotY3D;
                }
            }
            SetCamRotYRangeLimitStatus(true);
            SetCamRotYRange(args.maxRotY3D, args.minRotY3D);
        }

        /// <summary>
        /// This turns off the custom limit and puts the stored range back to the config defaults.
        /// </summary>
        private void onRecoverDefaultCamPhotoRotYRange(IEventArg e)
        {
            SetCamRotYRangeLimitStatus(false);
            SetCamRotYRange(CameraPhotoData.MAX_ROT_Y, CameraPhotoData.MIN_ROT_Y);
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            base.OnCameraStateEnter(lastState);
            _hostCam.RainDropComp.SetEnabled(true);
            RegisterEvent(MEventType.MEvent_CamPhotoDis, _onCamPhotoDis);
            RegisterEvent(MEventType.MEvent_CamPhotoRot, _onCamPhotoRot);
            RegisterEvent(MEventType.MEvent_CamPhotoTarget, _onCamPhotoTarget);
            RegisterEvent(MEventType.MEvent_CamCusomOffset, _onCamCustomOffset);
            RegisterEvent(MEventType.MEvent_CamRotYRangeLimit, _onCamPhotoRotYRangeLimit);
            RegisterEvent(MEventType.MEvent_RecoverDefaultCamRotYRange, _onRecoverDefaultCamPhotoRotYRange);
            // Collider checking stays off for the whole photo mode and is turned back on in
            // OnCameraStateExit.
            _hostCam.CameraCheckColliderComp.Enabled = false;
            var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player != null)
            {
                // When riding a public vehicle, the vehicle becomes the target and the camera
                // starts at the maximum distance. Yaw is the vehicle heading plus 180, so a
                // heading of 30 gives rotX 210. Pitch is ORG_ROT_Y + 10. This branch does not set
                // isImmediately.
                if (player.IsRidePubVehicle)
                {
                    MCameraTargetChangeEventArgs targetchange = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                    targetchange.target = player.PubVehicle;
                    targetchange.isNotOnlyTargetChange = false;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoTarget, MSingleton<MScene>.singleton.GameCamera, targetchange);
                    MCameraTargetDisEventArgs dis = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                    dis.dis = CameraPhotoData.MAX_DIS;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoDis, MSingleton<MScene>.singleton.GameCamera, dis);
                    MCameraRotChangeEventArgs rotY = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                    rotY.rotX = 180 + player.PubVehicle.Rotation.eulerAngles.y;
                    rotY.rotY = CameraPhotoData.ORG_ROT_Y + 10;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoRot, MSingleton<MScene>.singleton.GameCamera, rotY);
                    // The look offset starts at the vehicle's collider centre instead of a helmet
                    // point.
                    _targetOffset = player.PubVehicle.Model.ColCenter;
                }
                else
                {
                    // On foot, the camera starts at once at ORG_DIS and ORG_ROT_Y, with yaw equal
                    // to the player's heading.
                    MCameraTargetChangeEventArgs targetchange = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                    targetchange.target = player;
                    targetchange.isNotOnlyTargetChange = false;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoTarget, MSingleton<MScene>.singleton.GameCamera, targetchange);
                    MCameraTargetDisEventArgs dis = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                    dis.dis = CameraPhotoData.ORG_DIS;
                    dis.isImmediately = true;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoDis, MSingleton<MScene>.singleton.GameCamera, dis);
                    MCameraRotChangeEventArgs rotY = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                    rotY.rotX = player.Rotation.eulerAngles.y;
                    rotY.rotY = CameraPhotoData.ORG_ROT_Y;
                    rotY.isImmediately = true;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoRot, MSingleton<MScene>.singleton.GameCamera, rotY);
                    if (_hostCam.Target.Model.TransHelmetPoint)
                    {
                        Vector3 helmetPointPos = _hostCam.Target.Model.TransHelmetPoint.position - _hostCam.Target.Position - Vector3.up * 0.3f;
                        // The starting offset height is held at 0.5 or more. This differs from
                        // LateUpdate, which only keeps it at 0 or more.
                        _targetOffset = new Vector3(helmetPointPos.x, Mathf.Max(0.5f, helmetPointPos.y), helmetPointPos.z);
                    }
                }
            }
        }

        /// <summary>
        /// ResetArgs reloads the config here, so the next entry picks up current values. The
        /// range-limit fields on the instance are not reset.
        /// </summary>
        public override void OnCameraStateExit(MCameraState nextState)
        {
            base.OnCameraStateExit(nextState);
            _hostCam.RainDropComp.SetEnabled(false);
            _hostCam.CameraCheckColliderComp.Enabled = true;
            RemoveEventListener(MEventType.MEvent_CamPhotoDis, _onCamPhotoDis);
            RemoveEventListener(MEventType.MEvent_CamPhotoRot, _onCamPhotoRot);
            RemoveEventListener(MEventType.MEvent_CamPhotoTarget, _onCamPhotoTarget);
            RemoveEventListener(MEventType.MEvent_CamCusomOffset, _onCamCustomOffset);
            RemoveEventListener(MEventType.MEvent_CamRotYRangeLimit, _onCamPhotoRotYRangeLimit);
            RemoveEventListener(MEventType.MEvent_RecoverDefaultCamRotYRange, _onRecoverDefaultCamPhotoRotYRange);
            _hostCam.CustomOffset = Vector3.zero;
            CameraPhotoData.ResetArgs();
        }

        public void SetCamRotYRangeLimitStatus(bool status)
        {
            IsCamRotYRangeLimit = status;
        }

        /// <summary>
        /// The maximum comes first in the parameter list.
        /// </summary>
        public void SetCamRotYRange(float maxRotY, float minRotY)
        {
            MaxRotY = maxRotY;
            MinRotY = minRotY;
        }

        /// <summary>
        /// This returns the custom maximum only while the limit flag is set. Otherwise it returns
        /// the shared config maximum.
        /// </summary>
        public float GetMaxCameraRot()
        {
            if (IsCamRotYRangeLimit)
            {
                return MaxRotY;
            }
            else
            {
                return CameraPhotoData.MAX_ROT_Y;
            }
        }
        public float GetMinCameraRot()
        {
            if (IsCamRotYRangeLimit)
            {
                return MinRotY;
            }
            else
            {
                return CameraPhotoData.MIN_ROT_Y;
            }
        }
    }
}
