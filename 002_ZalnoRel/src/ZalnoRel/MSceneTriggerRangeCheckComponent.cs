/*
 * Abstract base for scene-trigger components that react to the local player entering, staying in
 * or leaving a cube, circle or ellipse area. When synced trigger data has an Enable parameter
 * above 0, it subscribes to the global collider-check event. Each check compares the shape test
 * with _isInRange and calls enter, stay or leave. Entering starts a timer of Box.CheckTime
 * seconds, and the subclass's OnPlayerEnter runs only when that timer fires and the seat limit is
 * not reached. With a positive PlayerLimit, seat enter and leave events maintain the set of seated
 * role UIDs used for that limit.
 */
using MoonCommonLib;
using PbLocal;
using ROGameLibs;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public abstract class MSceneTriggerRangeCheckComponent : MComponent
    {
        protected MEventHandler _onCheckPlayerCollider;
        /// <summary>
        /// Set at the start of the enter delay, not when OnPlayerEnter runs.
        /// </summary>
        bool _isInRange = false;
        /// <summary>
        /// Token of the pending enter-delay timer; 0 when none is pending.
        /// </summary>
        uint _token = 0;
        HashSet<ulong> _roleUIDs = new HashSet<ulong>();
        MEventHandler _onRoleEnterTrigger;
        MEventHandler _onRoleLeaveTrigger;
        MEventHandler _onSyncData;
        bool _isCheckCollider = false;
        MTimerMgr.TimerEventHandler _onProcessPlayerDelayEnter;
        protected MBoxInfo _boxInfo = null;
        /// <summary>
        /// 0 means no limit; otherwise range checks fail once this many roles are seated.
        /// </summary>
        protected int _playerLimit = 0;
        protected bool _interruptNav = false;
        protected SceneTriggerObjectShapeType _shapeType = SceneTriggerObjectShapeType.StObjectShapeTypeCube;
        /// <summary>
        /// Returns zero while the player is out of range; otherwise it gives the centre moved
        /// forward by halfSize.z along the facing.
        /// </summary>
        public Vector3 CollisionBoxForward
        {
            get
            {
                if (!_isInRange)
                {
                    return Vector3.zero;
                }
                return _boxInfo.center + _boxInfo.rotation * Vector3.forward * _boxInfo.halfSize.z;
            }
        }

        public MSceneTriggerRangeCheckComponent()
        {
            _onCheckPlayerCollider = new MEventHandler(onCheckPlayerCollider);
            _onRoleEnterTrigger = new MEventHandler(onRoleEnterTrigger);
            _onRoleLeaveTrigger = new MEventHandler(onRoleLeaveTrigger);
            _onSyncData = new MEventHandler(OnSyncData);
            _onProcessPlayerDelayEnter = onProcessPlayerDelayEnter;
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Kills any enter timer still pending before the box is rebuilt.
            saveStopTimer();
            InitBoxInfo(hostObj);
        }

        protected virtual void InitBoxInfo(MObject hostObj)
        {
            // With extendSize at 0, the cube scale equals the configured scale.
            float extendSize = 0f;
            MSceneTriggerObjectData data = hostObj.ToSceneTriggerObject.Data;
            _shapeType = data.ShapeType;
            _boxInfo = MCommonObjectPool<MBoxInfo>.Get();
            if (_shapeType == SceneTriggerObjectShapeType.StObjectShapeTypeCube)
            {
                _boxInfo.scale = new Vector3(data.Box.Scale.X + extendSize, data.Box.Scale.Y + extendSize, data.Box.Scale.Z + extendSize);
            }
            else if (_shapeType == SceneTriggerObjectShapeType.StObjectShapeTypeSphere)
            {
                _boxInfo.scale = data.Box.Scale.ToVec3();
            }
            if (data.Box.Offset != null)
            {
                // The centre is the offset added to the position, so position (5,0,5) and offset
                // (0,1,0) give (5,1,5).
                _boxInfo.center = data.Box.Offset.ToVec3() + data.Position.ToVec3();
            }
            else
            {
                _boxInfo.center = data.Position.ToVec3();// 射线起点
            }

            // Only yaw is used: Face is a rotation about Y in degrees.
            _boxInfo.rotation = Quaternion.Euler(0, data.Face, 0); // 方向
            _playerLimit = data.Box.PlayerLimit; // 最大进入角色数量
            _interruptNav = data.Box.InterruptNav;
        }

        public override void OnDetachFromHost()
        {
            // A subclass still in range gets OnPlayerLeave before state is cleared and the box
            // returns to the pool.
            saveStopTimer();
            if (_isInRange)
            {
                OnPlayerLeave();
            }
            _isInRange = false;
            _roleUIDs.Clear();
            MCommonObjectPool<MBoxInfo>.Release(_boxInfo);
            _boxInfo = null;
            base.OnDetachFromHost();
            _playerLimit = 0;
            _interruptNav = false;
            _shapeType = SceneTriggerObjectShapeType.StObjectShapeTypeCube;
        }

        protected override void EventSubscribe()
        {
            // Seat events are only needed to count roles against a positive limit.
            if (_playerLimit > 0)
            {
                RegisterEvent(MEventType.MEvent_EntityEnterSeat, _onRoleEnterTrigger);
                RegisterEvent(MEventType.MEvent_EntityLeaveSeat, _onRoleLeaveTrigger);
            }
            // Sync data is what turns collider checks on and off; see OnSyncData.
            MSingleton<MSceneTriggerModuleMgr>.singleton.AddEventListener(Host.ToSceneTriggerObject.Id, MEventType.MEvent_SceneTriggerObjectSyncData, _onSyncData);
        }

        protected override void EventUnsubscribe()
        {
            if (_isCheckCollider)
            {
                MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
                _isCheckCollider = false;
            }

            if (_playerLimit > 0)
            {
                RemoveEventListener(MEventType.MEvent_EntityEnterSeat, _onRoleEnterTrigger);
                RemoveEventListener(MEventType.MEvent_EntityLeaveSeat, _onRoleLeaveTrigger);
            }
            MSingleton<MSceneTriggerModuleMgr>.singleton.RemoveEventListener(Host.ToSceneTriggerObject.Id, MEventType.MEvent_SceneTriggerObjectSyncData, _onSyncData);
        }

        void onRoleEnterTrigger(IEventArg e)
        {
            MEntityEnterSeatArgs arg = e as MEntityEnterSeatArgs;
            // _roleUIDs is a HashSet, so a repeated seat event for the same UID counts once.
            _roleUIDs.Add(arg.entity.UID);
        }

        void onRoleLeaveTrigger(IEventArg e)
        {
            MEntityEnterSeatArgs arg = e as MEntityEnterSeatArgs;
            _roleUIDs.Remove(arg.entity.UID);
        }

        void saveStopTimer()
        {
            if (_token != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_token);
                _token = 0;
            }
        }

        /// <summary>
        /// Out to in calls PlayerEnter, in to out calls PlayerLeave, and in to in calls PlayerStay;
        /// out to out does nothing.
        /// </summary>
        void onCheckPlayerCollider(IEventArg e)
        {
            bool inRange = checkInRange();

            if (_isInRange)
            {
                if (!inRange)
                {
                    PlayerLeave();
                }
                else
                {
                    PlayerStay();
                }
            }
            else
            {
                if (inRange)
                {
                    PlayerEnter();
                }
            }
        }

        void PlayerEnter()
        {
            // Setting _isInRange now sends later checks during the delay to PlayerStay or
            // PlayerLeave. Leaving before the timer fires kills it, so OnPlayerEnter is skipped
            // while OnPlayerLeave still runs.
            saveStopTimer();
            _isInRange = true;
            MEntity player = MSingleton<MEntityMgr>.singleton.SkillEditorPlayer;

            float delayTime = GetInitCheckTime();
            _token = MSingleton<MTimerMgr>.singleton.SetTimer(delayTime, _onProcessPlayerDelayEnter);
        }

        /// <summary>
        /// Virtual so a subclass can change the enter delay; the default reads Box.CheckTime.
        /// </summary>
        protected virtual float GetInitCheckTime()
        {
            return Host.ToSceneTriggerObject.Data.Box.CheckTime;
        }

        void onProcessPlayerDelayEnter(uint token, params object[] args)
        {
            // The limit is checked again when the delay ends; if the seats filled in the meantime,
            // _isInRange is reset so a later check can enter again.
            if (_playerLimit == 0 || _roleUIDs.Count < _playerLimit)
            {
                // With InterruptNav set, the player's navigation is interrupted before the
                // subclass is told.
                if (_interruptNav)
                {
                    MEntity player = MSingleton<MEntityMgr>.singleton.SkillEditorPlayer;
                    player.NavComp?.Interrupt();
                }
                OnPlayerEnter();
            }
            else
            {
                _isInRange = false; // 恢复未进入状态
            }
            token = 0;  // 如果这里清了，结束后，不需要再调用KillTimer 清理TimerID了
        }

        protected virtual void OnPlayerStay()
        {
        }

        void PlayerLeave()
        {
            _isInRange = false;
            saveStopTimer();
            OnPlayerLeave();
        }

        void PlayerStay()
        {
            OnPlayerStay();
        }
        protected abstract void OnPlayerEnter();
        protected abstract void OnPlayerLeave();
        protected bool checkInRange()
        {
            MEntity player = MSingleton<MEntityMgr>.singleton.SkillEditorPlayer;
            // No player, or no loaded vehicle or model object, counts as out of range.
            if (player == null || !player.VehicleOrModel.UObj)
            {
                return false;
            }
            // With a limit of 2 and two roles seated, every position is out of range.
            if (_playerLimit == 0 || _roleUIDs.Count < _playerLimit)
            {
                switch (_shapeType)
                {
                    case SceneTriggerObjectShapeType.StObjectShapeTypeCube:
                        return MCommonFunctions.IsInRect(player.Position, _boxInfo.halfSize, _boxInfo.center, _boxInfo.rotation);
                    case SceneTriggerObjectShapeType.StObjectShapeTypeSphere:
                        // Equal x and z scale uses the circle test and unequal scale uses the
                        // ellipse test; both take the scale, centre and rotation.
                        if (MCommonFunctions.IsEqual(_boxInfo.scale.x, _boxInfo.scale.z))
                        {
                            return MCommonFunctions.IsInCircle(player.Position, _boxInfo.scale, _boxInfo.center, _boxInfo.rotation);
                        }
                        else
                        {
                            return MCommonFunctions.IsInEllipse(player.Position, _boxInfo.scale, _boxInfo.center, _boxInfo.rotation);
                        }
                    default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }
        void OnSyncData(IEventArg onSyncData)
        {
            MSceneTriggerObject data = Host.ToSceneTriggerObject;
            // Enable above 0 registers the collider check once. A value of 0 or less removes it
            // and, if the player was in range, runs the leave path so the subclass sees a leave.
            bool enable = data.GetParam(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Enable) > 0;

            if (enable)
            {
                if (!_isCheckCollider)
                {
                    MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
                    _isCheckCollider = true;
                }
            }
            else
            {
                if (_isCheckCollider)
                {
                    MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
                    _isCheckCollider = false;
                    if (_isInRange)
                    {
                        PlayerLeave();
                    }
                }
            }
        }
    }
}
