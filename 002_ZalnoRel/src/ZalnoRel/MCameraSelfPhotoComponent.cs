/*
 * Drives the self-photo camera mode, which faces the player and looks back at a smoothed point
 * near the target's head. The camera snaps to the CamPoint of the player's MSelfyComponent, and
 * the player is turned to the camera's yaw every frame. Entry registers the handlers, turns off
 * the clip component, sets the far clip plane, marks the player InSelfy and fires target, distance
 * and rotation events to seed values. In this mode a distance event becomes a clamped
 * field-of-view request. LateUpdate sends the pitch to the server at most once every 0.5 seconds,
 * and exit sends -1.
 */
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;

namespace ZalnoRel
{
    public static class CameraSelfPhotoData
    {
        public static float MAX_FOV = 80;
        public static float MIN_FOV = 55;
        public static float ORG_FOV = 60;

        /// <summary>
        /// Pitch limits for this mode. onCamPhotoRot clamps requests to the 1 to 60 range.
        /// </summary>
        public static float MAX_ROT_Y = 60;
        public static float MIN_ROT_Y = 1;
        public static float ORG_ROT_Y = 1;

        public static Vector3 ORG_OFFSET = new Vector3(0f, 1.5f, 0);
    }
    /// <summary>
    /// 单人自拍镜头效果
    /// 绕脸部设定旋转
    /// </summary>
    public class MCameraSelfPhotoComponent : MCameraModeBaseComponent, IScalableCameraMode
    {
        public override uint ID => MUUID<MCameraSelfPhotoComponent>.UUID;
        public override MCameraState CameraModeType => MCameraState.SelfPhoto;
        public override bool IsOpenSky => true;
        private Vector3 _offset = CameraSelfPhotoData.ORG_OFFSET;

        //目标跟踪位置
        private Vector3 _targetLookPos;
        private float _closeSpeedRot;
        private float _closeSpeedDis;
        private Quaternion _currentPlayerRot;
        private Transform _cameraPoint;
        /// <summary>
        /// This is the real time of the last pitch message. It is only updated when a message is
        /// actually sent.
        /// </summary>
        private float _lastSyncTime = 0f;

        /// <summary>
        /// This holds the last pitch sent. Null makes the next eligible frame send, and entry sets
        /// it to null.
        /// </summary>
        private float? currentSelfyAngle = null;
        public MCameraSelfPhotoComponent()
        {
            _onCamPhotoDis = onCamPhotoDis;
            _onCamPhotoRot = onCamPhotoRot;
            _onCamPhotoTarget = onCamPhotoTarget;
        }

        /// <summary>
        /// The scalable "distance" in this mode is the field of view in degrees. The range is 55 to
        /// 80.
        /// </summary>
        public override float MaxDistance
        {
            get
            {
                return CameraSelfPhotoData.MAX_FOV;
            }
        }

        public override float MinDistance
        {
            get
            {
                return CameraSelfPhotoData.MIN_FOV;
            }
        }

        public override float DefaultDistance
        {
            get
            {
                return CameraSelfPhotoData.ORG_FOV;
            }
        }

        private MEventHandler _onCamPhotoDis;
        private MEventHandler _onCamPhotoRot;
        private MEventHandler _onCamPhotoTarget;

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _closeSpeedRot = _hostCam.CameraConfig.CameraSpeedRot;
            _closeSpeedDis = _hostCam.CameraConfig.CameraSpeedDis;
        }

