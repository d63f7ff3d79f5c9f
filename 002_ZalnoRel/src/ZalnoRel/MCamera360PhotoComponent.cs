/*
 * Runs a 360-degree photo camera that sits at a fixed height above the player and turns with the
 * device's gyroscope, or copies the player model's facing when there is no gyroscope. Pitch and
 * yaw from the gyro attitude are converted the same way in four places, and `_offsetAngle` is
 * added to the converted value so the camera starts out looking where the player faces.
 * `OnCameraStateEnter` registers the zoom and target handlers, sets the field of view, turns off
 * the clip component and removes the player layer from the culling mask. `OnCameraStateExit`
 * undoes each of these. `Update` works out the rotation and target position, and `LateUpdate` then
 * places the camera there.
 */
using UnityEngine;
using MoonCommonLib;
namespace ZalnoRel
{
    /// <summary>
    /// Tuning values for the 360 photo mode: field-of-view limits and default, in degrees, plus
    /// pitch limits and the speed used for field-of-view changes.
    /// </summary>
    public static class Camera360PhotoData
    {
        public static float MAX_FOV = 60;
        public static float MIN_FOV = 10;
        public static float ORG_FOV = 30;
        public static float ORG_ROT_Y = 0;
        public static float FOV_CHANGE_SPEED = 2;
        public static float MAX_ROT_Y = 89;
        public static float MIN_ROT_Y = -89;

        /// <summary>
        /// Added to the player's position to place the camera 1.5 units above it.
        /// </summary>
        public static Vector3 ORG_OFFSET = new Vector3(0, 1.5f, 0);
    }
    public class MCamera360PhotoComponent : MCameraModeBaseComponent, IScalableCameraMode
    {
        public override uint ID
        {
            get { return MUUID<MCamera360PhotoComponent>.UUID; }
        }

        public override MCameraState CameraModeType
        {
            get { return MCameraState.VR360Photo; }
        }
        public override bool IsOpenSky
        {
            get { return true; }
        }
        /// <summary>
        /// In this mode the scalable "distance" is the field of view, so the distance limits and
        /// the default return the FOV bounds of 10, 60 and 30.
        /// </summary>
        public override float MaxDistance
        {
            get
            {
                return Camera360PhotoData.MAX_FOV;
            }
        }
        public override float MinDistance
        {
            get
            {
                return Camera360PhotoData.MIN_FOV;
            }
        }
        public override float DefaultDistance
        {
            get
            {
                return Camera360PhotoData.ORG_FOV;
            }
        }

        /// <summary>
        /// Rotation added to the converted gyro angles, or used directly as the camera angles when
        /// there is no gyro; it is reset to zero on exit.
        /// </summary>
        private Vector3 _offsetAngle = Vector3.zero;
        
        
        /// <summary>
        /// Computed in Update and applied in LateUpdate.
        /// </summary>
        private Vector3 _targetCameraPos;
        /// <summary>
        /// Copied from the host camera's config on attach; only the rotation speed is read later in
        /// this file.
        /// </summary>
        private float _closeSpeedRot;
        private float _closeSpeedDis;

        private MEventHandler _onCamPhotoDis;
        private MEventHandler _onCamPhotoTarget;
        
        /// <summary>
        /// The handler delegates are built once, so that register and remove are passed the same
        /// instances.
        /// </summary>
        public MCamera360PhotoComponent()
        {
            _onCamPhotoDis = new MEventHandler(onCamPhotoDis);
            _onCamPhotoTarget = new MEventHandler(onCamPhotoTarget);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _closeSpeedRot = _hostCam.CameraConfig.CameraSpeedRot;
            _closeSpeedDis = _hostCam.CameraConfig.CameraSpeedDis;
            // Turns on the gyro and stores its current converted attitude as the offset;
            // OnCameraStateEnter later replaces this value.
            if (SystemInfo.supportsGyroscope)
            {
                Input.gyro.enabled = true;
                Vector3 oldEuler = (Quaternion.Euler(-90, 0, 0) * Input.gyro.attitude).eulerAngles;
                Vector3 convertEuler = new Vector3(360 - oldEuler.x, 360 - oldEuler.y, oldEuler.z);
                _offsetAngle = convertEuler;
            }
        }

