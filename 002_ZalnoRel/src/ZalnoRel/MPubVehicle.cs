/*
 * Shows a shared, table-configured vehicle that carries entities by parenting their models to
 * named seat transforms on its prefab. Initialize looks up the table row, runs Init, which rents
 * pooled passenger and seat lists and adds the move component, then places the vehicle, overrides
 * its animations and starts loading the prefab. Passengers may be added before the prefab loads.
 * In that case OnUObjLoaded gathers the seats and seats the waiting passengers in list order. Once
 * loaded, AddPassenger picks the first free seat. Uninit clears both lists and returns them to
 * their pools.
 */
namespace ZalnoRel
{
    using MoonSerializable;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using UnityEngine;
    using UnityEngine.Assertions;
    using PublicData;
    using ROGameLibs;
    using MoonCommonLib;
    using ST.Client.Proto;
using Vector3 = UnityEngine.Vector3;

    public class MPubVehicle : MSceneObject
    {
        /// <summary>
        /// Cached once from the role layer on the first construction and shared by all vehicles.
        /// </summary>
        static private int COLLIDER_LAYER = -1;
        
        private List<MEntity> _passengers = null;

        private List<GameObject> _seats = null;
        /// <summary>
        /// Seat transforms are looked up by these child names; a missing one is skipped, so a
        /// prefab may offer fewer seats.
        /// </summary>
        readonly static string[] SeatNames = {"Seat", "Seat_001" };
        public VehiclePublicTable.RowData VehicleRow { get; protected set; }

        public MPubVehicleMoveComponent MoveComp { get; set; }

        public MPubVehicle()
            : base()
        {
            this._objectType |= MObject.ObjectType.Entity_PubVehicle;
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_ROLE;
            }

