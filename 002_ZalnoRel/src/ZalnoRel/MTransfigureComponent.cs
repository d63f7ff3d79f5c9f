/*
 * Switches an entity into a transfigured form by id, or back to its normal form with id 0.
 * Transfigure first halts what the entity is doing: skills, falling, battle vehicle, buffs, QTE
 * state and state machine. For the local player it then swaps the transfigured skill map and main
 * UI slots and fires events. Last, the model-change component swaps the model and calls
 * RefreshSkillUI when done. Entity.TransfigureComp points here while attached.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MTransfigureComponent : MComponent
    {
        public override uint ID { get { return MUUID<MTransfigureComponent>.UUID; } }

        public override void OnDetachFromHost()
        {
            Entity.TransfigureComp = null;
            base.OnDetachFromHost();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            Entity.TransfigureComp = this;
        }

        protected override void EventSubscribe()
        {

        }

        protected override void EventUnsubscribe()
        {

        }


        public void Transfigure(int id)
        {
            Entity.Skill.StopAllSkill(false);
            if (Entity.VehicleComp.IsFalling)
            {
                this.Entity.VehicleComp.FallBreak(false);
            }

            if (this.Entity.IsRideBattleVehicle)
            {
                // Firing a change with vehicle 0 and isRide false takes the entity off its battle
                // vehicle before the form changes.
                MRideBattleVehicleEventArgs oldBattleVehicleArgs = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
                oldBattleVehicleArgs.vehicleID = 0;
                oldBattleVehicleArgs.isRide = false;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChange, this.Entity, oldBattleVehicleArgs);
            }

            //先清除效果再还原技能，注意还原数据前才打断技能，防止打断技能还原数据
            this.Entity.Buff.Clear();

            if (this.Entity.Skill.QteSkillMgr != null)
            {
                this.Entity.Skill.QteSkillMgr.ClearAllQteState();
            }

            this.Entity.Machine.ForceToDefault();

            if (Entity.IsPlayer)
            {
                MSingleton<MWaitingDataMgr>.singleton.ClearSkillAndAutoAttack();

                #region 变身逻辑
                if (id != 0)
                {
                    // Each row of UnitSkillID holds a skill id in column 0 and its level in column
                    // 1; the slot index is simply the row index, so row 1 fills slot 1.
                    EntityTable.RowData entityInfo = EntityTable.singleton.GetById(id);
                    int[] slot_index = new int[entityInfo.UnitSkillID.Count];
                    int[] skill_id = new int[entityInfo.UnitSkillID.Count];
                    int[] skill_lv = new int[entityInfo.UnitSkillID.Count];

                    // Pooled entries are reset and returned to the pool before the map is cleared,
                    // so the old form's skills don't leak; the restore branch does the same.
                    foreach (var info in Role.AttrRole.RoleSkillMapTransfigured)
                    {
                        info.Value.Reset();
                        MCommonObjectPool<MSkillInfo>.Release(info.Value);
                    }
                    Role.AttrRole.RoleSkillMapTransfigured.Clear();
                    for (int i = 0; i < entityInfo.UnitSkillID.Count; ++i)
                    {
                        slot_index[i] = i;
                        skill_id[i] = entityInfo.UnitSkillID[i, 0];
                        skill_lv[i] = entityInfo.UnitSkillID[i, 1];

                        MSkillInfo info = MCommonObjectPool<MSkillInfo>.Get();
                        info.id = skill_id[i];
                        info.lv = skill_lv[i];

                        //主角 entity.AttrRole 按id索引技能时优先RoleSkillMapTransfigured
                        Role.AttrRole.RoleSkillMapTransfigured.Add(info.id, info);
                    }

                    // The three arrays are parallel: entry i pairs slot i with the skill id and
                    // level read from row i.
                    MSingleton<MPlayerInfo>.singleton.SetMainUISkillSlots(slot_index, skill_id, skill_lv);

                    // 通知UI
                    var transfigureArgs = MEventPool<MTransfigureArgs>.GetEvent();
                    transfigureArgs.id = id;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_OnTransfigure, this.Entity, transfigureArgs);
                }
                #endregion
                #region 还原逻辑
                else
                {
                    foreach (var info in Role.AttrRole.RoleSkillMapTransfigured)
                    {
                        info.Value.Reset();
                        MCommonObjectPool<MSkillInfo>.Release(info.Value);
                    }
                    Role.AttrRole.RoleSkillMapTransfigured.Clear();
                    MSingleton<MPlayerInfo>.singleton.UnSetMainUISkillSlots();
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_OnUnTransfigure, this.Entity);
                }
                #endregion

                // This global event goes out for the player in both branches, carrying id 0 on
                // restore.
                var globalTransfigureArgs = MEventPool<MTransfigureArgs>.GetEvent();
                globalTransfigureArgs.id = id;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_OnTransfigure, globalTransfigureArgs);
            }

            // The model swap runs for every entity, while the skill and UI work above is for the
            // local player only.
            if (id != 0)
            {
                this.Entity.ChangeModelComp.Transfigure(id, RefreshSkillUI);
            }
            else
            {
                this.Entity.ChangeModelComp.UnTransfigure(RefreshSkillUI);
            }
        }

        /// <summary>
        /// Callback from the model change; the loaded object is ignored, and only the local player
        /// triggers the skill refresh and the Lua message.
        /// </summary>
        private void RefreshSkillUI(GameObject obj)
        {
            if (Entity.IsPlayer)
            {
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_RefreshSkill, null);
                //刷新完技能释放再发送arrow的删除和生成
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ARROW_REFRESH");
            }
        }
    }
}