        public override void LateUpdate(float fDeltaT)
        {
            // The frame is skipped without a live target, a Unity camera or a camera transform.
            if (!(_hostCam?.Target != null && !_hostCam.Target.Deprecated && _hostCam.UCam) || _hostCam.TransCam == null)
                return;
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // The player is turned to the camera's yaw only, with no pitch.
            player.Rotation = Quaternion.Euler(0, _hostCam.RotX, 0);
            
            // The camera point is looked up on demand and cached. Unity's null test makes the
            // lookup run again if the cached transform has been destroyed.
            if (!_cameraPoint)
            {
                var selfyComponent = player.GetMComponent<MSelfyComponent>();
                _cameraPoint = selfyComponent?.CamPoint;
            }

            if (_cameraPoint)
            {
                // t = (distance + 0.2)^2 + 2 is always at least 2.04, and Vector3.Lerp clamps t to
                // 1. So the camera is placed exactly on the camera point every frame.
                _hostCam.TransCam.position = Vector3.Lerp(
                    _hostCam.TransCam.position,
                    _cameraPoint.position,
                    Mathf.Pow(Vector3.Distance(_hostCam.TransCam.position, _cameraPoint.position) + 0.2f, 2f) + 2);
            }

            var lookPos = _hostCam.Target.Position + _offset;

            var dis = Vector3.Distance(_targetLookPos, lookPos);
            // Example: a gap of 0.1 gives t = 0.09, closing 9% of the gap this frame. A gap of 0.8
            // or more gives t ≥ 1 and snaps.
            _targetLookPos = Vector3.Lerp(_targetLookPos, lookPos, Mathf.Pow(dis + 0.2f, 2f));
            
            _hostCam.TransCam.LookAt(_targetLookPos);

            if (_hostCam.Target.Model.TransHelmetPoint)
            {
                Vector3 helmetPointPos = _hostCam.Target.Model.TransHelmetPoint.position - _hostCam.Target.Position - Vector3.up * 0.3f;
                // A helmet offset within 0.5 of the current one keeps _offset as it is. This
                // return ends the rest of this frame's update.
                if (Vector3.Distance(helmetPointPos, _offset) < 0.5f)
                {
                    return;
                }

                _offset = helmetPointPos;
            }
            
            // Sending needs both more than 0.5 seconds since the last message and a pitch change
            // over 5 degrees. Example: last sent 5, so a pitch of 8 is not sent but 12.7 is sent
            // as 12, because the int cast truncates.
            if (Time.realtimeSinceStartup - _lastSyncTime > 0.5f)
            {
                if (!currentSelfyAngle.HasValue || Mathf.Abs(currentSelfyAngle.Value - _hostCam.RotY) > 5)
                {
                    currentSelfyAngle = _hostCam.RotY;
                    PtcC2G_SetRoleSelfyStatus msg = PtcC2G_SetRoleSelfyStatus.GetInstance();
                    msg.Data.TakePhotoStatus = (int) _hostCam.RotY;
                    MSingleton<MNetClient>.singleton.Send(msg);
                    _lastSyncTime = Time.realtimeSinceStartup;
                }
            }
        }