            this._layer = COLLIDER_LAYER;
        }

        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            // Outside cut scenes the vehicle uses the monster animator setup.
            if (!IsCutScene)
            {
                data.animatorType = EModelAnimatorType.Monster;
            }
        }

        protected override bool OnInit()
        {
            // Lists come from a pool and are cleared before use, because a pooled list may still
            // hold items.
            this._passengers = MListPool<MEntity>.Get();
            this._passengers.Clear();
            this._seats = MListPool<GameObject>.Get();
            this._seats.Clear();

            bool ret = base.OnInit();
            // The move component is created after base.OnInit, whatever that returned.
            MSingleton<MComponentMgr>.singleton.CreateComponent<MPubVehicleMoveComponent>(this);
            return ret;
        }

        public bool Initialize(ulong uid, int vehicleId, Vector3 pos, Quaternion rot)
        {
            this.UID = uid;
            this.VehicleRow = VehiclePublicTable.singleton.GetByID(vehicleId);

            // An unknown vehicle id logs an error and stops before Init, so no pooled lists are
            // rented.
            if (this.VehicleRow == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("can't find VehiclePublicTable.Id={0}", vehicleId);
                return false;
            }
            
            if (!this.Init())
            {
                return false;
            }

            this.Position = pos;
            this.Rotation = rot;
            // The animation overrides are set before the prefab load starts.
            this.prepairAnims();
            this.Model.Load(string.Format("Prefabs/{0}", this.VehicleRow.Actor));
            
            return true;
        }

        public override void Uninit()
        {
            // Lists are cleared before being released so the pool keeps no references to entities
            // or objects. They are nulled, so later calls can detect the uninitialised state.
            if (this._passengers != null)
            {
                this._passengers.Clear();
                MListPool<MEntity>.Release(this._passengers);
                this._passengers = null;
            }

            if (this._seats != null)
            {
                this._seats.Clear();
                MListPool<GameObject>.Release(this._seats);
                this._seats = null;
            }

            base.Uninit();
        }

        /// <summary>
        /// Builds the clip paths from the table's Actor value. Example: Actor "Cart" gives
        /// "Anims/Mount/Cart/Cart_Idle" and "…/Cart_Run". The idle clip replaces both Idle and
        /// FIdle, and the run clip replaces both Move and FMove.
        /// </summary>
        private void prepairAnims()
        {
            var prefix = this.VehicleRow.Actor;

            StringBuilder strAnim = SharedStringBuilder.Get();
            strAnim.Append("Anims/Mount/").Append(prefix).Append('/').Append(prefix).Append("_Idle");
            var anim = strAnim.ToString();

            Model.Ator.OverrideAnim("Idle", anim);
            Model.Ator.OverrideAnim("FIdle", anim);

            StringBuilder strMoveAnim = SharedStringBuilder.Get();
            strMoveAnim.Append("Anims/Mount/").Append(prefix).Append('/').Append(prefix).Append("_Run");
            var moveAnim = strMoveAnim.ToString();
            Model.Ator.OverrideAnim("Move", moveAnim);
            Model.Ator.OverrideAnim("FMove", moveAnim);
        }

        public override void OnUObjLoaded(GameObject obj)
        {
            base.OnUObjLoaded(obj);

            for (int i = 0; i < SeatNames.Length; i++)
            {
                var seatName = SeatNames[i];
                // Seats are collected in SeatNames order, so passenger index i goes to the i-th
                // seat that was found.
                var trans = obj.transform.Find(seatName);
                if (trans != null)
                {
                    _seats.Add(trans.gameObject);
                }
            }

            //其实这里应该不会，加上这个是为了兼容海选活动
            if (_passengers.Count > _seats.Count)
            {
                var sb = SharedStringBuilder.Get();
                for (int i = 0; i < _passengers.Count; i++)
                {
                    var p = _passengers[i];
                    sb.Append("name:").Append(p.AttrComp?.Name).Append("|uid:").Append( p.UID );
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("kicode 1More Passenger Than Seat {0}>{1}|info:{2}", _passengers.Count, _seats.Count, sb.ToString());
            }
            else
            {
                OnCreated();
                for (int i = 0; i < _passengers.Count; i++)
                {
                    // Seating the local player interrupts any transfer in progress.
                    if (_passengers[i].IsPlayer)
                    {
                        MSingleton<MTransferMgr>.singleton.Interrupt(true);
                    }

                    _passengers[i].Model.SetParent(_seats[i], Vector3.zero, Quaternion.identity);
                }
            }
        }

        protected void Move()
        {
            
        }

        public void AddPassenger(MEntity passenger)
        {
            // Adding a passenger that is already on board does nothing.
            if (this._passengers.Contains(passenger))
            {
                return;
            }

            // A rider of a battle vehicle has that vehicle hidden while on board; RemovePassenger
            // unhides it.
            if (passenger.IsRideBattleVehicle)
            {
                var e = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
                e.hide = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding,passenger, e);
            }
            
            passenger.PubVehicle = this;
            this._passengers.Add(passenger);
            // Falls back to the last list index if every seat is taken by another passenger.
            var nextIndex = this._passengers.Count - 1;
            // Before the prefab loads, the passenger is only recorded. Seating is left to
            // OnUObjLoaded.
            if (Model.UObj)
            {
                //其实这里应该不会，加上这个是为了兼容海选活动
                if (_passengers.Count > _seats.Count)
                {
                    var sb = SharedStringBuilder.Get();
                    for (int i = 0; i < _passengers.Count; i++)
                    {
                        var p = _passengers[i];
                        sb.Append("name:").Append(p.AttrComp?.Name).Append("|uid:").Append(p.UID);
                    }
                    MSingleton<MDebug>.singleton.AddErrorLogF("kicode 2More Passenger Than Seat {0}>{1}|info:{2}", _passengers.Count, _seats.Count, sb.ToString());
                    // Returning here leaves the passenger in the list and linked to the vehicle,
                    // but skips parenting, the ride event and the camera change.
                    return;
                }

                if (passenger.IsPlayer)
                {
                    MSingleton<MTransferMgr>.singleton.Interrupt(true);
                }

                // Picks the first seat not used by another passenger's model. Example: with two
                // seats and another passenger already on Seat_001, the new passenger gets seat 0.
                for (int i = 0; i < _seats.Count; i++)
                {
                    if (!_passengers.Exists(p => p != passenger && p.Model.ParentUObj == _seats[i]))
                    {
                        nextIndex = i;
                        break;
                    }
                }

                passenger.Model.SetParent(_seats[nextIndex], Vector3.zero, Quaternion.identity);
            }

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_RideVehicle, passenger);
            if (passenger.IsPlayer)
            {
                // While the local player rides, the camera follow-point component is turned off.
                var followPointComp = MSingleton<MScene>.singleton.GameCamera.GetMComponent<MCameraFollowPointComponent>();
                if (followPointComp != null)
                {
                    followPointComp.Enabled = false;
                }
            }
        }

        public void RemovePassenger(MEntity passenger)
        {
            if(passenger == null)
                return;

            if (this._passengers == null)
            {
                return;
            }

            // The vehicle link is cleared before the membership check, so it is reset even for an
            // entity that isn't listed.
            passenger.PubVehicle = null;
            var index = this._passengers.IndexOf(passenger);
            if (index < 0)
                return;

            this._passengers.RemoveAt(index);
            if (this._seats != null)
            {
                // The model is unparented only if it still sits on one of the seats.
                if (this._seats.Exists(s => s == passenger.Model.ParentUObj))
                {
                    // The model is placed at the vehicle's own position and rotation.
                    passenger.Model.SetParent(null, Position, Rotation);
                }
            }

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_UnRideVehicle, passenger);

            // Unhides the entity's battle vehicle, using the entity's battle vehicle id instead of
            // the riding flag that AddPassenger checks.
            if (passenger.BattleVehicleID > 0)
            {
                var e = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
                e.hide = false;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding,passenger, e);
            }
            if (passenger.IsPlayer)
            {
                // Turns the camera follow-point back on for the local player, and logs an error if
                // it can't be found.
                var followPointComp = MSingleton<MScene>.singleton.GameCamera.GetMComponent<MCameraFollowPointComponent>();
                if (followPointComp != null)
                {
                    followPointComp.Enabled = true;
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("没有取到MCameraFollowPointComponent");
                }
            }
        }

        public void RemoveAllPassenger()
        {
            // Each call removes index 0, because the entry was found by IndexOf, so the loop ends
            // once the list is empty.
            while (this._passengers.Count > 0)
            {
                this.RemovePassenger(this._passengers[0]);
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MPubVehicle>.Release(this);
        }
    }
}
