/*
 * Lets an entity ride a vehicle as driver or passenger, and handles the fall after it leaves a
 * flying one. A driver takes a pooled MVehicleControl and initializes it; a passenger shares its
 * driver's control, making the driver ride first if needed. Only the driver updates the control
 * each frame, and a move event on the driver cancels auto-down. Leaving a flying vehicle with a
 * target position starts a fall. The fall accelerates downward until the entity reaches the target
 * height or, for an invalid target, until one second passes.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MVehicleComponent : MComponent
    {
        public override uint ID => MUUID<MVehicleComponent>.UUID;

        private const float _fallAcceleration = 20f;// 下坠的加速度(m/s^2)
        private const float _invalidFallDuration = 1f;// 无效的下坠的时长(s)
        /// <summary>
        /// Action table ids sent with the special events at the start and at the end of a fall.
        /// </summary>
        private static readonly int ACTION_ID_XIAZHUI = 1007;
        private static readonly int ACTION_ID_ZHANQI = 1008;

        //载具的ID
        private int _vehicleID = 0;
        public int VehicleID
        {
            get { return _vehicleID; }
            set
            {
                // Setting the id refreshes Row from the vehicle table, which IsFlyVehicle reads.
                _vehicleID = value;
                Row = VehicleTable.singleton.GetByID(value);
            }
        }

        public VehicleTable.RowData Row { get; private set; } = null;
        public bool IsFlyVehicle
        {
            // Reads this component's own Row, set through VehicleID, not the row of the control
            // being ridden.
            get { return Row != null && Row.VehicleType == 1; }
        } //是否是飞行系的载具

        public MVehicleControl Vehicle { get; set; }

        public MEntity Driver
        {
            get
            {
                return Vehicle != null ? Vehicle.Driver : null;
            }
        }

        private float _fallSpeed = 0f;// 下落速度
        private Vector3 _fallPos = Vector3.zero;// 下落的终点
        private bool _isValidFallPos = false;// 是否是有效的下落位置
        private float _invalidFallTime = 0f;// 无效的时间

        private bool _isFalling = false;
        public bool IsFalling
        {
            get { return _isFalling; }
            private set
            {
                // Only real changes fire the fall-state event, so repeated assignments of the same
                // value stay silent.
                if (_isFalling == value)
                {
                    return;
                }

                _isFalling = value;

                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Fall_State_Change, Entity);
            }
        }//是否处于下落状态

        public bool IsDriver
        {
            get
            {
                // A passenger shares the driver's control, so this is true only for the entity
                // that the control names as driver.
                return Vehicle != null && Entity == Vehicle.Driver;
            }
        }//是是否是驾驶者


        //=============================================================================
        public MVehicleComponent()
        {
            _onAutoDownCancel = new MEventHandler(onAutoDownCancel);
        }
        public override void OnAttachToHost(MObject hostObj)
        {
            //Entity可以指向Player或者其他玩家
            base.OnAttachToHost(hostObj);
            Entity.VehicleComp = this;
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Move, _onAutoDownCancel);
        }
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Move, _onAutoDownCancel);
        }

        public override void OnDetachFromHost()
        {
            // Unriding here uses the default arguments with a null position, so no fall starts
            // during detach. Any fall already running is then stopped.
            if (Entity.IsRideVehicle)
            {
                UnRideVehicle();
            }
            if (IsFalling)
            {
                FallBreak(false);
            }

            Entity.VehicleComp = null;

            // Fields are reset so that reattaching starts with no fall in progress.
            _fallSpeed = 0;
            _fallPos = Vector3.zero;
            IsFalling = false;
            _isValidFallPos = false;
            _invalidFallTime = 0;

            base.OnDetachFromHost();
        }

        private MEventHandler _onAutoDownCancel;
        private void onAutoDownCancel(IEventArg e)
        {
            // Passengers also receive move events, but only the driver owns the control and may
            // cancel its auto-down.
            if (IsDriver)
            {
                Vehicle.AutoDownCancel();
            }
        }

        public override void Update(float fDeltaT)
        {
            if (IsDriver)
            {
                // Passengers skip this, so the shared control is updated once per frame, by its
                // driver.
                Vehicle.Update(fDeltaT);
            }
            base.Update(fDeltaT);

            if (IsFalling)
            {
                if (_isValidFallPos)
                {
                    // Reaching within 0.1 of the target height counts as landed: the entity is
                    // sent to the target and the fall finishes.
                    if (Entity.Position.y <= _fallPos.y + 0.1f)
                    {
                        Entity.MoveComp.SetTargetPos(_fallPos);
                        FallFinish();
                    }
                    else
                    {
                        // Speed starts at 0 and grows downward by 20 per second. With dt 0.1, the
                        // first two frames move 0.2 and then 0.4 units down.
                        _fallSpeed -= _fallAcceleration * fDeltaT;
                        Entity.AppendMove(Vector3.up * _fallSpeed * fDeltaT);
                    }
                }
                else
                {
                    // Without a valid target there is nothing to land on, so the fall simply ends
                    // after one second.
                    _invalidFallTime += fDeltaT;
                    if (_invalidFallTime >= _invalidFallDuration)
                    {
                        FallFinish();
                    }
                }
            }
        }

        //骑乘
        public void DriverRide(int itemId, int ornamentId = 0, int dyeId = 0)
        {
            if (Entity == null)
            {
                return;
            }

            // A rider on a different item, ornament or dye is unridden first, so the control is
            // rebuilt from scratch.
            if (Entity.IsRideVehicle)
            {
                //如果骑着相同的载具，则不需要重新骑乘
                if (Entity.VehicleCtrlComp != null && Entity.VehicleCtrlComp.VehicleID == itemId
                    && Entity.VehicleCtrlComp.VehicleOrnamentID == ornamentId && Entity.VehicleCtrlComp.VehicleDyeID == dyeId)
                {
                    return;
                }

                //其他情况下载具都需要初始化
                UnRideVehicle();
            }

            if (IsFalling)
            {
                // A fall in progress is stopped before riding, so the fall handling in Update no
                // longer moves the entity once it is mounted.
                FallBreak(true);
            }

            if (Entity.Machine != null)
            {
                Entity.Machine.ForceToDefault();
            }

            // Riding while on a battle vehicle hides the battle vehicle. UnRideVehicle shows it
            // again after a non-flying ride when BattleVehicleID is positive.
            if (Entity.IsRideBattleVehicle)
            {
                MBattleVehicleTemporaryHiding ev = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
                ev.hide = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding, _entity, ev);
            }
            // entity -> control
            Vehicle = MCommonObjectPool<MVehicleControl>.Get();
            // The control comes from a pool and is initialized here; UnRideVehicle returns it to
            // the pool when the driver dismounts.
            Vehicle.Init(itemId, ornamentId, dyeId, Entity);

            RideVehicle();

            if (Entity.IsPlayer)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_VEHICLE_RIDE");
            }
        }

        //乘客骑乘
        public void PassengerRide(MEntity driver, int vehicleId, int ornamentId, int dyeId)
        {
            // A passenger who is already riding anything is ignored rather than switched.
            if (Entity == null || Entity.IsRideVehicle)
            {
                return;
            }

            if (IsFalling)
            {
                FallBreak(true);
            }

            if (Entity.Machine != null)
            {
                Entity.Machine.ForceToDefault();
            }

            if (Entity.IsRideBattleVehicle)
            {
                MBattleVehicleTemporaryHiding ev = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
                ev.hide = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding, _entity, ev);
            }

            // The driver must be riding first, so that its VehicleCtrlComp exists for this
            // passenger to join.
            if(!driver.IsRideVehicle)
            {
                driver.VehicleComp.DriverRide(vehicleId, ornamentId, dyeId);
            }

            Vehicle = driver.VehicleCtrlComp;
            Vehicle.AddEntity(Entity);

            // When the local player is the passenger, the sync event goes to the driver carrying
            // the player's UID. Otherwise it goes to this passenger carrying the driver's UID.
            // UnRideVehicle later sends the same event with UID 0.
            MDisplaySyncEventArgs ev2 = MEventPool<MDisplaySyncEventArgs>.GetEvent();
            if (Entity.IsPlayer)
            {
                ev2.uid = Entity.UID;
                driver.FireEvent(MEventType.MEvent_Display_Sync, ev2);
            }
            else
            {
                ev2.uid = driver.UID;
                Entity.FireEvent(MEventType.MEvent_Display_Sync, ev2);
            }

            RideVehicle();

            if (Entity.IsPlayer)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_VEHICLE_RIDE_PASSENGER");
            }
        }

        private void RideVehicle()
        {
            //如果是玩家特有的处理方式
            if (Entity.IsPlayer)
            {
                // A flying ride turns off the vehicle-fly wall trigger, switches the camera to fly
                // mode and announces the flying state.
                if (Entity.IsFly)
                {
                    MSingleton<MSceneWallTriggerMgr>.singleton.SetTriggerEnableMask(MSceneWallTriggerMgr.TriggerHudEnableEnum.VEHICLE_FLY, false);//取消墙体触发点
                    ChangeFlyCameraMode(true);

                    MToggleEventArgs toggleArgs = MEventPool<MToggleEventArgs>.GetEvent();
                    toggleArgs.toggle = true;
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, toggleArgs);

                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Refresh_Sky_Photo, MSingleton<MScene> .singleton.GameCamera);
                }
            }

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_RefreshHideState, Entity);
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_RideVehicle, Entity);//此事件发送的时候，MEntity的Component(MVisibleComponent)还没刷新
        }


        public void UnRideVehicle(bool isValidPos = true, Vec3 pos = null)
        {
            if (!Entity.IsRideVehicle)
            {
                return;
            }

            // Both values are captured before teardown. IsDriver reads Vehicle, which is cleared
            // below, and the later steps still need both.
            bool isDriver = IsDriver;
            bool isFly = Entity.IsFly;

            //卸载载具
            if (isDriver)
            {
                // Passengers are removed before the control is uninitialized. The rider model
                // takes the vehicle model's transform, so the dismounted driver stays where the
                // vehicle was.
                Vehicle.RemoveAllPassenger();

                Entity.Model.Position = Vehicle.VehicleModel.Position;
                Entity.Model.Rotation = Vehicle.VehicleModel.Rotation;
                Entity.Model.Scale = Vehicle.VehicleModel.Scale;

                Vehicle.UnInit();
                MCommonObjectPool<MVehicleControl>.Release(Vehicle);
            }
            else
            {
                // Driver is read in this branch before Vehicle is cleared, because it comes from
                // the shared control.
                Vehicle.RemoveEntity(Entity);

                MDisplaySyncEventArgs ev = MEventPool<MDisplaySyncEventArgs>.GetEvent();
                ev.uid = 0;
                if (Entity.IsPlayer)
                {
                    Driver.FireEvent(MEventType.MEvent_Display_Sync, ev);
                }
                else
                {
                    Entity.FireEvent(MEventType.MEvent_Display_Sync, ev);
                }
            }
            Vehicle = null;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_UnRideVehicle, Entity);//此事件发送的时候，MEntity的Component(MVisibleComponent)还没刷新

            Entity.IsRideHideVehicle = false;
            if (Entity.IsPlayer)
            {
                if (isFly)
                {
                    MSingleton<MSceneWallTriggerMgr>.singleton.SetTriggerEnableMask(MSceneWallTriggerMgr.TriggerHudEnableEnum.VEHICLE_FLY, true);
                    MSingleton<MTransferMgr>.singleton.Interrupt(true);
                    ChangeFlyCameraMode(false);
                }
                var lua = MSingleton<MGame>.singleton.LuaEngine;
                if (lua != null)
                {
                    // The same message names used when riding are sent again on dismount.
                    lua.SendMessageToLua(isDriver == true ? "ENUM_UI_VEHICLE_RIDE" : "ENUM_UI_VEHICLE_RIDE_PASSENGER");
                }
            }

            if (isFly)
            {
                // With a null pos, FallStart returns at once, so a flying dismount without a
                // position ends with no fall.
                FallStart(isValidPos, pos);
            }
            else
            {
                if (Entity.BattleVehicleID > 0)
                {
                    MBattleVehicleTemporaryHiding ev = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
                    ev.hide = false;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding, Entity, ev);
                }
            }
        }
        private void FallStart(bool isValidPos, Vec3 pos)
        {
            if (pos == null)
            {
                return;
            }

            if (Entity.IsPlayer)
            {
                ChangeFlyCameraMode(true);
            }
            IsFalling = true;
            _fallSpeed = 0;
            _isValidFallPos = isValidPos;
            _fallPos = new Vector3(pos.X, pos.Y, pos.Z);
            _invalidFallTime = 0;

            if (isValidPos)
            {
                // A valid target moves the entity to its X and Z at the current height, leaving
                // the drop itself to Update.
                Entity.SetPosition(pos.X, pos.Z, Entity.Position.y, PositionSyncReason.KSyncPositionUnknow);
            }

            MSpecialEventArgs ev = MEventPool<MSpecialEventArgs>.GetEvent();
            ev.speicalType = ROGameLibs.EntitySpecialType.kEntitySpecialType_VehicleFall;
            ev.actionTableID = ACTION_ID_XIAZHUI;
            // The falling action is sent with canActiveInterrupt off.
            ev.canActiveInterrupt = false;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Special, Entity, ev);
        }
        public void FallBreak(bool isAnim)
        {
            // Stops the fall without landing: there is no position snap and no end action, unlike
            // FallFinish.
            IsFalling = false;

            if (Entity.IsPlayer)
            {
                ChangeFlyCameraMode(false);
            }
        }
        public void FallFinish()
        {
            // The landing position is taken from the server position, overriding wherever the
            // local fall simulation ended.
            Entity.Position = Entity.ServerPos;

            FallBreak(true);

            MSpecialEventArgs ev = MEventPool<MSpecialEventArgs>.GetEvent();
            ev.speicalType = ROGameLibs.EntitySpecialType.kEntitySpecialType_VehicleFall;
            ev.actionTableID = ACTION_ID_ZHANQI;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Special, Entity, ev);

            if (Entity.IsPlayer)
            {
                MToggleEventArgs toggleArgs = MEventPool<MToggleEventArgs>.GetEvent();
                toggleArgs.toggle = false;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, toggleArgs);

                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Camera_Refresh_Sky_Photo, MSingleton<MScene> .singleton.GameCamera);
            }
        }

        private void ChangeFlyCameraMode(bool toFly)
        {
            var flyCamera = MSingleton<MScene>.singleton.GameCamera.GetMComponent<MCameraFollowPointComponent>();
            // The follow-point camera component is disabled while in fly mode and re-enabled when
            // leaving it.
            flyCamera.Enabled = !toFly;
        }

        public bool IsSingleGroundVehicle() //单人载具
        {
            // VehicleType 2 is checked here and 1 in the fly variants. A vehicle counts as single
            // when its Num is 1, or when Num is above 1 and this entity drives. A non-driver on a
            // vehicle with Num above 1 counts as couple, so for Num 2 a passenger gets single
            // false and couple true.
            if (Vehicle != null && Vehicle.Row != null)
            {
                return Vehicle.Row.VehicleType == 2 && (Vehicle.Row.Num == 1 || (Vehicle.Row.Num > 1 && IsDriver));
            }

            return false;
        }
        public bool IsCoupleGroundVehicle() //情侣载具
        {
            if (Vehicle != null && Vehicle.Row != null)
            {
                return Vehicle.Row.VehicleType == 2 && (Vehicle.Row.Num > 1 && !IsDriver);
            }

            return false;
        }
        public bool IsSingleFlyVehicle() //单人飞行载具
        {
            if (Vehicle != null && Vehicle.Row != null)
            {
                return Vehicle.Row.VehicleType == 1 && (Vehicle.Row.Num == 1 || (Vehicle.Row.Num > 1 && IsDriver));
            }

            return false;
        }
        public bool IsCoupleFlyVehicle() //情侣飞行载具
        {
            if (Vehicle != null && Vehicle.Row != null)
            {
                return Vehicle.Row.VehicleType == 1 && (Vehicle.Row.Num > 1 && !IsDriver);
            }

            return false;
        }
    }
}