        /// <summary>
        /// The raw value is stored in CameraDistance before clamping. A request of 90 is stored as
        /// 90 but asks for a field of view of 80. The token marks the request as coming from this
        /// mode.
        /// </summary>
        private void onCamPhotoDis(IEventArg e)
        {
            MCameraTargetDisEventArgs args = e as MCameraTargetDisEventArgs;
            var maxDis = args.dis;
            MSingleton<MPlayerInfo>.singleton.CameraDistance = maxDis;
            maxDis = Mathf.Clamp(maxDis, CameraSelfPhotoData.MIN_FOV, CameraSelfPhotoData.MAX_FOV);
            
            MCameraSetFov setFov = MEventPool<MCameraSetFov>.GetEvent();
            setFov.fov = maxDis;
            setFov.token = (int)CameraModeType;
            if (args.isImmediately)
            {
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, MSingleton<MScene>.singleton.GameCamera, setFov);
            }
            else
            {
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFov, MSingleton<MScene>.singleton.GameCamera, setFov);
            }
        }

        /// <summary>
        /// Pitch is clamped to 1 to 60 and yaw passes through. Without isImmediately, LateUpdate of
        /// this component does not ease these values.
        /// </summary>
        private void onCamPhotoRot(IEventArg e)
        {
            MCameraRotChangeEventArgs args = e as MCameraRotChangeEventArgs;
            float rotRY = Mathf.Clamp(args.rotY, CameraSelfPhotoData.MIN_ROT_Y, CameraSelfPhotoData.MAX_ROT_Y);

            _hostCam.DesRotX = args.rotX;
            _hostCam.DesRotY = rotRY;
            if (args.isImmediately)
            {
                _hostCam.RotX = args.rotX;
                _hostCam.RotY = rotRY;
            }

            MSelfyAngleChangeEventArgs changeAngle = MEventPool<MSelfyAngleChangeEventArgs>.GetEvent();
            // This reads the game camera's current RotY, not the requested pitch. A RotY of 30.5
            // gives 1 - 30.5 / 59 ≈ 0.483.
            changeAngle.angle = 1 - MSingleton<MScene>.singleton.GameCamera.RotY / (CameraSelfPhotoData.MAX_ROT_Y - CameraSelfPhotoData.MIN_ROT_Y);
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_InSelfyAngle_Change, MSingleton<MEntityMgr>.singleton.PlayerEntity, changeAngle);
        }

        /// <summary>
        /// Unlike photo mode, the look point is not reset here. LateUpdate catches it up by
        /// lerping.
        /// </summary>
        private void onCamPhotoTarget(IEventArg e)
        {
            MCameraTargetChangeEventArgs args = e as MCameraTargetChangeEventArgs;
            _hostCam.Target = args.target;
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            RegisterEvent(MEventType.MEvent_CamPhotoDis, _onCamPhotoDis);
            RegisterEvent(MEventType.MEvent_CamPhotoRot, _onCamPhotoRot);
            RegisterEvent(MEventType.MEvent_CamPhotoTarget, _onCamPhotoTarget);
            
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // Without a player and a model transform, the handlers are registered but nothing is
            // seeded.
            if (player != null && player.Model.Trans)
            {
                _hostCam.RainDropComp.SetEnabled(true);
                currentSelfyAngle = null;
                
                _currentPlayerRot = MSingleton<MEntityMgr>.singleton.PlayerEntity.Rotation;
                MCameraClipComponent clip = _hostObj.GetMComponent<MCameraClipComponent>();


                clip.Enabled = false;
                _hostCam.UCam.farClipPlane = CameraActionData.MAX_FAR_CLIP;
                MCameraTargetChangeEventArgs targetchange = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                targetchange.target = player;
                targetchange.isNotOnlyTargetChange = false;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoTarget, MSingleton<MScene>.singleton.GameCamera, targetchange);
                MCameraTargetDisEventArgs dis = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                dis.dis = CameraSelfPhotoData.ORG_FOV;
                dis.isImmediately = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoDis, MSingleton<MScene>.singleton.GameCamera, dis);
                MCameraRotChangeEventArgs rotY = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                // Yaw comes from the model transform's heading, not from the entity's Rotation.
                rotY.rotX = player.Model.Trans.eulerAngles.y;
                rotY.rotY = CameraSelfPhotoData.ORG_ROT_Y;
                rotY.isImmediately = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoRot, MSingleton<MScene>.singleton.GameCamera, rotY);

                player.InSelfy = true;

                // Field-of-view changes in this mode ease at the configured distance speed, tagged
                // with this mode's token.
                MCameraFovChangeMode modeChange = MEventPool<MCameraFovChangeMode>.GetEvent();
                modeChange.fovChangeMode = CameraFovChangeMode.CloseUp;
                modeChange.speed = _closeSpeedDis;
                modeChange.token = (int)CameraModeType;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraFovChangeMode, MSingleton<MScene>.singleton.GameCamera, modeChange);
                
                
            }
        }

        /// <summary>
        /// Exit undoes the entry steps: it removes the handlers, turns the clip component back on
        /// and clears InSelfy.
        /// </summary>
        public override void OnCameraStateExit(MCameraState nextState)
        {
            RemoveEventListener(MEventType.MEvent_CamPhotoDis, _onCamPhotoDis);
            RemoveEventListener(MEventType.MEvent_CamPhotoRot, _onCamPhotoRot);
            RemoveEventListener(MEventType.MEvent_CamPhotoTarget, _onCamPhotoTarget);
            _hostCam.RainDropComp.SetEnabled(false);
            MCameraClipComponent clip = _hostObj.GetMComponent<MCameraClipComponent>();
            clip.Enabled = true;
            
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
            {
                MSingleton<MEntityMgr>.singleton.PlayerEntity.InSelfy = false;
            }

            PtcC2G_SetRoleSelfyStatus msg = PtcC2G_SetRoleSelfyStatus.GetInstance();
            // -1 is the exit status sent to the server. While in the mode, the value sent is the
            // truncated pitch.
            msg.Data.TakePhotoStatus = -1;
            MSingleton<MNetClient>.singleton.Send(msg);
        }
    }
}
