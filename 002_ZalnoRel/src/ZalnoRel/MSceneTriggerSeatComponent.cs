/*
 * Seats entities on child transforms of a scene trigger's model and restores them when they leave.
 * On attach it resolves the configured seat paths into _seats and, for a positive SceneObjTableId,
 * loads a SceneObjTable row. A seat enter event parents the entity's model to the seat with its
 * scale adjusted for the trigger model. If the row's SubType is 1 it also swaps in temporary
 * equipment. It then fires a special-state event that uses the row's first Params value as the
 * action table id. Seat leave events undo the equipment and reparent the model.
 */
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;


namespace ZalnoRel
{
    class MSceneTriggerSeatComponent : MComponent
    {
        public override uint ID { get { return MUUID<MSceneTriggerSeatComponent>.UUID; } }
        SceneObjTable.RowData _rowData;
        /// <summary>
        /// Slot codes matched against the even entries of the row's StringParams.
        /// </summary>
        const string EquipBody = "1";
        const string EquipWeapon = "2";
        const string EquipHead = "3";
        const string EquipFace = "4";
        const string EquipMouth = "5";
        const string EquipBack = "6";
        const string EquipTail = "7";
        /// <summary>
        /// Resolved seat transforms; a seat event's seatIdx indexes this list.
        /// </summary>
        List<Transform> _seats = new List<Transform>();
        MEventHandler _onEnterSeat;
        MEventHandler _onLeaveSeat;

        string COMMON_EQUIPMENT_PATH(MEntity entity)
        {
            // Equipment ids are prefixed with Common_M_ or Common_F_ according to the entity's
            // gender flag.
            return entity.AttrComp.IsMale ? string.Intern("Common_M_") : string.Intern("Common_F_");
        }

        public MSceneTriggerSeatComponent()
        {
            _onEnterSeat = new MEventHandler(onEnterSeat);
            _onLeaveSeat = new MEventHandler(onLeaveSeat);
        }

        public override void Attached()
        {
            base.Attached();
            GameObject root = Host.ToSceneTriggerObject.ModelGo;
            PbLocal.MSceneTriggerObjectData data = Host.ToSceneTriggerObject.Data;
            if (root != null)
            {
                _seats.Clear();
                for (int i = 0, imax = data.Seat.SeatPath.Count; i < imax; i++)
                {
                    string path = data.Seat.SeatPath[i];
                    // Empty or unresolved paths are skipped, so later seats shift down: paths "a",
                    // "", "b" give two seats, and seatIdx 1 means "b".
                    if (string.IsNullOrEmpty(path))
                    {
                        continue;
                    }

                    Transform seatTrans = root.transform.Find(path);
                    if (seatTrans)
                    {
                        _seats.Add(seatTrans);
                    }
                }
            }

            if (data.Seat.SceneObjTableId > 0)
            {
                _rowData = SceneObjTable.singleton.GetByID(data.Seat.SceneObjTableId);
            }
        }

