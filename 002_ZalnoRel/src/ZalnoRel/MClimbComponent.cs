/*
 * Drives an entity's climb along a scene wall. A start-climb event supplies the wall trigger, and
 * its mesh vertices are turned into world space and read as four lines: the bottom exit line
 * (0,1), the lower and upper climb edges (2,3 and 4,5) and the top exit line (8,9). On each
 * update, the player entity steps through a start animation, then free climbing driven by move
 * events, then an end animation. Other entities just slide toward the latest target from move
 * events. Movement is kept in _fakePos and copied to the entity position, and _nowStateName both
 * selects the update branch and is what PlayAnim reports. Leaving at the top or bottom sends a
 * leave request with the final position, then Finish leads to AfterFinish, which restores
 * rotation, movement and the camera.
 */
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel.Protocol;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MClimbComponent : MActionComponent 
    {
        /// <summary>
        /// Result of classifying a candidate position against the climb edges: below the lower
        /// edge, above the upper edge, between them, or between them in height but outside the
        /// sides (NULL).
        /// </summary>
        public enum Area
        {
            NULL,
            DOWN,
            CLIMB,
            UP
        }

        public override uint ID
        {
            get { return MUUID<MClimbComponent>.UUID; }
        }
        public override string StateName
        {
            get { return _nowStateName; }
        }
        public override bool WithBattleVehicle
        {
            get { return false; }
        }

        public bool IsClimb
        {
            get
            {
                return _isClimb;
            }

            // The HUD mask update runs on every assignment, even when the value is unchanged, so
            // the player's climb trigger prompt is off while climbing and back on afterwards.
            private set
            {
                if (_isClimb != value)
                {
                    _isClimb = value;
                }
                if (Entity.IsPlayer)
                {
                    MSingleton<MSceneWallTriggerMgr>.singleton.SetTriggerEnableMask(MSceneWallTriggerMgr.TriggerHudEnableEnum.CLIMB, !value);
                }
            }
        }
        /// <summary>
        /// Current logical climb position; the update methods move it and then copy it into the
        /// entity position.
        /// </summary>
        public Vector3 FakePos
        {
            get { return _fakePos; }
        }
        private const string ANIM_UPCLIMB = "UpClimb";
        private const string ANIM_DOWNCLIMB = "DownClimb";
        private const string ANIM_LEFTCLIMB = "LeftClimb";
        private const string ANIM_RIGHTCLIMB = "RightClimb";

        /// <summary>
        /// Starts from the global config in Attached and is replaced by the wall row's speed when a
        /// climb starts.
        /// </summary>
        private float _speed = 0.1f;
        private string _nowStateName = "";
        private bool _isClimb = false;
        /// <summary>
        /// Minimum look-ahead, in seconds, used when extending targets for non-player entities in
        /// onMoveEvent.
        /// </summary>
        private float _futureMaxTime = 0.2f;

        private Vector3 _faceDir;
        private Vector3 _targetPos;
        private MSceneWallTrigger _nowSwTrig;
        /// <summary>
        /// _nowUpSide and _nowDownSide hold the y of vertex 4 and vertex 2; isCloseUp compares
        /// against them to pick the start animation.
        /// </summary>
        private float _nowUpSide;
        private float _nowDownSide;
        private Vector3 _fakePos;
        /// <summary>
        /// World-space copy of the wall mesh vertices, filled in OnGetEvent; the indices read
        /// elsewhere (0 to 5, 8 and 9) require the mesh to have at least ten vertices.
        /// </summary>
        private Vector3[] _vts;
        private Vector3 _minClimb;
        private Vector3 _maxClimb;

        private ClimbAnimTable.RowData _animRow;

        private const string MOTION_CLIMB_X = "ClimbX";
        private const string MOTION_CLIMB_Y = "ClimbY";

        private MEventHandler _onMoveEvent;
        private MEventHandler _onStopEvent;

        /// <summary>
        /// The handlers are created once so the same delegate instances go to both RegisterEvent
        /// and RemoveEventListener.
        /// </summary>
        public MClimbComponent()
        {
            _selfState = StateDefine.kStateClimbing;
            _onMoveEvent = new MEventHandler(onMoveEvent);
            _onStopEvent = new MEventHandler(onStopEvent);
        }

        public override void Attached()
        {
            base.Attached();
            // The config speed is only a default; OnGetEvent overwrites it per wall.
            _speed = MSingleton<MGlobalConfig>.singleton.GetFloat("ClimbSpeedClient");
            _isClimb = false;
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            // Start and online-climb events both use the base action handler, while move and stop
            // go to this class's own handlers.
            RegisterEvent(MEventType.MEvent_StartClimb, _onActionEvent);
            RegisterEvent(MEventType.MEvent_ClimbMove, _onMoveEvent);
            RegisterEvent(MEventType.MEvent_StopClimb, _onStopEvent);
            RegisterEvent(MEventType.MEvent_OnlineClimb, _onActionEvent);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_StartClimb, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_ClimbMove, _onMoveEvent);
            RemoveEventListener(MEventType.MEvent_StopClimb, _onStopEvent);
            RemoveEventListener(MEventType.MEvent_OnlineClimb, _onActionEvent);
        }

        /// <summary>
        /// Stops the action, then places the entity at the position carried by the stop event, so
        /// the final position comes from the event rather than from _fakePos.
        /// </summary>
        private void onStopEvent(IEventArg e)
        {
            MOneVector3EventArgs arg = e as MOneVector3EventArgs;
            Stop();
            Vector3 pos = arg.position;
            _entity.Position = pos;
        }

        protected override void AfterFinish(bool selfTrans)
        {
            // Zeroes the rotation's x and z quaternion components, keeping y and w, before
            // movement is handed back.
            var quat = _entity.Rotation;
            quat.x = quat.z = 0;
            _entity.Rotation = quat;
            IsClimb = false;
            _entity.MoveComp.Enabled = true;
            if(_entity.IsPlayer)
            {
                {
                    MBooleanArgs arg = MEventPool<MBooleanArgs>.GetEvent();
                    arg.value = false;
                    // Turns off the slow-follow camera mode that OnGetEvent turned on for the
                    // player.
                    MSingleton<MScene>.singleton.GameCamera.FireEvent(MEventType.MEvent_SetCameraOnlySlowFollow, arg);
                }
            }
            else
            {
                // Other entities never run the end animation path, so here they are snapped
                // straight onto the nearer exit line.
                processOtherEndClimb();
            }
        }

        private void onMoveEvent(IEventArg e)
        {
            // Move events count only while climbing, movable and in ClimbIdle or Climbing, so
            // input during the start and end animations is dropped.
            if (!_isClimb)
                return;

            if (!_entity.IsMovable)
                return;

            if (_nowStateName != "ClimbIdle" && _nowStateName != "Climbing")
            {
                return;
            }

            MOneVector3EventArgs arg = e as MOneVector3EventArgs;
            _targetPos = arg.position;
            // For non-player entities, a target reachable in under _futureMaxTime is pushed
            // further along the same direction to speed times _futureMaxTime away. For example,
            // speed 1 and a target 0.1 away give t 0.1, which is below 0.2, so the target becomes
            // 0.2 from _fakePos.
            if (!_entity.IsPlayer)
            {
                float t = Vector3.Distance(_targetPos, _fakePos) / _speed;
                if (t < _futureMaxTime)
                {
                    _targetPos = _fakePos + (_targetPos - _fakePos).normalized * _speed * _futureMaxTime;
                }
            }
        }
        
        /// <summary>
        /// Teleports while climbing, setting the target, logical and entity positions together so
        /// no interpolation follows.
        /// </summary>
        public void ForcePos(Vector3 pos)
        {
            if (!_isClimb)
                return;
            _targetPos = pos;
            _fakePos = pos;
            _entity.Position = pos;
        }

        /// <summary>
        /// The animator state to play is the current climb state name.
        /// </summary>
        public override string PlayAnim(string preState)
        {
            return StateName;
        }

        /// <summary>
        /// True when y is nearer the upper edge than the lower edge.
        /// </summary>
        private bool isCloseUp(float y)
        {
            return Mathf.Abs(y - _nowUpSide) < Mathf.Abs(y - _nowDownSide);
        }

        private Area getArea(Vector3 pos, out Vector3 nearPos)
        {            
            nearPos = pos;
            if (pos.y < _vts[2].y || pos.y < _vts[3].y)
            {
                return Area.DOWN;
            }
            else if (pos.y > _vts[4].y || pos.y > _vts[5].y)
            {
                return Area.UP;
            }
            else
            {
                Vector3 p0 = MClimbHelper.FindNearPoint(pos, _vts[2], _vts[4]);
                Vector3 p1 = MClimbHelper.FindNearPoint(pos, _vts[3], _vts[5]);
                float d0 = (p0 - p1).magnitude;
                float d1 = (p0 - pos).magnitude;
                float d2 = (p1 - pos).magnitude;
                nearPos = d1 > d2 ? p1 : p0;
                if (d1 > d0 || d2 > d0)
                {
                    return Area.NULL;
                }
                return Area.CLIMB;
            }
        }

        /// <summary>
        /// Picks the player branch by state name; ClimbIdle, Climbing and any other name fall
        /// through to free climbing.
        /// </summary>
        private void playerUpdate(float fDeltaT)
        {
            switch (_nowStateName)
            {
                case "StartClimbUp":
                    {
                        processStartClimb(true);
                    }
                    break;
                case "StartClimbDown":
                    {
                        processStartClimb(false);
                    }
                    break;
                case "EndClimbUp":
                    {
                        processEndClimb(true);
                    }
                    break;
                case "EndClimbDown":
                    {
                        processEndClimb(false);
                    }
                    break;
                default:
                    {
                        processClimbing(fDeltaT);
                    }
                    break;
            }
        }

        /// <summary>
        /// Until the start clip is current, it polls each update for the clip to be ready, then
        /// places the entity at _fakePos and plays the clip from the start. Once the clip's
        /// normalized time reaches 1, the state becomes ClimbIdle. Nothing happens while the
        /// animator is missing.
        /// </summary>
        private void processStartClimb(bool isUp)
        {
            if (_entity.Model.Ator != null)
            {
                MAnimator.MAnimInfo info = _entity.Model.Ator.GetAnimInfo(isUp ? "StartClimbUp" : "StartClimbDown");
                MAnimator.MAnimInfo nowInfo = _entity.Model.Ator.GetCurrentAnimInfo();
                if (info != nowInfo)
                {
                    if (info.IsClipReady)
                    {
                        _entity.Position = _fakePos;
                        _entity.Model.Ator.Play(info.StateKey, 0f);
                    }
                }
                else
                {
                    if (MCommonFunctions.IsEqualGreater(nowInfo.NormalizedTime, 1.0f))
                    {
                        _nowStateName = "ClimbIdle";
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same wait, play and complete pattern as processStartClimb. When the clip
        /// starts, the entity is snapped onto the top exit line (8,9) or the bottom exit line (0,1)
        /// and its forward is flattened to horizontal. When the clip completes, the server is sent
        /// the wall and destination, climbing ends and Finish is called.
        /// </summary>
        private void processEndClimb(bool isUp)
        {
            if (_entity.Model.Ator != null)
            {
                MAnimator.MAnimInfo info = _entity.Model.Ator.GetAnimInfo(isUp ? "EndClimbUp" : "EndClimbDown");
                MAnimator.MAnimInfo nowInfo = _entity.Model.Ator.GetCurrentAnimInfo();
                if (info != nowInfo)
                {
                    if (info.IsClipReady)
                    {
                        if (isUp)
                        {
                            _entity.Position = MClimbHelper.FindNearPoint(_entity.Position, _vts[8], _vts[9]);
                        }
                        else
                        {
                            _entity.Position = MClimbHelper.FindNearPoint(_entity.Position, _vts[0], _vts[1]);
                        }

                        Vector3 forw = _entity.Model.Forward;
                        forw.y = 0;
                        _entity.Model.Forward = forw;
                        _entity.Model.Ator.Play(info.StateKey, 0f);
                    }
                }
                else
                {
                    if (MCommonFunctions.IsEqualGreater(nowInfo.NormalizedTime, 1.0f))
                    {
                        PtcC2G_ReqLeaveSceneWall ptc = PtcC2G_ReqLeaveSceneWall.GetInstance();
                        ptc.Data.PlayerUuid = _entity.UID;
                        ptc.Data.WallUuid = _nowSwTrig.UID;
                        ptc.Data.Dest = new TALNEVEX.Vec3();
                        ptc.Data.Dest.X = _entity.Position.x;
                        ptc.Data.Dest.Y = _entity.Position.y;
                        ptc.Data.Dest.Z = _entity.Position.z;
                        MSingleton<MNetClient>.singleton.Send(ptc);
                        IsClimb = false;
                        _entity.MoveComp.Enabled = true;
                        Finish();
                    }
                }
            }
        }

        /// <summary>
        /// Picks the exit line by the average vertical distance of _fakePos to the lower and upper
        /// edges. For example, a lower edge at y 0, an upper edge at y 10 and _fakePos.y 9 give d0
        /// 9 and d1 1, so the entity goes to the top exit line (8,9).
        /// </summary>
        private void processOtherEndClimb()
        {
            float d0 = (System.Math.Abs(_fakePos.y - (_vts[2].y)) + System.Math.Abs(_fakePos.y - (_vts[3].y))) / 2f;
            float d1 = (System.Math.Abs(_fakePos.y - (_vts[4].y)) + System.Math.Abs(_fakePos.y - (_vts[5].y))) / 2f;
            if (d0 > d1)
            {
                _entity.Position = MClimbHelper.FindNearPoint(_entity.Position, _vts[8], _vts[9]);
            }
            else
            {
                _entity.Position = MClimbHelper.FindNearPoint(_entity.Position, _vts[0], _vts[1]);
            }
        }

        /// <summary>
        /// Free climbing for the player: the horizontal offset from _fakePos to _targetPos becomes
        /// a step along the wall at _speed per second, and the step is checked against the wall
        /// area before _fakePos and the entity move.
        /// </summary>
        private void processClimbing(float fDeltaT)
        {
            _entity.Model.Forward = _faceDir;
            // Only x and z of the offset matter; offsets under 0.1 units (0.01 squared) count as
            // no input and settle the state to ClimbIdle.
            Vector3 diff = _targetPos - _fakePos;
            diff.y = 0;
            if (diff.sqrMagnitude < 0.01f)
            {                
                if (_nowStateName == "Climbing")
                {
                    _targetPos = _fakePos;
                    _nowStateName = "ClimbIdle";
                    _entity.Model.Ator.CrossFade(_nowStateName, 0.1f);
                }
                return;
            }
            _entity.MoveComp.CostTime += fDeltaT;
            // Offset x becomes the model's local x and offset z its local y. Multiplying by
            // localToWorldMatrix with the implicit w of 0 turns that into a world direction
            // without translation, so an offset toward world +z climbs along the model's up axis.
            Vector3 tmpDir = (Vector3)(_entity.Model.Trans.localToWorldMatrix * new Vector3(diff.x, diff.z,0));
            tmpDir = tmpDir.normalized;
            Vector3 delPos = _speed * tmpDir * fDeltaT;
            Vector3 tryPos = _fakePos + delPos;
            Vector3 nearPos;
            // A step outside the sides is retried once at the nearest side point, which lets the
            // climber slide along the edge.
            Area area = getArea(tryPos, out nearPos);
            if (area == Area.NULL)
            {
                tryPos = nearPos;
                area = getArea(tryPos, out nearPos);
            }
            switch (area)
            {
                case Area.NULL:
                    {
                        if (_nowStateName == "Climbing")
                        {
                            _nowStateName = "ClimbIdle";
                            _entity.Model.Ator.CrossFade(_nowStateName, 0.1f);
                        }
                        _targetPos = _fakePos;
                        return;
                    }
                // Crossing the upper or lower edge switches to an end state; playerUpdate runs the
                // end animation from the next update.
                case Area.UP:
                    {
                        _nowStateName = "EndClimbUp";                        
                        return;
                    }
                case Area.DOWN:
                    {
                        _nowStateName = "EndClimbDown";                        
                        return;
                    }
            }
            // After normalizing, the squared length is about 1 for a real move and 0 only when
            // tryPos is nearly equal to _fakePos, for example after a retry that snapped back to
            // the current position.
            diff = tryPos - _fakePos;
            diff = diff.normalized;            
            if (diff.sqrMagnitude < 0.001f)
            {
                if (_nowStateName == "Climbing")
                {
                    _nowStateName = "ClimbIdle";
                    _entity.Model.Ator.CrossFade(_nowStateName, 0.1f);
                }
                return;
            }

            if (!(_nowStateName == "Climbing"))
            {
                _nowStateName = "Climbing";
                _entity.Model.Ator.CrossFade(_nowStateName, 0.1f);
            }
            // The world step direction is mapped back into model space to drive the ClimbX and
            // ClimbY parameters of the Climbing state.
            Vector3 lcoalDir = (Vector3)(_entity.Model.Trans.worldToLocalMatrix * diff);
            _entity.Model.Ator.SetFloat(MOTION_CLIMB_X, lcoalDir.x);
            _entity.Model.Ator.SetFloat(MOTION_CLIMB_Y, lcoalDir.y);
            _fakePos = tryPos;
            _entity.Position = _fakePos;
        }

        /// <summary>
        /// Remote entities move straight toward _targetPos at _speed without area checks, and a
        /// step that would pass the target lands exactly on it. For example, speed 2, delta 0.1 s
        /// and a target 0.15 away give a 0.2 step, so _fakePos is set to the target.
        /// </summary>
        private void othersUpdate(float fDeltaT)
        {
            Vector3 diff = _targetPos - _fakePos;
            if (diff.sqrMagnitude < 0.001f)
            {
                if (_nowStateName == "Climbing")
                {
                    _nowStateName = "ClimbIdle";
                    _entity.Model.Ator.CrossFade(_nowStateName, 0.1f);
                }
                return;
            }
            diff = diff.normalized;
            Vector3 delPos = _speed * diff * fDeltaT;
            Vector3 tryPos = _fakePos + delPos;
            if (Vector3.Distance(tryPos, _fakePos) > Vector3.Distance(_targetPos, _fakePos))
            {
                _fakePos = _targetPos;
                _entity.Position = _fakePos;
                return;
            }
            if (!(_nowStateName == "Climbing"))
            {
                _nowStateName = "Climbing";
                _entity.Model.Ator.CrossFade(_nowStateName, 0.1f);
            }
            Vector3 lcoalDir = (Vector3)(_entity.Model.Trans.worldToLocalMatrix * diff);
            _entity.Model.Ator.SetFloat(MOTION_CLIMB_X, lcoalDir.x);
            _entity.Model.Ator.SetFloat(MOTION_CLIMB_Y, lcoalDir.y);
            _fakePos = tryPos;
            _entity.Position = _fakePos;
        }

        /// <summary>
        /// Nothing moves until the model's object is loaded.
        /// </summary>
        protected override void OnUpdate(float fDeltaT)
        {
            if (_entity.Model.IsUObjLoaded)
            {
                if (_entity.IsPlayer)
                {
                    playerUpdate(fDeltaT);
                }
                else
                {
                    othersUpdate(fDeltaT);
                }
            }
        }

        /// <summary>
        /// Maps the climb state names onto the wall row's clips. The four directional clips are
        /// registered under the Climbing state, and the blend parameters start at 0.
        /// </summary>
        private void prepareAnims()
        {
            _entity.OverrideAnim("StartClimbUp", _animRow.IdleToClimbUpAnim);
            _entity.OverrideAnim("StartClimbDown", _animRow.IdleToClimbDownAnim);
            _entity.OverrideAnim("EndClimbUp", _animRow.ClimbToIdleUpAnim);
            _entity.OverrideAnim("EndClimbDown", _animRow.ClimbToIdleDownAnim);
            _entity.OverrideAnim("ClimbIdle", _animRow.ClimbIdleAnim);
            _entity.OverrideAnim(ANIM_UPCLIMB, _animRow.ClimbUpAnim, "Climbing");
            _entity.OverrideAnim(ANIM_DOWNCLIMB, _animRow.ClimbDownAnim, "Climbing");
            _entity.OverrideAnim(ANIM_LEFTCLIMB, _animRow.ClimbLeftAnim, "Climbing");
            _entity.OverrideAnim(ANIM_RIGHTCLIMB, _animRow.ClimbRightAnim, "Climbing");
            _entity.Model.Ator.SetFloat(MOTION_CLIMB_X, 0f);
            _entity.Model.Ator.SetFloat(MOTION_CLIMB_Y, 0f);
        }

        /// <summary>
        /// Starts a climb from the event's wall trigger and refuses it when the trigger, its data,
        /// its scene object data or its scene object is missing. The order matters: _vts is filled
        /// before the face direction and edges are read and before the start position is snapped.
        /// </summary>
        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            MStartClimbEventArgs arg = e as MStartClimbEventArgs;
            MSceneWallTrigger _swTrig = arg.wallTrigger;
            if (_swTrig == null || _swTrig.SceneWallData == null || _swTrig.SceneWallData.SceneObjData == null || _swTrig.SceneGO == null)
            {
                return false;
            }
            // A battle vehicle rider is dismounted through a vehicle change event before climbing.
            if (_entity.IsRideBattleVehicle)
            {
                MRideBattleVehicleEventArgs arg1 = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
                arg1.vehicleID = _entity.BattleVehicleID;
                arg1.isRide = false;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChange, _entity, arg1);
            }

            _nowSwTrig = _swTrig;
            // Male entities use the row at the wall's SceneObjId, and others use the row at that
            // id plus 1.
            if(_entity.AttrComp.IsMale)
                _animRow = ClimbAnimTable.singleton.GetByID(_swTrig.SceneWallData.SceneObjData.SceneObjId);
            else
                _animRow = ClimbAnimTable.singleton.GetByID(_swTrig.SceneWallData.SceneObjData.SceneObjId + 1);
            // The row speed replaces the config default set in Attached.
            _speed = _animRow.ClimbSpd;
            IsClimb = true;
            _entity.MoveComp.Enabled = false;
            prepareAnims();
            // Multiplying by localToWorldMatrix converts each vertex to a Vector4 with w 0, so
            // only rotation and scale apply; adding the transform position then gives world space.
            _vts = _swTrig.SceneGO.GetComponent<MeshFilter>().sharedMesh.vertices;
            for (int i = 0; i < _vts.Length; i++)
            {
                _vts[i] = (Vector3)(_swTrig.SceneGO.transform.localToWorldMatrix * _vts[i]);
                _vts[i] += _swTrig.SceneGO.transform.position;
            }
            _nowUpSide = _vts[4].y;
            _nowDownSide = _vts[2].y;
            // _minClimb and _maxClimb take the per-axis bounds of climb-edge vertices 2 to 5.
            _minClimb = _vts[2];
            _maxClimb = _vts[2];
            for (int i = 2; i <= 5; i++)
            {
                _minClimb.x = Mathf.Min(_minClimb.x, _vts[i].x);
                _minClimb.y = Mathf.Min(_minClimb.y, _vts[i].y);
                _minClimb.z = Mathf.Min(_minClimb.z, _vts[i].z);
                _maxClimb.x = Mathf.Max(_maxClimb.x, _vts[i].x);
                _maxClimb.y = Mathf.Max(_maxClimb.y, _vts[i].y);
                _maxClimb.z = Mathf.Max(_maxClimb.z, _vts[i].z);
            }

            if (_entity.IsPlayer)
            {
                // A player starting nearer the upper edge plays the climb-down start clip,
                // otherwise the climb-up one; the player is only moved to _fakePos once that clip
                // is ready.
                if (isCloseUp(_entity.Position.y))
                {
                    _nowStateName = "StartClimbDown";
                }
                else
                {
                    _nowStateName = "StartClimbUp";
                }
                MBooleanArgs camArg = MEventPool<MBooleanArgs>.GetEvent();
                camArg.value = true;
                MSingleton<MScene>.singleton.GameCamera.FireEvent(MEventType.MEvent_SetCameraOnlySlowFollow, camArg);
            }
            else
            {
                // Other entities skip the start animation and go straight to ClimbIdle at the
                // event position.
                _nowStateName = "ClimbIdle";
                _entity.Model.Ator.CrossFade(_nowStateName, 0.1f);
            }
            // The wall normal, from the cross product of the lower edge and the 2-to-4 side, sets
            // the climbing facing, which processClimbing reapplies on each update.
            _faceDir = Vector3.Cross(_vts[3] - _vts[2], _vts[4] - _vts[2]).normalized;
            _entity.Model.Forward = _faceDir;
            // The event's start position is snapped onto a climb edge when it lies within 0.02
            // units of it.
            _fakePos = RestoreClimbEntryPrecision20260915(arg.startPos);
            _targetPos = _fakePos;
            if (!_entity.IsPlayer)
            {
                _entity.Position = _fakePos;
            }
            return true;
        }

        /// <summary>
        /// Returns the FindNearPoint result on the lower edge (2,3), or else on the upper edge
        /// (4,5), when position is within a squared distance of 0.0004 (0.02 units) of it. Farther
        /// positions, or fewer than six vertices, return position unchanged. For example, a start
        /// 0.01 from the lower edge returns the lower-edge point.
        /// </summary>
        private Vector3 RestoreClimbEntryPrecision20260915(Vector3 position)
        {
            if (_vts != null && _vts.Length >= 6)
            {
                Vector3 nearLow = MClimbHelper.FindNearPoint(position, _vts[2], _vts[3]);
                if ((position - nearLow).sqrMagnitude <= 0.0004f) return nearLow;
                Vector3 nearUp = MClimbHelper.FindNearPoint(position, _vts[4], _vts[5]);
                if ((position - nearUp).sqrMagnitude <= 0.0004f) return nearUp;
            }
            return position;
        }
    };
}
