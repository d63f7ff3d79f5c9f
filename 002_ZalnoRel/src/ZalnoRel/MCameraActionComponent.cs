/*
 * Drives the player camera in the Normal state by turning camera events into desired distance,
 * rotation and target offset on the host camera. Each Update eases the current values toward the
 * desired ones through MCameraHelper.Slow. During auto pathfinding, BackTrackUpdate instead steers
 * RotX toward the yaw behind the target, and any manual change pauses that for CameraLockTime.
 * LateUpdate then places the camera transform from RotX, RotY and Dis around the follow point and
 * lifts it off the ground when needed. The _last* fields keep the latest accepted distance and
 * angles, and OnCameraStateEnter replays them as events when the camera returns to this state.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCameraActionComponent : MCameraModeBaseComponent, IScalableCameraMode
    {
        /// <summary>
        /// Set by auto navigation start and by the CamBackTrack event. It only takes effect while
        /// the player setting RecoverViewWhenPathFinding is also on (see canUseBackTrack).
        /// </summary>
        private bool _isBackTrackMode = false;
        private float _closeSpeedRot = 1f;
        private float _closeSpeedDis = 1f;
        /// <summary>
        /// Latest accepted distance and angles. OnCameraStateEnter fires them back so the view
        /// comes back as it was left after another camera state.
        /// </summary>
        private float _lastDis = CameraActionData.ORIGIN_TARGET_DIS;
        private float _lastRotY = CameraActionData.ORG_ROT_Y;
        private float _lastRotX = 180f;
        /// <summary>
        /// State the camera came from. While it is Adaptive, Update keeps the adaptive speeds until
        /// the player moves.
        /// </summary>
        private MCameraState _lastState;
        /// <summary>
        /// Ground-check window in seconds, measured from _lastCheckNearGroundTime. Inside the
        /// window the stored _cameraOffsetHeight is re-applied instead of querying the navigation
        /// height.
        /// </summary>
        private float _checkNearGroundRate = 0.2f;
        private float _cameraOffsetHeight = 0;
        private float _lastCheckNearGroundTime = 0;
        //自动寻路时追踪角色背部开始角度
        private float _backTrackStartAngle = 45f;
        private MEventHandler _onCamTarget;
        private MEventHandler _onCamTargetOffset;
        private MEventHandler _onCamTargetDis;
        private MEventHandler _onCamTargetRot;
        private MEventHandler _onCamTargetRotX;
        private MEventHandler _onRecoverDefaultView;
        private MEventHandler _onCamBackTrack;
        private MEventHandler _onStartPathFinding;
        private MEventHandler _onStopPathFinding;
        private MEventHandler _breakCamBackTrack;
        /// <summary>
        /// Back-track throttle: the behind-target yaw is recomputed only once the counter exceeds
        /// the rate. Resetting the counter to 0 means a recompute on the third following call.
        /// Setting it to the rate forces a recompute on the next call.
        /// </summary>
        private int _updateBackRotXRate = 2;
        private int _updateBackRotXCount = 0;
        /// <summary>
        /// Timers use Time.realtimeSinceStartup, so they keep running when the game time scale is
        /// 0.
        /// </summary>
        private float _startBackTrackTime = 0;
        private bool _isBreakBackTrack = false;
        /// <summary>
        /// Marks that the camera already waited once before turning, so the next check aims at the
        /// back instead of restarting the delay.
        /// </summary>
        private bool _isRotXChanged = false;
        private float _breakBackTrackTime = 0;
        /// <summary>
        /// The delegates are built once so the same instances can be passed both to register and to
        /// remove calls.
        /// </summary>
        public MCameraActionComponent()
		{
            _onCamTarget = new MEventHandler(new EventCallbackHandler(onCamTarget));
            _onCamTargetOffset = new MEventHandler(new EventCallbackHandler(onCamTargetOffset));
            _onCamTargetDis = new MEventHandler(new EventCallbackHandler(onCamTargetDis));
            _onCamTargetRot = new MEventHandler(new EventCallbackHandler(onCamTargetRot));
            _onCamTargetRotX = new MEventHandler(new EventCallbackHandler(onCamTargetRotX));
            _onRecoverDefaultView = new MEventHandler(new EventCallbackHandler(onRecoverDefaultView));
            _onCamBackTrack = new MEventHandler(new EventCallbackHandler(onCamBackTrack));
            _breakCamBackTrack = new MEventHandler(new EventCallbackHandler(onBreakBackTrack));
            _onStartPathFinding = new MEventHandler(new EventCallbackHandler(onStartPathFinding));
            _onStopPathFinding = new MEventHandler(new EventCallbackHandler(onStopPathFinding));
        }

        /// <summary>
        /// Per-type unique id taken from MUUID for this component type.
        /// </summary>
        public override uint ID
        {
            get { return MoonCommonLib.MUUID<MCameraActionComponent>.UUID; }
        }

        public override MCameraState CameraModeType
        {
            get { return MCameraState.Normal; }
        }

        /// <summary>
        /// The sky is open exactly when the host camera allows the 3D view.
        /// </summary>
        public override bool IsOpenSky
        {
            get
            {
                return this._hostCam.CanUse3DView;
            }
        }
        public float LastDis
        {
            get
            {
                return _lastDis;
            }
        }

        public float LastRotY
        {
            get
            {
                return _lastRotY;
            }
        }

        public float LastRotX
        {
            get
            {
                return _lastRotX;
            }
        }

        public override bool Enabled
        {
            get
            {
                // Reports disabled while a cutscene plays or prepares, or while the scene
                // switches, whatever the stored flag is. The setter still writes the base flag.
                if(MSingleton<MCutSceneMgr>.singleton.IsPlaying || MSingleton<MCutSceneMgr>.singleton.IsPreparing || MSingleton<MStageMgr>.singleton.IsSwitchingScene){
                    return false;
                }
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }
        
        /// <summary>
        /// The camera events are registered on this component. The two navigation handlers are
        /// global: they are removed first so repeated subscription leaves one registration each.
        /// EventUnsubscribe does not touch them.
        /// </summary>
        protected override void EventSubscribe()      
        {
            this.RegisterEvent(MEventType.MEvent_CamTarget,_onCamTarget);
            this.RegisterEvent(MEventType.MEvent_CamTargetOffset,_onCamTargetOffset);
            this.RegisterEvent(MEventType.MEvent_CamTargetDis,_onCamTargetDis);
            this.RegisterEvent(MEventType.MEvent_CamTargetRot,_onCamTargetRot);
            this.RegisterEvent(MEventType.MEvent_CamTargetRotX,_onCamTargetRotX);
            this.RegisterEvent(MEventType.MEvent_RecoverDefaultView,_onRecoverDefaultView);
            this.RegisterEvent(MEventType.MEvent_CamBackTrack,_onCamBackTrack);
            this.RegisterEvent(MEventType.MEvent_BreaCamkBackTrack,_breakCamBackTrack);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_NavgationStart,_onStartPathFinding);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_NavgationEnd, _onStopPathFinding);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_NavgationStart, _onStartPathFinding);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_NavgationEnd, _onStopPathFinding);
        }
        
        protected override void EventUnsubscribe()
        {
            this.RemoveEventListener(MEventType.MEvent_CamTarget,_onCamTarget);
            this.RemoveEventListener(MEventType.MEvent_CamTargetOffset, _onCamTargetOffset);
            this.RemoveEventListener(MEventType.MEvent_CamTargetDis, _onCamTargetDis);
            this.RemoveEventListener(MEventType.MEvent_CamTargetRot,_onCamTargetRot);
            this.RemoveEventListener(MEventType.MEvent_CamTargetRotX, _onCamTargetRotX);
            this.RemoveEventListener(MEventType.MEvent_RecoverDefaultView, _onRecoverDefaultView);
            this.RemoveEventListener(MEventType.MEvent_CamBackTrack, _onCamBackTrack);
            this.RemoveEventListener(MEventType.MEvent_BreaCamkBackTrack, _breakCamBackTrack);
        }

        /// <summary>
        /// Caches the configured close speeds as a fallback for GetCloseSpeedInfo. It also seeds
        /// the remembered distance and yaw from the defaults, so the first state entry starts from
        /// them.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _closeSpeedRot = this._hostCam.CameraConfig.CameraSpeedRot;
            _closeSpeedDis = this._hostCam.CameraConfig.CameraSpeedDis;
            _lastDis = this.DefaultDistance;
            _lastRotY = this.DefaultDotY;
        }
        
        /// <summary>
        /// Reads the live config whenever a host camera exists, so config changes apply at once.
        /// The cached values are used only without a host.
        /// </summary>
        private void GetCloseSpeedInfo(ref float speedRot, ref float speedDis)
        {
            if (_hostCam == null)
            {

                speedRot = _closeSpeedRot;
                speedDis = _closeSpeedDis;
            }
            else
            {
                 speedRot = _hostCam.CameraConfig.CameraSpeedRot;
                 speedDis = _hostCam.CameraConfig.CameraSpeedDis;
            }
           
        }
        /// <summary>
        /// Sets the target before anything else. A null or deprecated target stops here, leaving
        /// rotation and distance untouched.
        /// </summary>
        private void onCamTarget(IEventArg e)
        {
            MCameraTargetChangeEventArgs arg = e as MCameraTargetChangeEventArgs;
            _hostCam.Target = arg.target;
            if(_hostCam.Target == null || _hostCam.Target.Deprecated)
            {
                return;
            }
            setBreakTrackState();
            // A full change snaps both the desired and the current distance and angles, so nothing
            // is eased. Only yaw is clamped here.
            if (arg.isNotOnlyTargetChange)
            {
                _hostCam.TargetOffset = arg.targetOffset;
                float dis= arg.desDis;
                // When isDistanceLimited is false, the requested distance is replaced by the
                // player's cached default distance.
                bool isLimited = isDistanceLimited();
                if (!isLimited)
                {
                    //场景限制，不支持切换镜头距离
                    dis = MPlayerSetting.singleton.GetCamDefaultCachedDis();
                }
                _hostCam.DesDis = _hostCam.Dis = _lastDis = dis;
                // Only the current RotX goes through NormalizeDegree. DesRotX and _lastRotX keep
                // the raw angle from the event.
                _hostCam.RotX = MCameraHelper.NormalizeDegree(arg.desRotX);
                _hostCam.DesRotX = _lastRotX = arg.desRotX;
                float rotY = arg.desRotY;
                rotY = Mathf.Clamp(rotY, MinRotY, MaxRotY);
                _hostCam.DesRotY = _hostCam.RotY = _lastRotY = rotY;
            }
            
        }

        private void onCamTargetOffset(IEventArg e)
        {
            MOneVector3EventArgs arg = e as MOneVector3EventArgs;
            _hostCam.TargetOffset = arg.position;
        }
        
        /// <summary>
        /// Swaps in the cached distance only when isDistanceLimited is false and the request is
        /// neither a player change nor a collider adjustment.
        /// </summary>
        private void onCamTargetDis(IEventArg e)
        {
            MCameraTargetDisEventArgs arg = e as MCameraTargetDisEventArgs;
            float dis = arg.dis;
            bool isLimited = isDistanceLimited();
            if (!isLimited)
            {
                if(!arg.isPlayerModify && !arg.avoidColliderAdjust) { 
                    //场景限制，不支持切换镜头距离
                    dis = MPlayerSetting.singleton.GetCamDefaultCachedDis();
                }
            }
            // Clamps into [MinDistance, MaxDistance]. For example, with limits 3 and 10 a request
            // of 12 becomes 10 and a request of 1 becomes 3.
            _hostCam.DesDis = Mathf.Max(MinDistance, Mathf.Min(MaxDistance, dis));
            // Collider-avoidance requests change only DesDis. The cache, the back-track pause and
            // _lastDis keep the player's own distance, so a later state entry restores that
            // distance instead.
            if (!arg.avoidColliderAdjust)
            {
                // The cache stores the accepted distance, after clamping.
                MPlayerSetting.singleton.SetCamDefaultCachedDis(_hostCam.DesDis);
                setBreakTrackState();
                _lastDis = _hostCam.DesDis;
            }
            // Without isImmediately, Dis moves toward DesDis in Update at the close speed.
            if (arg.isImmediately)
            {
                _hostCam.Dis = _hostCam.DesDis;
            }
           
        }
        /// <summary>
        /// Snaps current and desired pitch together and records it, then pauses back-tracking.
        /// </summary>
        private void onCamTargetRotX(IEventArg e)
        {
            MCameraRotChangeEventArgs arg = e as MCameraRotChangeEventArgs;
            _hostCam.RotX = _hostCam.DesRotX = arg.rotX;
            _lastRotX = _hostCam.DesRotX;
            setBreakTrackState();

        }
        /// <summary>
        /// Needs a loaded target. A null or other event type means is3d and isTemplate are both
        /// false, so the player setting is switched to the 2D view.
        /// </summary>
        private void onRecoverDefaultView(IEventArg e)
        {
            if (_hostCam == null || _hostCam.Target == null || !_hostCam.Target.IsLoaded)
            {
                return;
            }
            bool is3d = false;
            bool isTemplate = false;
            if (e != null && e is MCameraRecoverDefaultEventArgs)
            {

                MCameraRecoverDefaultEventArgs eg = e as MCameraRecoverDefaultEventArgs;
                is3d = eg.is3D;
                isTemplate = eg.isTemplate;
            }
            // Template requests leave the player's stored 3D-view preference alone.
            if (!isTemplate)
            {
                MPlayerSetting.singleton.Is3DViewMode = is3d;
            }
            // Leaving 3D fires a delayed sky-box close with the value 5.
            if (!is3d)
            {
                MCommonEventArgs<float> skyBoxArg = MEventPool<MCommonEventArgs<float>>.GetEvent();
                skyBoxArg.arg1 = 5;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_DelayCloseSkyBoxTime,skyBoxArg);
            }
            
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Update, null);

            // Only desired yaw and distance are reset to the config origin, and Update eases
            // toward them. Pitch is not changed here.
            _hostCam.DesRotY = _hostCam.CameraConfig.OrgCameraRot;
            _hostCam.StableRotY = _hostCam.DesRotY;
            _hostCam.DesDis = _hostCam.CameraConfig.OrgCameraDis;
            MPlayerSetting.singleton.SetCamDefaultCachedDis(_hostCam.CameraConfig.OrgCameraDis);
            _hostCam.TargetOffset = _hostCam.OriginOffset;
            setBreakTrackState();
        }


        /// <summary>
        /// Returns the yaw of the direction behind the target in the XZ plane. The angle runs from
        /// +Z toward +X: behind along +Z gives 0, +X gives 90, -Z gives 180, -X gives 270. Without
        /// a host it returns 0; with an unloaded target it returns the current RotX.
        /// </summary>
        private float GetBackRotX()
        {
            if(_hostCam == null)
            {
                return 0;
            }
            if(_hostCam.Target == null || !_hostCam.Target.IsLoaded)
            {
                return _hostCam.RotX;
            }       
            Vector3 dir = _hostCam.Target.Model.Forward;
            Vector2 offDir = new Vector2(dir.x, dir.z);
            Vector2 backDir = -offDir.normalized;
            // A forward with no horizontal part normalizes to zero, the dot becomes 0, the arccos
            // becomes 90 and the result is 0.
            float cosValue = Mathf.Acos(Vector2.Dot(backDir, Vector2.right)) * Mathf.Rad2Deg;
            // Folds the angle to +X into a 0-90 offset from the Z axis. The quadrant branches
            // below unfold it using the signs of backDir.
            float angle = cosValue <= 90 ? 90 - cosValue : cosValue - 90;
            if (backDir.y >= 0)
            {
                if (backDir.x < 0)
                {
                    angle = 360 - angle;
                }
            }
            else
            {
                if (backDir.x < 0)
                {
                    angle = 180 + angle;
                }
                else
                {
                    angle = 180 - angle;
                }
            }
            return MCameraHelper.NormalizeDegree(angle);
        }
        /// <summary>
        /// Manual navigation is ignored. Auto navigation starts tracking with no pause. The counter
        /// is set to the rate so the first check recomputes at once, though it still waits
        /// CameraRotDelayPathFinding from now.
        /// </summary>
        private void onStartPathFinding(IEventArg e)
        {
            MNavigationEventArgs arg = e as MNavigationEventArgs;
            if(!arg.IsAuto){
                return;
            }
            _isBackTrackMode = true;
            _isBreakBackTrack = false;
            _startBackTrackTime = Time.realtimeSinceStartup;
            // Marked true so the first check aims straight at the back instead of taking the extra
            // wait branch.
            _isRotXChanged = true;
            _updateBackRotXCount = _updateBackRotXRate;
        }
        /// <summary>
        /// If tracking was on, desired pitch is frozen at the current pitch so the camera stops
        /// turning where it is.
        /// </summary>
        private void onStopPathFinding(IEventArg e)
        {
            if (_isBackTrackMode) { 
            _hostCam.DesRotX = _hostCam.RotX;
            }
            _isBackTrackMode = false;
            _updateBackRotXCount = 0;
        }
        /// <summary>
        /// Turns tracking on or off from the event. The counter is set so the next check
        /// recomputes.
        /// </summary>
        private void onCamBackTrack(IEventArg e)
        {
            MCameraBackTrackEventArgs arg = e as MCameraBackTrackEventArgs;
            _isBackTrackMode = arg.enable;

            _updateBackRotXCount = _updateBackRotXRate;
        }
        private void onBreakBackTrack(IEventArg e)
        {
            setBreakTrackState();
        }
        /// <summary>
        /// Pitch is taken as given and yaw is clamped to [MinRotY, MaxRotY]. isStableRotY also
        /// makes the yaw the stable yaw that recover-default and state entry use.
        /// </summary>
        private void onCamTargetRot(IEventArg e)
        {
            MCameraRotChangeEventArgs arg = e as MCameraRotChangeEventArgs;
            _hostCam.DesRotX = arg.rotX;
            _hostCam.DesRotY = Mathf.Clamp(arg.rotY, MinRotY, MaxRotY);

            if (arg.isStableRotY)
            {
                _hostCam.StableRotY = _hostCam.DesRotY;
            }
            setBreakTrackState();
            _lastRotY = _hostCam.DesRotY;
            _lastRotX = _hostCam.DesRotX;
            if (arg.isImmediately)
            {
                _hostCam.RotX = _hostCam.DesRotX;
                _hostCam.RotY = _hostCam.DesRotY;
            }
        }
        /// <summary>
        /// Uses Unity's Vector3 ==, which allows a tiny tolerance. Once the player leaves the
        /// adaptive position, _lastState is cleared, so adaptive speeds are not used again until
        /// the next state entry.
        /// </summary>
        public override void Update(float fDeltaT)
        {

            base.Update(fDeltaT);
            MCameraAdaptiveComponent adaptive = MSingleton<MScene>.singleton.GameCamera.AdaptiveComp;
            if (_lastState == MCameraState.Adaptive)
            {
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null && adaptive.PlayerPos == player.Position)
                {
                    BeforeSlowAdjustRotX();
                    MCameraHelper.Slow(_hostCam, adaptive.DisSpeed * fDeltaT, adaptive.RotXSpeed * fDeltaT, adaptive.RotYSpeed * fDeltaT);
                    return;
                }
                else
                {
                    _lastState = MCameraState.Null;
                }
            }

            // BackTrackUpdate returns true when it did the easing itself. Otherwise the close
            // speeds apply, with the rotation speed used for both pitch and yaw, scaled by the
            // frame time.
            if (!BackTrackUpdate(fDeltaT))
            {
                BeforeSlowAdjustRotX();
                float speedRot = 0;
                float speedDis = 0;
                GetCloseSpeedInfo(ref speedRot, ref speedDis);
                MCameraHelper.Slow(_hostCam, speedDis * fDeltaT, speedRot * fDeltaT, speedRot * fDeltaT);
            }

        }
        /// <summary>
        /// Does nothing unless back-tracking is usable. The first pause freezes desired pitch at
        /// the current pitch. Later calls only restart the pause timer, and the delay timer
        /// restarts with it.
        /// </summary>
        private void setBreakTrackState()
        {
            if (!canUseBackTrack())
            {
                return;
            }
            if (!_isBreakBackTrack)
            {
                _hostCam.DesRotX = _hostCam.RotX;
            }
           
            _breakBackTrackTime = Time.realtimeSinceStartup;
            _isBreakBackTrack = true;
            _startBackTrackTime = _breakBackTrackTime;
        }
        /// <summary>
        /// Strict comparison on raw values with no wrap-around, so 350 and 10 count as 340 apart.
        /// </summary>
        private  bool IsRotClose(float rotA, float rotB,float devitationValue)
        {
            if (Mathf.Abs(rotA-rotB) < devitationValue)
            {
                return true;
            }
            return false;
        }
        private bool canUseBackTrack()
        {
            if (!_isBackTrackMode || !MPlayerSetting.singleton.RecoverViewWhenPathFinding)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 回退镜头角度
        /// </summary>
        /// <param name="fDeltaT"></param>
        public bool BackTrackUpdate(float fDeltaT)
        {
            //如果使用寻路镜头回退则移动之后会自动回退
            if (!canUseBackTrack() || !_hostCam.CameraConfig.CanTransverse)
            {
                // Returning false hands the frame to the normal close-speed easing.
                return false;
            }
            // During a pause, manual changes ease normally. After CameraLockTime the pause ends
            // and the delay timer restarts, so turning begins only after CameraRotDelayPathFinding
            // more.
            if (_isBreakBackTrack)
            {
                if (Time.realtimeSinceStartup - _breakBackTrackTime > _hostCam.CameraConfig.CameraLockTime)
                {
                    _isBreakBackTrack = false;
                    _startBackTrackTime = Time.realtimeSinceStartup;
                }
                return false;
            }
            if (++_updateBackRotXCount > _updateBackRotXRate)
            {
                if (Time.realtimeSinceStartup - _startBackTrackTime >= _hostCam.CameraConfig.CameraRotDelayPathFinding)
                {
                    //限制更新率
                    float rotX = GetBackRotX();
                    // Close means within _backTrackStartAngle (45) of behind. Moving means desired
                    // and current pitch still differ by at least 10.
                    bool isCloseRotX = IsRotClose(_hostCam.RotX, rotX, _backTrackStartAngle);
                    bool isMoveChange = !IsRotClose(_hostCam.RotX, _hostCam.DesRotX, 10);
                    // The camera is settled but far from behind and has not waited yet. It marks
                    // the wait, restarts the delay and holds pitch, so turning starts one delay
                    // later.
                    if (!isMoveChange&&!isCloseRotX && !_isRotXChanged) {
                        _isRotXChanged = true;
                        _startBackTrackTime = Time.realtimeSinceStartup;
                        _hostCam.DesRotX = _hostCam.RotX;
                    }
                    else if (!isCloseRotX || isMoveChange)
                    {
                        // Picks the short way round. For example, with current 350 and target 10
                        // the gap of 340 exceeds 180, so the target becomes 370 and the camera
                        // turns +20 instead of -340.
                        float backRotX = MCameraHelper.NormalizeDegree(_hostCam.RotX);
                        if (Mathf.Abs(backRotX - rotX) > 180)
                        {
                            if (rotX > backRotX)
                            {
                                rotX -= 360;
                            }
                            else
                            {
                                rotX += 360;
                            }
                        }
                        _hostCam.DesRotX = rotX;
                        // Current pitch is replaced by its normalized value so it and the adjusted
                        // target are compared in the same range.
                        _hostCam.RotX = backRotX;
                        _updateBackRotXCount = 0;
                        _startBackTrackTime = Time.realtimeSinceStartup;
                        _isRotXChanged = false;

                    }
                }

            }
            // Runs every call while tracking, including calls without a recompute, so easing
            // toward the last chosen pitch continues at the pathfinding speeds.
            MCameraHelper.BackTrackSlow(_hostCam, _hostCam.CameraConfig.CameraSpeedDisPathFinding * fDeltaT, _hostCam.CameraConfig.CameraSpeedRotPathFinding * fDeltaT, _hostCam.CameraConfig.CameraSpeedRotPathFinding * fDeltaT);
            return true;
        }

        /// <summary>
        /// The follow point tracks the target's position unless an enabled
        /// MCameraFollowPointComponent supplies it. Shake and target offset are added to get the
        /// look point.
        /// </summary>
        public override void LateUpdate(float fDeltaT)
        {
            if (_hostCam == null || _hostCam.Target == null || _hostCam.Target.Deprecated || _hostCam.UCam == null)
            {
                return;
            }
            Vector3 lookPos;
            MCameraFollowPointComponent followPoint = _hostCam.GetMComponent<MCameraFollowPointComponent>();
            if (followPoint == null || !followPoint.Enabled)
            {
                _hostCam.FollowPoint = _hostCam.Target.Position;
            }
             lookPos = _hostCam.FollowPoint + _hostCam.TargetOffset + _hostCam.ShakeOffset;
             _hostCam.TransCam.position = MCameraHelper.CntPos(_hostCam.RotX, _hostCam.RotY, _hostCam.Dis, lookPos);
            // The ground lift must come after placing the camera and before LookAt, so the lifted
            // camera still faces the look point.
            checkNearGround(lookPos);
            _hostCam.TransCam.LookAt(lookPos);
        }

        /// <summary>
        /// Runs only for a loaded target with RotY below 30. The position is rebuilt every
        /// LateUpdate, so any lift has to be applied again each frame.
        /// </summary>
        private void checkNearGround(Vector3 lookPos)
        {
            if(_hostCam == null || _hostCam.TransCam == null || _hostCam.Target == null)
            {
                return;
            }
            if(!_hostCam.Target.IsLoaded || _hostCam.RotY >= 30)
            {
                return;
            }
            // Inside the check window, a positive stored lift is re-added to the freshly computed
            // position.
            if(Time.realtimeSinceStartup - _lastCheckNearGroundTime < _checkNearGroundRate)
            {
                if(_cameraOffsetHeight > 0)
                {
                    Vector3 pos = _hostCam.TransCam.position;
                    pos.y += _cameraOffsetHeight;
                    _hostCam.TransCam.position = pos;
                }
                return;
            }
            
            Vector3 crtPos = _hostCam.TransCam.position;
            float crtHeight = 0;
            if(MSingleton<MNavigationMgr>.singleton.TryGetHeight(crtPos.x,crtPos.z,out crtHeight))
            {
                float realHeight = crtPos.y - crtHeight;
                // Lifts only when the camera is below the look point and less than 0.5 above the
                // ground. For example, ground 2 and camera 1.8 give a lift of 0.7, ending at 2.5.
                if (crtPos.y < lookPos.y &&  realHeight < 0.5f)
                {
                    _cameraOffsetHeight = (crtHeight + 0.5f - crtPos.y);

                    crtPos.y = crtPos.y + _cameraOffsetHeight;

                    _hostCam.TransCam.position = crtPos;
                }
            }else
            {
                if(crtPos.y >= lookPos.y)
                {
                    _cameraOffsetHeight = 0;
                }
                else
                {
                    _cameraOffsetHeight = (_hostCam.Target.Position.y + 0.5f - crtPos.y);
                    _hostCam.TransCam.position+= Vector3.up* _cameraOffsetHeight;
                }
            }
        }
        /// <summary>
        /// Records the previous state, then replays target, distance and angles as events fired at
        /// the host camera. Rotation is immediate only during a scene switch.
        /// </summary>
        public override void OnCameraStateEnter(MCameraState lastState)
        {
            _lastState = lastState;
            MEntity target = MEntityMgr.singleton.PlayerEntity;
            if (target != null)
            {
                MCameraTargetChangeEventArgs arg = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                arg.target = target;
                arg.desRotY = _hostCam.StableRotY;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTarget, _hostCam, arg);
                MCameraTargetDisEventArgs eg = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                eg.dis = _lastDis;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTargetDis, _hostCam, eg);
                MCameraRotChangeEventArgs rg = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                // Coming from Trigger keeps the pitch that state left as desired instead of the
                // remembered one.
                if (!(lastState == MCameraState.Trigger))
                {
                    rg.rotX = _lastRotX;
                }
                else
                {
                    rg.rotX = _hostCam.DesRotX;
                }
                rg.rotY = _lastRotY;
                // Without the 3D view, yaw always returns to the configured origin yaw.
                if (!_hostCam.CanUse3DView)
                {
                    rg.rotY = _hostCam.CameraConfig.OrgCameraRot;
                }
                rg.isImmediately = MSingleton<MStageMgr>.singleton.IsSwitchingScene;
                
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTargetRot, _hostCam, rg);
                // After VR360Photo, all current values snap to the desired ones so the view does
                // not ease back from the photo pose.
                if (lastState == MCameraState.VR360Photo)
                {
                    _hostCam.Dis = _hostCam.DesDis;
                    _hostCam.RotX = _hostCam.DesRotX;
                    _hostCam.RotY = _hostCam.DesRotY;
                    _hostCam.RotZ = _hostCam.DesRotZ;
                }
            }

        }

        public override void OnCameraStateExit(MCameraState nextState)
        {
            
        }

        /// <summary>
        /// True only when the current scene has a table row with CamConfig above 0 and the host
        /// camera has a config. A missing row gives false.
        /// </summary>
        private bool isDistanceLimited()
        {
            SceneTable.RowData cameraArg = SceneTable.singleton.GetByID(MSingleton<MScene>.singleton.SceneID);
            if(cameraArg == null)
            {
                return false;
            }
            if (cameraArg.CamConfig > 0 && _hostCam != null && _hostCam.CameraConfig != null)
            {
                return true;
            }
            return false;

        }
    }
}