        public override void OnDetachFromHost()
        {
            _seats.Clear();
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_EntityEnterSeat, _onEnterSeat);
            RegisterEvent(MEventType.MEvent_EntityLeaveSeat, _onLeaveSeat);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_EntityEnterSeat, _onEnterSeat);
            RemoveEventListener(MEventType.MEvent_EntityLeaveSeat, _onLeaveSeat);
            base.EventUnsubscribe();
        }

        void changeEquip(MEntity entity)
        {
            MEquipData data = entity.Model.EquipData;
            data.UseTemp = true;

            // StringParams holds slot and id pairs. For example, "1","100","2","0" sets the
            // temporary body to Common_M_100 for a male and skips the weapon because its id is
            // "0". Unknown slot codes are ignored.
            for (int i = 0; i < _rowData.StringParams.Length; i += 2)
            {
                string equipID = _rowData.StringParams[i + 1];
                if (equipID == "0")
                {
                    continue;
                }

                equipID = COMMON_EQUIPMENT_PATH(entity) + equipID;

                switch (_rowData.StringParams[i])
                {
                    case EquipBody:
                        data.BodyModelTemp = equipID;
                        break;
                    case EquipWeapon:
                        data.WeaponModelTemp = equipID;
                        break;
                    case EquipHead:
                        data.EOrnamentHeadTemp = equipID;
                        break;
                    case EquipFace:
                        data.EOrnamentFaceTemp = equipID;
                        break;
                    case EquipMouth:
                        data.EOrnamentMouthTemp = equipID;
                        break;
                    case EquipBack:
                        data.EOrnamentBackTemp = equipID;
                        break;
                    case EquipTail:
                        data.EOrnamentTailTemp = equipID;
                        break;
                    default:
                        break;
                }
            }

            // IsLockEquip is set after the temporary fields are filled and is cleared again by
            // resetEquip.
            entity.Model.IsLockEquip = true;
        }

        void resetEquip(MEntity entity)
        {
            entity.Model.EquipData.UseTemp = false;
            entity.Model.IsLockEquip = false;
            // Reapplies the entity's own equipment from its attribute component after the
            // temporary set is switched off.
            entity.Model.RefreshEquipData(entity.AttrComp.EquipData);
        }

        void onEnterSeat(IEventArg e)
        {
            MEntityEnterSeatArgs arg = e as MEntityEnterSeatArgs;
            // A seat index with no resolved seat ignores the event.
            Transform trans = _seats.Count > arg.seatIdx ? _seats[arg.seatIdx] : null;
            if (trans == null)
            {
                return;
            }
            if (_rowData != null && _rowData.SubType == 1) // Seat potion // 替换装备表
            {
                changeEquip(arg.entity);
            }
            Vector3 so = Host.ToSceneTriggerObject.ModelGo.transform.localScale;

            // Local scale is ScaleRate divided by the trigger model's scale on each axis. For
            // example, ScaleRate 1 on a model scaled 2 gives a local scale of 0.5, offsetting the
            // model's scale.
            arg.entity.Model.SetParent(trans.gameObject, Vector3.zero, Quaternion.identity, new Vector3(arg.entity.ScaleRate / so.x, arg.entity.ScaleRate / so.y, arg.entity.ScaleRate / so.z));

            int actionTableID = 0;
            // actionTableID starts at 0, so the row's Params[0] is always used when a row exists,
            // and 0 otherwise.
            if (actionTableID == 0)
            {
                actionTableID = _rowData != null ? _rowData.Params[0] : 0;
            }

            MSpecialEventArgs specialArgs = MEventPool<MSpecialEventArgs>.GetEvent();
            specialArgs.speicalType = ROGameLibs.EntitySpecialType.kEntitySpecialType_InTriggerObject;
            specialArgs.actionTableID = actionTableID;
            specialArgs.carryItemId = 0;
            specialArgs.lifeSkillType = TALNEVEX.LifeSkillType.None;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Special, arg.entity, specialArgs); // 动作表配置
        }

        void onLeaveSeat(IEventArg e)
        {
            MEntityEnterSeatArgs arg = e as MEntityEnterSeatArgs;
            if (_rowData != null && _rowData.SubType == 1) // Seat potion //还原装备表 
            {
                resetEquip(arg.entity);
            }
            // An entity riding a battle vehicle with a seat object goes back onto that seat. Any
            // other entity is unparented at its server position, keeping only its yaw, with a
            // uniform ScaleRate scale.
            if (arg.entity.IsRideBattleVehicle && arg.entity.BattleVehicleComp?.Seat?.gameObject)
            {
                arg.entity.Model.SetParent(arg.entity.BattleVehicleComp.Seat.gameObject);
            }
            else
            {
                arg.entity.Model.SetParent(null, arg.entity.ServerPos, Quaternion.Euler(0, arg.entity.Rotation.eulerAngles.y, 0), arg.entity.ScaleRate * Vector3.one);
            }

            // Highlighting is switched off in both cases.
            arg.entity.Model.SetHighLighting(false);
        }
    }



}