        public override void Update(float fDeltaT)
        {
            if (_hostCam == null) return;
            if (_hostCam.UCam == null) return;

            // The attitude is rotated by -90 degrees about X, then pitch and yaw are mirrored as
            // 360 minus the angle, and the stored offset is added.
            if (Input.gyro.enabled && SystemInfo.supportsGyroscope)
            {
                Vector3 oldEuler = (Quaternion.Euler(-90, 0, 0) * Input.gyro.attitude).eulerAngles;
                Vector3 convertEuler = new Vector3(360 - oldEuler.x, 360 - oldEuler.y, oldEuler.z) + _offsetAngle;
                // Rotation is skipped when the target is within 0.1 degrees; otherwise each frame
                // closes half of the remaining gap, so a 40-degree gap becomes 20, then 10.
                if (Quaternion.Angle(Quaternion.Euler(convertEuler), Quaternion.Euler(_hostCam.TransCam.eulerAngles)) > 0.1f)
                {
                    var targetRot = Quaternion.Euler(convertEuler);
                    _hostCam.TransCam.rotation = Quaternion.Lerp(_hostCam.TransCam.rotation, targetRot, 0.5f);
                }
            }
            else
            {
                // With no gyro the camera holds the offset angles, which are the player model's
                // angles taken on entry or on a target event.
                _hostCam.TransCam.eulerAngles = _offsetAngle;
            }
            
            
            // Current and desired rotation are both set to the camera's local angles, so the
            // CloseUp calls below start with no gap to close.
            Vector3 euler = _hostCam.TransCam.localEulerAngles; 
            _hostCam.DesRotX = _hostCam.RotX = euler.x;	
            _hostCam.DesRotY = _hostCam.RotY = euler.y;
                _hostCam.RotX = MCameraHelper.CloseUp(_hostCam.RotX, _hostCam.DesRotX, fDeltaT * _closeSpeedRot, true);
                _hostCam.RotY = MCameraHelper.CloseUp(_hostCam.RotY, _hostCam.DesRotY, fDeltaT * _closeSpeedRot, true);

            // Reads the player entity each frame, so the camera follows the player's movement.
            _targetCameraPos = MEntityMgr.singleton.PlayerEntity.Position + Camera360PhotoData.ORG_OFFSET;
        }

        public override void LateUpdate(float fDeltaT)
        {
            if (_hostCam == null) return;
            if (_hostCam.UCam == null) return;
            // Position is applied after Update, once this frame's player position is known.
            _hostCam.TransCam.position = _targetCameraPos;
        }

