/*
 * Manages a mount for one driver. Init loads the vehicle model with an optional dye texture and
 * ornament prefab, attaches it to the driver's display and adds the driver as the first rider.
 * When the prefab finishes loading, the seat transforms are found and each rider is parented to
 * one. Riders are kept in a pooled list whose order decides seating. For flying mounts, Update
 * moves the driver up or down each frame within a band above the scene-grid height. It also
 * supports an auto-descent whose arrive or cancel callback fires once. UnInit detaches everything
 * and returns the pooled resources.
 */
using MoonCommonLib;
using System.Collections.Generic;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public class MVehicleControl
    {
        /// <summary>
        /// Child transforms searched for on the loaded prefab; their order decides which rider gets
        /// which seat.
        /// </summary>
        private static readonly string[] SeatNames = new string[]{"Seat", "Seat_001"};
        public VehicleTable.RowData Row { get; private set; } = null;
        public int VehicleID { get; private set; } = 0;
        public int VehicleOrnamentID { get; private set; } = 0;
        public int VehicleDyeID { get; private set; } = 0;
        public bool IsCollision { get; set; } = false;
        public bool IsFlyVehicle
        {
            get
            {
                return Row != null && Row.VehicleType == (int)EVehicleType.Fly;
            }
        }

        public float VerticalFlySpeed { get; private set; } = 0.0f;

        private List<GameObject> _seats = null;
        private List<MEntity> _entitys = null;

        /// <summary>
        /// Reads Row and the rider list, so it needs a successful Init. The driver counts as one
        /// occupant.
        /// </summary>
        public int SeatNumLeft
        {
            get
            {
                return Row.Num - _entitys.Count;
            }
        }

        public MEntity Driver { get; set; } = null;

        /// <summary>
        /// Player input for vertical flight, multiplied by VerticalSpeed in Update. Setting it
        /// through Fly also cancels any auto-descent.
        /// </summary>
        private float _verticalDir = 0f;
        private MModel _vehicleModel = null;
        public MModel VehicleModel { get { return _vehicleModel; } }
        /// <summary>
        /// The load callback is cached once in the constructor, so each Init reuses the same
        /// delegate.
        /// </summary>
        private Action<MModel> _onVehicleModelLoaded = null;

        private bool _isAutoDown = false;
        private Action _autoDownArriveCallback = null;
        private Action _autoDownCancelCallback = null;

        public MVehicleControl()
        {
            _onVehicleModelLoaded = onVehicleModelLoaded;
        }

        public void Init(int vehicleId, int ornamentId, int dyeId, MEntity driver)
        {
            Row = VehicleTable.singleton.GetByID(vehicleId);
            // On an unknown id nothing else is set up, so Driver, the rider list and the model
            // keep their previous values.
            if(Row == null)
            {
                MDebug.singleton.AddErrorLogF("VehicleTable id invalid: {0}", vehicleId);
                return;
            }

            VehicleID = vehicleId;
            VehicleOrnamentID = ornamentId;
            VehicleDyeID = dyeId;
            Driver = driver;
            // On a repeated Init the pooled list is reused and emptied, so earlier riders are
            // dropped without being unparented.
            if(_entitys == null)
                _entitys = MListPool<MEntity>.Get();
            else
                _entitys.Clear();
            // clearVehicle fires its detach event on Driver, which was just set to the new driver.
            clearVehicle();
            _vehicleModel = MActionObjectPool<MModel>.Get();
            MModel.OriginData data = MActionObjectPool<MModel.OriginData>.Get();
            data.modelType = EModelType.Vehicle;
            data.loadModelCallback = _onVehicleModelLoaded;
            data.eventDispatcher = driver.EventDispatcher;
            data.animatorType = EModelAnimatorType.Monster;
            data.isOccluder = driver.IsPlayer;
            if(dyeId > 0)
            {
                VehicleColorationTable.RowData dyeRow = VehicleColorationTable.singleton.GetByColorationID(dyeId);
                if(dyeRow != null)
                    data.changeTexture = string.Format("Mount/{0}", dyeRow.Model);
                else
                    MDebug.singleton.AddErrorLogF("VehicleColorationTable id invalid: {0}", dyeId);
            }            
            _vehicleModel.InitData(data);
            MActionObjectPool<MModel.OriginData>.Release(data);

            // Copies the driver's name, placement, character-controller flag and layer, so the
            // mount starts where the driver stands.
            _vehicleModel.Name = Driver.Model.Name;
            _vehicleModel.Position = Driver.Model.Position;
            _vehicleModel.Rotation = Driver.Model.Rotation;
            _vehicleModel.EnableCC = Driver.Model.EnableCC;
            _vehicleModel.Layer = Driver.Model.Layer;
            _vehicleModel.ParentUObj = null;
            // The driver is added first, so it takes index 0 and the first seat.
            AddEntity(driver);
            prepareAnims();
            string actor = Row.Actor;
            // An ornament replaces the base actor prefab; an unknown ornament id is logged and the
            // base actor is kept. The idle and run overrides set above still use the base actor.
            if(ornamentId != 0)
            {
                VehicleOrnamentTable.RowData ornamentRow = VehicleOrnamentTable.singleton.GetByOrnamentID(ornamentId);
                if(ornamentRow == null)
                {
                    MDebug.singleton.AddErrorLogF("VehicleOrnamentTable id invalid: {0}", ornamentId);
                }
                else
                {
                    actor = ornamentRow.Model;
                }
            }
            _vehicleModel.DisplayType = driver.Model.DisplayType;
            _vehicleModel.Load(string.Format("Prefabs/{0}", actor));
            MDisplayAttachChangeEventArgs evt = MEventPool<MDisplayAttachChangeEventArgs>.GetEvent();
            evt.model = _vehicleModel;
            driver.FireEvent(MEventType.MEvent_Display_Attach_Model, evt);
            // In the default state the mount starts the driver's current animation state at the
            // same normalized time, so the two stay in step.
            if(driver.CurrentState == ROGameLibs.StateDefine.kStateDefault)
            {
                if(driver.Model.Ator != null)
                {
                    MAnimator.MAnimInfo animInfo = driver.Model.Ator.GetCurrentAnimInfo();
                    if(animInfo != null)
                        _vehicleModel.Ator.Play(animInfo.StateKey, animInfo.NormalizedTime);
                }
            }
        }

        public void UnInit()
        {
            // Cancelling first lets a pending auto-descent fire its cancel callback before the
            // driver is removed.
            AutoDownCancel();
            // Removing the driver unparents it at the mount's current position and rotation,
            // before clearVehicle returns the model.
            RemoveEntity(Driver);
            clearVehicle();
            Driver = null;
            if(_entitys != null)
            {
                MListPool<MEntity>.Release(_entitys);    
                _entitys = null;
            }
            VehicleID = 0;
            VehicleOrnamentID = 0;
            VehicleDyeID = 0;
            Row = null;
            VerticalFlySpeed = 0f;
            IsCollision = false;
            _verticalDir = 0f;
            _isAutoDown = false;
            _autoDownArriveCallback = null;
            _autoDownCancelCallback = null;
        }

        public void AddEntity(MEntity entity)
        {
            if(_entitys != null)
            {
                _entitys.Add(entity);
                // Parents the new rider to a seat at once when seats are known;
                // onVehicleModelLoaded seats riders added before the model loads.
                setEntityIdx(_entitys.Count - 1);
            }
        }

        public void RemoveEntity(MEntity entity)
        {
            if(_entitys != null)
            {
                int idx = _entitys.IndexOf(entity);
                // An entity that is not riding is only logged.
                if(idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("RemoveEntity Error: {0} {1}", entity.UID, entity.Name);
                    return;
                }
                _entitys.RemoveAt(idx);
                // On leaving, the rider takes the mount's visibility and is placed at its position
                // and rotation.
                entity.Model.Visible = _vehicleModel.Visible;
                entity.Model.SetParent(null, _vehicleModel.Position, _vehicleModel.Rotation);
                entity.Machine.MarkTriggered();
            }
        }

        public void RemoveAllPassenger()
        {
            // Walking backwards keeps the loop valid if UnRideVehicle removes entries from this
            // list; the driver is kept.
            for(int i = _entitys.Count - 1; i >= 0; i--)
            {
                if(_entitys[i] == Driver)
                    continue;
                _entitys[i].VehicleComp.UnRideVehicle();
            }
        }

        public void Fly(float verticalDir)
        {
            _verticalDir = verticalDir;
            AutoDownCancel();
        }

        public void Update(float fDeltaT)
        {
            if (_vehicleModel != null)
            {
                _vehicleModel.Update();
            }

            // Only fly mounts move vertically, and not while the player is talking; the model
            // still updates above.
            if(!IsFlyVehicle || MSingleton<MPlayerInfo>.singleton.IsTalking)
                return;
                
            // While colliding, the mount rises at full speed and ignores the height band.
            if(IsCollision)
            {
                VerticalFlySpeed = Row.VerticalSpeed;
                Driver.AppendMove(Vector3.up * VerticalFlySpeed * fDeltaT);
                return;
            }

            // Both limits are offsets above the scene-grid height under the driver, or above 0
            // when none is found. For example, MaxHeight 10 and InitialHeight 2 over ground 5 give
            // a band from 7 to 15.
            float currNavNavHeight = 0f;
            if(!MSingleton<MSceneGridMgr>.singleton.TryGetHeight(Driver.Position, out currNavNavHeight))
                currNavNavHeight = 0f;
            float maxHeigth = Row.MaxHeight + currNavNavHeight;
            float initHeight = Row.InitialHeight + currNavNavHeight;
            Vector3 pos = Driver.Position;
            // The first matching rule wins: below the band the mount climbs, above it the mount
            // descends, auto-descent sinks at twice the speed, auto mounts always climb, and
            // otherwise the mount follows player input.
            VerticalFlySpeed = 0f;
            if(pos.y < initHeight)
                VerticalFlySpeed = Row.VerticalSpeed;
            else if(pos.y > maxHeigth)
                VerticalFlySpeed = -Row.VerticalSpeed;
            else if(_isAutoDown) // down自动回到初始高度
                VerticalFlySpeed = Row.VerticalSpeed * -2;
            else if(Row.Auto)
                VerticalFlySpeed = Row.VerticalSpeed;
            else
                VerticalFlySpeed = Row.VerticalSpeed * _verticalDir;
            if(MCommonFunctions.IsEqual(VerticalFlySpeed, 0f))
                return;
            // At the top, a climb is ignored. Reaching the bottom while descending ends any
            // auto-descent through autoDownArrive.
            if(VerticalFlySpeed > 0f && pos.y >= maxHeigth)
                return;
            if(VerticalFlySpeed < 0f && pos.y <= initHeight)
            {
                autoDownArrive();
                return;
            }
            // Clamps the step so it never crosses the band. At y 14.8 with top 15 and deltaY 0.5,
            // the step becomes 0.2.
            float deltaY = VerticalFlySpeed * fDeltaT;
            if(deltaY > 0f && deltaY + pos.y > maxHeigth)
                deltaY = Math.Max(0f, maxHeigth - pos.y);
            if(deltaY < 0f && deltaY + pos.y < initHeight)
                deltaY = Math.Min(0f, initHeight - pos.y);
            Driver.AppendMove(Vector3.up * deltaY);
        }

        /// <summary>
        /// Starting a new auto-descent overwrites earlier callbacks without calling them.
        /// </summary>
        public void AutoDownStart(Action arrive, Action cancel)
        {
            _isAutoDown = true;
            _autoDownArriveCallback = arrive;
            _autoDownCancelCallback = cancel;
        }

        public void AutoDownCancel()
        {
            _isAutoDown = false;
            if(_autoDownCancelCallback != null)
            {
                // Both callbacks are cleared before the call, so each fires at most once, and a
                // callback that starts a new auto-descent is not wiped afterwards.
                Action callback = _autoDownCancelCallback;
                _autoDownArriveCallback = null;
                _autoDownCancelCallback = null;
                callback?.Invoke();
            } 
        }

        private void autoDownArrive()
        {
            _isAutoDown = false;
            if(_autoDownArriveCallback != null)
            {
                Action callback = _autoDownArriveCallback;
                _autoDownArriveCallback = null;
                _autoDownCancelCallback = null;
                callback?.Invoke();
            }
        }

        #region LocalFunction
        private void setEntityIdx(int idx)
        {
            if(_seats == null || _seats.Count == 0)
                return;
            // Riders beyond the seat count share the last seat; with two seats, index 2 goes to
            // seat 1.
            int seatIdx = Mathf.Min(_seats.Count - 1, idx);
            _entitys[idx].Model.SetParent(_seats[seatIdx], Vector3.zero, Quaternion.identity);
        }

        /// <summary>
        /// Runs when the prefab finishes loading: it fixes the start height, finds the seats, seats
        /// each rider and sets how the driver is shown.
        /// </summary>
        private void onVehicleModelLoaded(MModel model)
        {
            Vector3 initPos = Driver.Position;
            if(IsFlyVehicle)
            {
                float navHeight = 0f;
                float sceneGridHeight = 0;
                if(!MSingleton<MNavigationMgr>.singleton.TryGetHeight(initPos.x, initPos.z, out navHeight))
                    navHeight = initPos.y;
                if(!MSingleton<MSceneGridMgr>.singleton.TryGetHeight(initPos, out sceneGridHeight))
                    sceneGridHeight = initPos.y;
                navHeight = Mathf.Max(navHeight, 0f);
                sceneGridHeight = Mathf.Max(sceneGridHeight, 0f);
                // Both heights are floored at 0, a missing height falls back to the driver's own
                // y, and the lower of the two is used.
                float currNavNavHeight = Mathf.Min(navHeight, sceneGridHeight); // 防止导航和悬崖不一致的情况
                float maxHeigth = Row.MaxHeight + currNavNavHeight;
                float initHeight = Row.InitialHeight + currNavNavHeight;
                // The start height is clamped into this band; for example, y 20 with a band of 7
                // to 15 becomes 15.
                initPos.y = Mathf.Clamp(initPos.y, initHeight, maxHeigth);
            }
            _vehicleModel.Position = initPos;
            
            // Each load takes a new pooled list, and clearVehicle returns it.
            _seats = MListPool<GameObject>.Get();
            foreach (var seatName in SeatNames)
            {
                Transform seatTrans = model.Trans.Find(seatName);
                if(seatTrans != null)
                    _seats.Add(seatTrans.gameObject);
            }
            
            for(int i = 0; i < _entitys.Count; i++)
            {
                setEntityIdx(i);
            }
            
            Driver.Machine.MarkTriggered();

            // For a hidden mount the driver is parented to the mount root and flagged as riding a
            // hidden vehicle. A visible mount copies the driver's alpha instead.
            if(!Row.Visible)
            {
                Driver.Model.SetParent(_vehicleModel.UObj, Vector3.zero, Quaternion.identity);
                Driver.IsRideHideVehicle = true;
            }
            else
            {
                _vehicleModel.RenderAlpha = Driver.Model.RenderAlpha;
                Driver.IsRideHideVehicle = false;
            }
        }

        /// <summary>
        /// Builds Anims/Mount/&lt;actor&gt;/&lt;actor&gt;_Idle and the matching _Run path, passes
        /// each through MountPath with the vehicle id, and uses the idle clip for Idle and FIdle
        /// and the run clip for Move and FMove.
        /// </summary>
        private void prepareAnims()
        {
            string actor = Row.Actor;
            System.Text.StringBuilder sb = SharedStringBuilder.Get();
            sb.Append("Anims/Mount/").Append(actor).Append('/').Append(actor).Append("_Idle");
            string pIdlePath = MIBELIXVehicleAnimations20260917.MountPath(sb.ToString(), VehicleID);
            VehicleModel.Ator.OverrideAnim("Idle", pIdlePath);
            VehicleModel.Ator.OverrideAnim("FIdle", pIdlePath);

            sb = SharedStringBuilder.Get();
            sb.Append("Anims/Mount/").Append(actor).Append('/').Append(actor).Append("_Run");
            string pRunPath = MIBELIXVehicleAnimations20260917.MountPath(sb.ToString(), VehicleID);
            VehicleModel.Ator.OverrideAnim("Move", pRunPath);
            VehicleModel.Ator.OverrideAnim("FMove", pRunPath);
        }

        /// <summary>
        /// Sends the detach event for the current model before giving it back to the pool, and gives
        /// back the model's seat list; it does nothing while no model is held.
        /// </summary>
        private void clearVehicle()
        {
            if(_vehicleModel != null)
            {
                MDisplayAttachChangeEventArgs evt = MEventPool<MDisplayAttachChangeEventArgs>.GetEvent();
                evt.model = _vehicleModel;
                Driver.FireEvent(MEventType.MEvent_Display_Detach_Model, evt);
                MActionObjectPool<MModel>.Release(_vehicleModel);
                _vehicleModel = null;
            }
            if(_seats != null)
            {
                MListPool<GameObject>.Release(_seats);
                _seats = null;
            }
        }
        #endregion
    }
}
