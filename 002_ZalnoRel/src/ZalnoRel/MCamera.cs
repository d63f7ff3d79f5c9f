/*
 * Wraps a Unity Camera in a pooled game object that holds the camera's view state and builds the
 * components that drive it. InitCamera binds the Unity camera, adds a PhysicsRaycaster, points the
 * world UI canvas at the camera and creates the camera components, disabling most mode components
 * so that the action component starts in charge. InitCamera must run before the component
 * properties, CullingMask or ApplyFovToken are used. Several getters depend on the player's
 * 3D-view setting, and MinCameraDis and the CanUse3DView setter also fire events. Uninit drops the
 * Unity references, and Recycle returns the object to its pool.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using MoonCommonLib;
namespace ZalnoRel
{
    //续命摄像机模块
    public class MCamera : MObject
    {
        public MCamera()
        : base(32)
        {
        }

        /// <summary>
        /// Current camera distance; MinCameraDis compares its minimum against this value.
        /// </summary>
        public float Dis { get; set; } = 0f;

        Vector3 _targetOffset = Vector3.zero;
        public Vector3 TargetOffset
        {
            get { return _targetOffset; }
            set { _targetOffset = value; }
        }
        Vector3 _shakeOffset = Vector3.zero;
        public Vector3 ShakeOffset
        {
            get { return _shakeOffset; }
            set { _shakeOffset = value; }
        }

        float _lastLookPointY = 0.0f;
        public float LastLookPointY
        {
            get { return _lastLookPointY; }
            set { _lastLookPointY = value; }
        }

        /// <summary>
        /// In 3D view the base offset is scaled by 1.5. For example, an ORIGIN_OFFSET of (0, 2, 0)
        /// becomes (0, 3, 0).
        /// </summary>
        public Vector3 OriginOffset
        {
            get
            {
                if (CanUse3DView)
                {
                    return CameraActionData.ORIGIN_OFFSET * 1.5f;
                }
                else
                    return CameraActionData.ORIGIN_OFFSET;
            }
        }

        public float RotX { get; set; } = 0f;

        public float RotY { get; set; } = 0f;

        public float RotZ { get; set; } = 0f;

        public float DesRotX { get; set; } = 0f;

        public float DesRotY { get; set; } = 0f;

        public float DesRotZ { get; set; } = 0f;

        /// <summary>
        /// Target distance; MinCameraDis raises it to the minimum whenever the current distance is
        /// below that minimum.
        /// </summary>
        public float DesDis { get; set; } = 0f;

        /// <summary>
        /// This getter has side effects: reading it may raise DesDis or fire an MEvent_CamTargetDis
        /// event. Outside 3D view, or with no player entity, it returns the configured minimum
        /// directly.
        /// </summary>
        public float MinCameraDis
        {
            get
            {
                float minDis = _cameraConfig.MinCameraDis;
                if(!MPlayerSetting.singleton.Is3DViewMode || MEntityMgr.singleton.PlayerEntity == null)
                {
                    return minDis;
                }
                // While riding, the minimum comes from the vehicle table's MinCameraDis3D. It is
                // cached by vehicle ID, so the table is read only when the vehicle changes; a
                // vehicle with no table row caches the configured minimum instead.
                if (MPlayerSetting.singleton.Is3DViewMode && MEntityMgr.singleton.PlayerEntity.IsRideVehicle)
                {
                    MVehicleControl vehicleCom = MEntityMgr.singleton.PlayerEntity?.VehicleCtrlComp;
                    if (vehicleCom == null)
                        return minDis;
                    if (vehicleCom.VehicleID == _currentRideVehicleId)
                    {
                        minDis = _currentVehicleViewMinDis;
                    }
                    else
                    {
                        _currentRideVehicleId = vehicleCom.VehicleID;
                        var vehicleTable = VehicleTable.singleton.GetByID(_currentRideVehicleId);
                        if (vehicleTable != null)
                        {
                            minDis = vehicleTable.MinCameraDis3D;
                        }
                        _currentVehicleViewMinDis = minDis;
                    }

                }
                //_continueAdjustMinDis 用于角色从载具小灯视角下来需要调小 lookat 这种需要限定近小灯的情况 发送事件调节 只需要调整一次;
                if (minDis > Dis)
                {
                    // The current distance is inside the minimum, so the target is pushed out to
                    // at least the minimum and the current distance is reported as the minimum for
                    // now, which keeps the camera from snapping. Example: minDis 3, Dis 2 and
                    // DesDis 1 give DesDis 3 and a return value of 2.
                    DesDis = Mathf.Max(minDis, DesDis);
                    _continueAdjustMinDis = true;
                    return Dis;
                }
                else
                {
                    // Once the distance is back at or beyond the minimum, one event asks for the
                    // current distance to be applied immediately as a non-player change. The flag
                    // is then cleared, so the event is not sent again.
                    if(_continueAdjustMinDis)
                    {
                        _continueAdjustMinDis = false;
                        var arg = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                        arg.dis = Dis;
                        arg.isImmediately = true;
                        arg.isPlayerModify = false;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_CamTargetDis, this, arg);
                    }
                    return minDis;
                }
            }
        }

        /// <summary>
        /// Destination field of view of the FOV component, or 0 before InitCamera has created that
        /// component.
        /// </summary>
        public float Fov
        {
            get
            {
                if (CameraFovCtrolComp != null)
                    return CameraFovCtrolComp.DestFov;
                else return 0f;
            }
        }

        Vector3 _followPoint;
        public Vector3 FollowPoint
        {
            get
            {
                return _followPoint;
            }
            set
            {
                _followPoint = value;
            }
        }

        Vector3 _shadowPoint;
        public Vector3 ShadowPoint
        {
            get { return _shadowPoint; }
            set { _shadowPoint = value; }
        }


        /// <summary>
        /// CanUse3DView is true only when 3D is not forbidden on this camera and the player setting
        /// enables 3D view.
        /// </summary>
        private bool _isForbid3D = false;
        public bool CanUse3DView
        {
            get
            {
                return !_isForbid3D && MPlayerSetting.singleton.Is3DViewMode;
            }
            set
            {
                // The setter acts only on a change: a value equal to _isForbid3D means the
                // requested permission differs from the stored one. Example: if 3D is allowed
                // (_isForbid3D false) and it is set to false, 3D becomes forbidden and
                // MEvent_RecoverDefaultView fires with is3D false; setting false again does
                // nothing.
                if(_isForbid3D == value)
                {
                    _isForbid3D = !value;
                    var args = MEventPool<MCameraRecoverDefaultEventArgs>.GetEvent();
                    args.is3D = value;
                    args.isTemplate = true;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_RecoverDefaultView, this, args);
                }
            }
        }

        private float _stableRotY = 0.0f;
        public float StableRotY
        {
            get
            {
                // Outside 3D view the stored value is ignored and the configured original rotation
                // is returned; the setter stores the value in either mode.
                if (CanUse3DView)
                {
                    return _stableRotY;
                }
                else return CameraConfig.OrgCameraRot;
            }
            set
            {
                _stableRotY = value;
            }
        }

        Camera _camera = null;
        public Camera UCam
        {
            get { return _camera; }
        }

        public Camera UnityCamera
        {
            get { return _camera; }
        }

        Transform _transCam = null;
        public Transform TransCam
        {
            get { return _transCam; }
        }

        /// <summary>
        /// Uses Unity's object-to-bool conversion, so this is true only while a camera is bound and
        /// has not been destroyed.
        /// </summary>
        public override bool IsLoaded
        {
            get { return _camera; }
        }

        public MCameraLayerCullComponent LayerCullComp => _cameraLayerCullComp;
        public Collider CameraCollider { get; private set; }

        public MCameraFadeComponent CameraFadeComp { get; private set; }

        bool _inited = false;
        public bool IsInited
        {
            get { return _inited; }
        }

        public MCameraConfig CameraConfig
        {
            get
            {
                // When no config was passed to InitCamera, a default one is created on first read,
                // so this getter never returns null.
                if (_cameraConfig == null)
                {
                    _cameraConfig = new MCameraConfig();
                }

                return _cameraConfig;
            }
            set
            {
                _cameraConfig = value;
            }
        }

        /// <summary>
        /// Falls back to the enum's default value while there is no change-state component.
        /// </summary>
        public MCameraState CameraState => CurrentModeComponent?.CameraModeType ?? default(MCameraState);

        public bool IsOpenSky => CurrentModeComponent?.IsOpenSky ?? false;

        public MCameraModeBaseComponent CurrentModeComponent => ChangeStateComp?.CurrentModeComponent;

        bool _cameraEnabled = true;
        public bool CameraEnabled
        {
            get { return _cameraEnabled; }
            set
            {
                // The GameObject stays active if either flag is set. The change applies only when
                // a camera is bound, and InitCamera re-applies it once one is.
                _cameraEnabled = value;
                if (UCam)
                {
                    MLuaCommonHelper.SetActiveEx(UCam.gameObject, _cameraForceEnabled || _cameraEnabled);
                }
            }
        }

        bool _cameraForceEnabled = false;
        public bool CameraForceEnabled
        {
            get { return _cameraForceEnabled; }
            set
            {
                // Re-runs the CameraEnabled setter so the active state is recomputed with the new
                // force flag.
                _cameraForceEnabled = value;
                CameraEnabled = _cameraEnabled;
            }
        }

        bool _enablePhysicsRaycaster = false;
        public bool EnablePhysicsRaycaster
        {
            get
            {
                return _enablePhysicsRaycaster;
            }
            set
            {
                // Only a change is applied. Before InitCamera the value is just stored, and
                // InitCamera then applies it to the raycaster it adds.
                if (_enablePhysicsRaycaster != value)
                {
                    _enablePhysicsRaycaster = value;
                    if (_camera)
                    {
                        PhysicsRaycaster pr = _camera.gameObject.GetComponent<PhysicsRaycaster>();
                        pr.enabled = value;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the bound camera directly, so it requires InitCamera to have run.
        /// </summary>
        public int CullingMask { get { return _camera.cullingMask; } }
        public MSceneObject Target
        {
            get { return _target; }
            set { _target = value; }
        }

        public bool CanRotate { get; set; } = true;

        public Vector3 CustomOffset { get; set; }

        public MCameraActionComponent ActionComp { get; private set; }

        public MCameraPhotoComponent PhotoComp { get; private set; }

        public MCamera360PhotoComponent VR360Comp { get; private set; }

        public MCameraCountDownPhotoComponent CountDownComp { get; private set; }

        public MCameraSelfPhotoComponent SelfPhotoComp { get; private set; }

        public MCameraOffSetComponent OffSetComp { get; private set; }

        public MCameraChangeState ChangeStateComp { get; private set; }

        public MCameraAdaptiveComponent AdaptiveComp { get; private set; }

        public MCameraRainDropComponent RainDropComp { get; private set; }
        public MCameraFovCtrlComponent CameraFovCtrolComp { get; private set; }
        public MCameraCheckColliderComponent CameraCheckColliderComp { get; private set; }

        public MCameraCheckInViewPortComponent CheckInViewportComp { get; private set; }

        private MCameraLayerCullComponent _cameraLayerCullComp = null;
        MSceneObject _target = null;

        /// <summary>
        /// Cache used by MinCameraDis: the last ridden vehicle ID and that vehicle's minimum
        /// distance.
        /// </summary>
        private int _currentRideVehicleId = 0;
        private float _currentVehicleViewMinDis = 0;

        public const float MIN_DIS_TO_TERRIAN = 0.5f;

        private MCameraConfig _cameraConfig = null;

        /// <summary>
        /// Set while the current distance is below the minimum; cleared when MinCameraDis sends its
        /// single catch-up distance event.
        /// </summary>
        private bool _continueAdjustMinDis = false;
        /// <summary>
        /// Always returns true. A call made while already initialized changes nothing, even if it
        /// passes a different camera or config.
        /// </summary>
        public bool InitCamera(Camera cam ,MCameraConfig config = null)
        {
            if (_inited)
            {
                return true;
            }
            // Base initialization runs before the camera reference is stored.
            Init();
            _camera = cam;
            if (config != null)
            {
                _cameraConfig = config;
            }

            // In the editor, a CameraDebugTools component is added unless the camera already has
            // one.
            if(Application.isEditor)
            {
                CameraDebugTools debugTools = _camera.gameObject.GetComponent<CameraDebugTools>();
                if (debugTools == null)
                {
                    _camera.gameObject.AddComponent<CameraDebugTools>();
                }
            }

            PhysicsRaycaster pr = _camera.gameObject.AddComponent<PhysicsRaycaster>();
            CameraCollider = cam.gameObject.GetComponent<Collider>();
            // The raycaster's enabled state follows whatever was already set through
            // EnablePhysicsRaycaster.
            pr.enabled = _enablePhysicsRaycaster;

            _transCam = _camera.transform;
            
            // This self-assignment re-runs the setter, so the GameObject's active state is applied
            // now that a camera exists.
            CameraEnabled = CameraEnabled;
            // Each initialization resets the stable rotation to the configured original rotation.
            _stableRotY = CameraConfig.OrgCameraRot;

            // If a world-space UI root exists, its canvas renders through this camera.
            if (MUIManager.singleton.UIWorldRoot)
            {
                Canvas CanvasWorld = MUIManager.singleton.UIWorldRoot.GetComponent<Canvas>();
                CanvasWorld.worldCamera = cam;
            }

            // The change-state component is created first; it maps states to the mode components
            // created after it.
            ChangeStateComp = MComponentMgr.singleton.CreateComponent<MCameraChangeState>(this);
            MComponentMgr.singleton.CreateComponent<MCameraCullingMaskComponent>(this);
            MComponentMgr.singleton.CreateComponent<MCameraFollowPointComponent>(this);
            ActionComp = MComponentMgr.singleton.CreateComponent<MCameraActionComponent>(this);

            // Most mode components are disabled as they are created, while the action component,
            // which MCameraChangeState starts in, is left enabled.
            MComponentMgr.singleton.CreateComponent<MCameraNpcComponent>(this).Enabled = false;
            MComponentMgr.singleton.CreateComponent<MCameraRoamSceneComponent>(this).Enabled = false;
            PhotoComp = MComponentMgr.singleton.CreateComponent<MCameraPhotoComponent>(this);
            PhotoComp.Enabled = false;
            VR360Comp = MComponentMgr.singleton.CreateComponent<MCamera360PhotoComponent>(this);
            VR360Comp.Enabled = false;
            CountDownComp = MComponentMgr.singleton.CreateComponent<MCameraCountDownPhotoComponent>(this);
            CountDownComp.Enabled = false;
            SelfPhotoComp = MComponentMgr.singleton.CreateComponent<MCameraSelfPhotoComponent>(this);
            SelfPhotoComp.Enabled = false;
            OffSetComp = MComponentMgr.singleton.CreateComponent<MCameraOffSetComponent>(this);
            OffSetComp.Enabled = false;
            AdaptiveComp = MComponentMgr.singleton.CreateComponent<MCameraAdaptiveComponent>(this);
            AdaptiveComp.Enabled = false;
            RainDropComp = MComponentMgr.singleton.CreateComponent<MCameraRainDropComponent>(this);
            RainDropComp.Enabled = false;

            MComponentMgr.singleton.CreateComponent<MCameraThemeDungeon>(this).Enabled = false;

            MComponentMgr.singleton.CreateComponent<MCameraTriggerComponent>(this).Enabled = false;

            MComponentMgr.singleton.CreateComponent<MCameraShakeComponent>(this);

            CameraFadeComp = MComponentMgr.singleton.CreateComponent<MCameraFadeComponent>(this);

            _cameraLayerCullComp = MComponentMgr.singleton.CreateComponent<MCameraLayerCullComponent>(this);

            MComponentMgr.singleton.CreateComponent<MCameraClipComponent>(this);

            MComponentMgr.singleton.CreateComponent<MCameraFoucsPosComponent>(this);
            // MCameraOcpBoxComponent and MCameraControllSkyBoxComponent are created only outside
            // game editor mode.
            if (MGameContext.singleton.IsGameEditorMode == false)
            {
                MComponentMgr.singleton.CreateComponent<MCameraOcpBoxComponent>(this);
                MComponentMgr.singleton.CreateComponent<MCameraControllSkyBoxComponent>(this);
            }

            MComponentMgr.singleton.CreateComponent<MCameraFixedComponent>(this);
            MComponentMgr.singleton.CreateComponent<MCameraShadowPointComponent>(this);

            MComponentMgr.singleton.CreateComponent<MCameraFixedAngleComponent>(this);
            MComponentMgr.singleton.CreateComponent<MCameraRefineComponent>(this);
            MComponentMgr.singleton.CreateComponent<MCameraSelectCharComponent>(this);
            CameraFovCtrolComp = MComponentMgr.singleton.CreateComponent<MCameraFovCtrlComponent>(this);
            MComponentMgr.singleton.CreateComponent<MCameraFixedApproachComponent>(this).Enabled = false;

            CameraCheckColliderComp = MComponentMgr.singleton.CreateComponent<MCameraCheckColliderComponent>(this);
            CameraCheckColliderComp.Enabled = true;
            CheckInViewportComp = MComponentMgr.singleton.CreateComponent<MCameraCheckInViewPortComponent>(this);
            MComponentMgr.singleton.CreateComponent<MCameraTheaterComponent>(this).Enabled = false;
            // The flag is set before OnCreated, so code run from OnCreated sees the camera as
            // initialized.
            _inited = true;

            OnCreated();

            return true;
        }

        /// <summary>
        /// Delegates to the FOV component, so InitCamera must have run first; the recycle time
        /// defaults to 3.
        /// </summary>
        public int ApplyFovToken(bool ctrlmode, float recycleTime = 3f)
        {
            return CameraFovCtrolComp.ApplyFovToken(ctrlmode, recycleTime);
        }

        /// <summary>
        /// Clears the Unity camera, its transform and several component references, and marks the
        /// camera as uninitialized, so a later InitCamera runs in full.
        /// </summary>
        public override void Uninit()
        {
            base.Uninit();
            _inited = false;
            _camera = null;
            _transCam = null;
            _cameraLayerCullComp = null;
            RainDropComp = null;
            CameraFadeComp = null;
            _target = null;
        }

        /// <summary>
        /// Returns this instance to the MCamera pool instead of destroying it.
        /// </summary>
        public override void Recycle()
        {
            MActionObjectPool<MCamera>.Release(this);
        }


        /// <summary>
        /// Upper rotation limit, read from the camera config.
        /// </summary>
        public float GetMaxCameraRot()
        {
            if (CameraConfig != null)
            {
                return CameraConfig.MaxCameraRot;
            }
            else
            {
                return CameraActionData.MAX_ROT_Y;
            }
        }

        /// <summary>
        /// Lower rotation limit, read from the camera config.
        /// </summary>
        public float GetMinCameraRot()
        {
            if (CameraConfig != null)
            {
                return CameraConfig.MinCameraRot;
            }
            else
            {
                return CameraActionData.MIN_ROT_Y;
            }
        }
    }
}