        void onCamPhotoDis(IEventArg e)
        {
            MCameraTargetDisEventArgs evt = e as MCameraTargetDisEventArgs;
            float dis = evt.dis;
            // The raw requested value is stored before clamping, so the player info may hold a
            // value outside the FOV range.
            MPlayerInfo.singleton.CameraDistance = dis;
            // For example, a request of 75 becomes an FOV of 60, and 5 becomes 10.
            dis = Mathf.Clamp(dis, Camera360PhotoData.MIN_FOV, Camera360PhotoData.MAX_FOV);

            MCameraSetFov fovEvent = MEventPool<MCameraSetFov>.GetEvent();
            fovEvent.fov = dis;
            fovEvent.token = (int)CameraModeType;
            // Chooses an instant FOV change or the animated one set up by the change mode fired on
            // entry.
            if (evt.isImmediately)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, MScene.singleton.GameCamera, fovEvent);
            }
            else
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraSetFov, MScene.singleton.GameCamera, fovEvent);
            }
        }

        void onCamPhotoTarget(IEventArg e)
        {
            if (SystemInfo.supportsGyroscope)
            {
                MCameraTargetChangeEventArgs evt = e as MCameraTargetChangeEventArgs;
                Vector3 tmpVec = Vector3.zero;
                Vector3 lookVec = Vector3.zero;
                if (evt.target != null)
                {
                    //读取transform组件的位置
                    MSceneObject obj = evt.target;
                    // Direction from the camera position to the target object; a set target takes
                    // precedence over targetPos.
                    tmpVec = obj.Position - _targetCameraPos;
                }
                else if (evt.targetPos != Vector3.zero)
                {
                    tmpVec = evt.targetPos - _targetCameraPos;
                }

                Vector3 oldEuler = (Quaternion.Euler(-90, 0, 0) * Input.gyro.attitude).eulerAngles;
                Vector3 convertEuler = new Vector3(360 - oldEuler.x, 360 - oldEuler.y, oldEuler.z);
                // The offset is chosen so that the current gyro reading plus the offset equals the
                // direction to the target, which makes the camera face the target from this
                // attitude.
                _offsetAngle = Quaternion.LookRotation(tmpVec).eulerAngles - convertEuler;
            }
            else
            {
                // Without a gyro the offset is simply the player model's world angles, and the
                // target is not used.
                _offsetAngle = MEntityMgr.singleton.PlayerEntity.Model.Trans.eulerAngles;
            }
        }

        public override void OnCameraStateEnter(MCameraState lastState)
        {
            // Handlers live only while this mode is active and are removed in OnCameraStateExit.
            RegisterEvent(MEventType.MEvent_CamPhotoDis, _onCamPhotoDis);
            RegisterEvent(MEventType.MEvent_CamPhotoTarget, _onCamPhotoTarget);

            //设置滤镜下雨
            _hostCam.RainDropComp.SetEnabled(true);
            // The clip component is disabled and the far plane is set to its maximum; exit turns
            // the component back on.
            MCameraClipComponent clip = _hostObj.GetMComponent<MCameraClipComponent>();
            clip.Enabled = false;
            _hostCam.UCam.farClipPlane = CameraActionData.MAX_FAR_CLIP;

            // The change mode is fired before the FOV is set, and both carry this mode's state as
            // the token.
            MCameraFovChangeMode fovmode = MEventPool< MCameraFovChangeMode >.GetEvent();
            fovmode.fovChangeMode = CameraFovChangeMode.CloseUp;
            fovmode.speed = Camera360PhotoData.FOV_CHANGE_SPEED;
            fovmode.token = (int)CameraModeType;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraFovChangeMode, MScene.singleton.GameCamera, fovmode);

            MCameraSetFov fovEvent = MEventPool<MCameraSetFov>.GetEvent();
            fovEvent.fov = DefaultDistance;
            fovEvent.token = (int)CameraModeType;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraSetFovImmediately, MScene.singleton.GameCamera, fovEvent);

            // Fires the same event type registered to onCamPhotoDis above, with an immediate
            // distance of 30.
            MCameraTargetDisEventArgs distance = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
            distance.dis = Camera360PhotoData.ORG_FOV;
            distance.isImmediately = true;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamPhotoDis, MScene.singleton.GameCamera, distance);

            if (SystemInfo.supportsGyroscope)
            {
                Input.gyro.enabled = true;
                Vector3 oldEuler = (Quaternion.Euler(-90, 0, 0) * Input.gyro.attitude).eulerAngles;
                Vector3 convertEuler = new Vector3(360 - oldEuler.x, 360 - oldEuler.y, oldEuler.z);
                // Example: if the converted gyro yaw is 30 and the player faces yaw 90, the offset
                // yaw is 60, so Update turns the camera to yaw 90 until the device rotates.
                _offsetAngle = Quaternion.LookRotation(MEntityMgr.singleton.PlayerEntity.Model.Forward).eulerAngles - convertEuler;
            }
            else
            {
                _offsetAngle = MEntityMgr.singleton.PlayerEntity.Model.Trans.eulerAngles;
            }

            // Hides the player layer while in this mode; exit adds it back.
            MCameraLayerMaskChangeEventArgs evt = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            evt.mask = MLayer.MASK_PLAYER;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, MScene.singleton.GameCamera, evt);
        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            // Undoes each change made on entry, in a similar order, and clears the offset.
            RemoveEventListener(MEventType.MEvent_CamPhotoDis, _onCamPhotoDis);
            RemoveEventListener(MEventType.MEvent_CamPhotoTarget, _onCamPhotoTarget);
            _hostCam.RainDropComp.SetEnabled(false);
            MCameraLayerMaskChangeEventArgs evt = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            evt.mask = MLayer.MASK_PLAYER;

            MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, MScene.singleton.GameCamera, evt);

            MCameraClipComponent clip = _hostObj.GetMComponent<MCameraClipComponent>();
            clip.Enabled = true;
            // Cleared so that the next entry or attach starts from a new offset.
            _offsetAngle = Vector3.zero;
        }
    }
}
