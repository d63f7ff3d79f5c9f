/*
 * Applies a server sync message for one unit to client entities. Process first checks Outward:
 * when it is present, the entity goes to Process_PtcG2C_UnitAppear.ProcessMonsterOutward and
 * Process returns without reading any other field. Otherwise the battle-vehicle, vehicle and
 * shared-vehicle parts run independently. Then the role named by RoleId is looked up, and outlook,
 * equipment, profession, transfigure buffs and platform floor are applied in that order. For the
 * local player, ProcessOutLook and ProcessEquip mirror values into MPlayerInfo. Each of them sends
 * Lua one PlayerOutLookChange event when any mirrored value it checks actually changed.
 */
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;
namespace ZalnoRel
{
    internal class Process_PtcG2C_SyncUnit
    {
        public static void Process(PtcG2C_SyncUnit roPtc)
        {
            if (roPtc.Data.Outward != null)
            {
                MEntity outwardEntity = MSingleton<MEntityMgr>.singleton.GetEntity(roPtc.Data.Outward.EntityUid, true);
                Process_PtcG2C_UnitAppear.ProcessMonsterOutward(outwardEntity, roPtc.Data.Outward);
                return;
            }
            // The three vehicle parts are handled before the role lookup, so they still apply when
            // RoleId matches no role.
            if (roPtc.Data.BattleVehicle != null)
            {
                ProcessBattleVehicle(roPtc.Data.BattleVehicle);
            }
            if (roPtc.Data.Vehicle != null)
            {
                ProcessVehicle(roPtc.Data.Vehicle);
            }
            if (roPtc.Data.CommonVehicle != null)
            {
                ProcessPubVehicle(roPtc.Data.CommonVehicle);
            }
            // If GetRole finds no role, the outlook, equipment, profession, transfigure and
            // platform updates are all skipped.
            MRole role = MSingleton<MEntityMgr>.singleton.GetRole(roPtc.Data.RoleId, true);
            if (role == null)
            {
                return;
            }
            if (roPtc.Data.Outlook != null)
            {
                ProcessOutLook(role, roPtc.Data.Outlook);
            }
            if (roPtc.Data.EquipData != null)
            {
                ProcessEquip(role, roPtc.Data.EquipData);
            }
            if (roPtc.Data.Role != null)
            {
                role.ChangeProfressionId((int)roPtc.Data.Role.RoleType);
            }
            if (roPtc.Data.TransFigure != null)
            {
                // Transfigure is called only when the id differs from the one already in AttrComp,
                // so a repeated sync of the same figure does not redo it.
                if (roPtc.Data.TransFigure.TransFigureId != role.AttrComp.TransfigureID)
                {
                    role.TransfigureComp.Transfigure(roPtc.Data.TransFigure.TransFigureId);
                }
                // Each buff in the list becomes its own pooled MBuffInfoEventArgs, fired as
                // MEvent_BUFF on the role with playBeginFx set to false.
                if (roPtc.Data.TransFigure.BuffList != null)
                {
                    RepeatedField<ROBuffInfo> buffs = roPtc.Data.TransFigure.BuffList.Buff;
                    for (int i = 0; i < buffs.Count; i++)
                    {
                        ROBuffInfo buff = buffs[i];
                        MBuffInfoEventArgs args = MEventPool<MBuffInfoEventArgs>.GetEvent();
                        args.uid = buff.BuffUuid;
                        args.buffTableID = buff.BuffId;
                        args.playBeginFx = false;
                        args.appendCount = buff.AppendCount;
                        args.leftTime = buff.LeftTime;
                        args.totalTime = buff.TotalTime;
                        args.firerUID = buff.FirerUuid;
                        if (buff.RelatedEntityUuids != null)
                        {
                            args.relatedEntityUuids.AddRange(buff.RelatedEntityUuids);
                        }
                        if (buff.ExtraParams != null)
                        {
                            // If two extra params share a Type, the later Value overwrites the
                            // earlier one in buffAttrDecision.
                            foreach (ROBuffExtraParam extraParam in buff.ExtraParams)
                            {
                                args.buffAttrDecision[extraParam.Type] = extraParam.Value;
                            }
                        }
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BUFF, role, args);
                    }
                }
            }
            if (roPtc.Data.Platform != null)
            {
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                // Only the local player's floor is stored in PlayerDungeonsInfo. Any entity that
                // is found, the player included, gets its AttrRole.Floor set.
                if (player != null && player.UID == roPtc.Data.RoleId)
                {
                    MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.PlatFormFloor = roPtc.Data.Platform.Floor;
                }
                MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(roPtc.Data.RoleId, true);
                if (entity != null)
                {
                    entity.AttrRole.Floor = roPtc.Data.Platform.Floor;
                    // The label is the zero-based floor plus one with an F suffix: Floor 0 gives
                    // "1F" and Floor 2 gives "3F".
                    string floorText = SharedStringBuilder.Get().AppendFormat("{0}F", (roPtc.Data.Platform.Floor + 1).ToString()).ToString();
                    MDungeonLifeChangeArgs lifeArgs = MEventArgsFactory.Get(MEventType.MEvent_DungeonLife_Change, new object[] { floorText, false }) as MDungeonLifeChangeArgs;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_DungeonLife_Change, entity, lifeArgs);
                }
            }
        }

        /// <summary>
        /// Fires MEvent_BattleVehicleChange on the driver only when the synced vehicle id or on/off
        /// state differs from what the driver already has. An unknown driver or an unchanged state
        /// sends nothing.
        /// </summary>
        private static void ProcessBattleVehicle(BattleVehicleInfo battleVehicle)
        {
            MEntity driver = MSingleton<MEntityMgr>.singleton.GetEntity(battleVehicle.DriverUuid, true);
            if (driver == null)
            {
                return;
            }
            if (driver.BattleVehicleID != battleVehicle.VehicleId || driver.IsRideBattleVehicle != battleVehicle.IsGetOn)
            {
                MRideBattleVehicleEventArgs args = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
                args.vehicleID = battleVehicle.VehicleId;
                args.isRide = battleVehicle.IsGetOn;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChange, driver, args);
            }
        }

        /// <summary>
        /// Builds MSkillInfo entries from the message's skills and passes them to the entity's
        /// Skill.OnAttachSkill. This happens only for an entity that is found and IsPlayer.
        /// </summary>
        private static void ProcessSkill(SyncSkill skill)
        {
            RepeatedField<SkillInfo> skills = skill.Skills;
            // The list comes from MListPool and is released at the end on every path, including
            // when the entity is missing and the list stays empty.
            List<MSkillInfo> skillInfos = MListPool<MSkillInfo>.Get();
            MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(skill.RoleId, true);
            if (entity != null && entity.IsPlayer)
            {
                for (int i = 0; i < skills.Count; i++)
                {
                    MSkillInfo info = MCommonObjectPool<MSkillInfo>.Get();
                    info.id = skills[i].SkillId;
                    info.lv = skills[i].SkillLevel;
                    skillInfos.Add(info);
                }
                entity.Skill.OnAttachSkill(skillInfos);
            }
            MListPool<MSkillInfo>.Release(skillInfos);
        }

        /// <summary>
        /// Applies only the parts of an OutLook whose ChangeMask bits are set; parts whose bit is
        /// clear keep their current values. Each part is set on role.AttrComp. For the local
        /// player, the matching MPlayerInfo field is also updated, and changed records whether any
        /// compared value was new. A role without AttrComp is left untouched.
        /// </summary>
        private static void ProcessOutLook(MRole role, OutLook outlook)
        {
            bool changed = false;
            if (role.AttrComp == null)
            {
                return;
            }
            MPlayerInfo playerInfo = MSingleton<MPlayerInfo>.singleton;
            // The bits checked are 128 for frame, 32 for head portrait, 4 for hair, 16 for eye, 1
            // for fashion and 2 for ornaments. Frame and head portrait updates never set changed,
            // so on their own they do not notify Lua.
            if ((outlook.ChangeMask & 128u) != 0u)
            {
                int frameId = outlook.PortraitFrame;
                if (role.IsPlayer)
                {
                    playerInfo.FrameID = frameId;
                }
                role.AttrComp.SetHeadIconFrame(frameId);
            }
            // The head portrait is applied only when its bit is set and WearHeadPortrait is
            // present.
            if ((outlook.ChangeMask & 32u) != 0u && outlook.WearHeadPortrait != null)
            {
                int headId = (int)outlook.WearHeadPortrait.ItemID;
                if (role.IsPlayer)
                {
                    playerInfo.HeadID = headId;
                }
                role.AttrComp.SetHead(headId);
            }
            if ((outlook.ChangeMask & 4u) != 0u)
            {
                role.AttrComp.SetHair(outlook.HairId);
                if (role.IsPlayer && playerInfo.HairStyle != outlook.HairId)
                {
                    playerInfo.HairStyle = outlook.HairId;
                    changed = true;
                }
            }
            // Eye and eye color are compared separately, so a change in either one sets changed.
            if ((outlook.ChangeMask & 16u) != 0u)
            {
                role.AttrComp.SetEye(outlook.Eye.EyeId);
                role.AttrComp.SetEyeColor(outlook.Eye.EyeStyleId);
                if (role.IsPlayer)
                {
                    if (playerInfo.EyeID != outlook.Eye.EyeId)
                    {
                        playerInfo.EyeID = outlook.Eye.EyeId;
                        changed = true;
                    }
                    if (playerInfo.EyeColorID != outlook.Eye.EyeStyleId)
                    {
                        playerInfo.EyeColorID = outlook.Eye.EyeStyleId;
                        changed = true;
                    }
                }
            }
            if ((outlook.ChangeMask & 1u) != 0u)
            {
                // A missing WearFashion sets the fashion to 0 instead of leaving the old one in
                // place.
                int fashionId = outlook.WearFashion != null ? (int)outlook.WearFashion.ItemID : 0;
                role.AttrComp.SetFashion(fashionId, false);
                if (role.IsPlayer)
                {
                    // playerInfo.Fashion is written every time, but changed is set only when the
                    // value differs from before.
                    int oldFashion = playerInfo.Fashion;
                    playerInfo.Fashion = fashionId;
                    if (oldFashion != playerInfo.Fashion)
                    {
                        changed = true;
                    }
                }
            }
            if ((outlook.ChangeMask & 2u) != 0u)
            {
                // All five parts start at 0, so any part not in the worn list is cleared. For
                // example, wearing only a head ornament sets EHead to its id and resets EFace,
                // EMouth, EBack and ETail to 0.
                Dictionary<ECombineMountPart, int> ornaments = MDictionaryPool<ECombineMountPart, int>.Get();
                ornaments[ECombineMountPart.EHead] = 0;
                ornaments[ECombineMountPart.EFace] = 0;
                ornaments[ECombineMountPart.EMouth] = 0;
                ornaments[ECombineMountPart.EBack] = 0;
                ornaments[ECombineMountPart.ETail] = 0;
                RepeatedField<Item> wearOrnaments = outlook.WearOrnament;
                // When WearOrnament is null, nothing is applied and the pooled dictionary is
                // simply released.
                if (wearOrnaments != null)
                {
                    for (int i = 0; i < wearOrnaments.Count; i++)
                    {
                        // Ids with no OrnamentTable row are skipped. A later item of the same
                        // OrnamentType overwrites an earlier one. A type outside the five preset
                        // keys adds its own entry, which the loop below also applies.
                        OrnamentTable.RowData row = OrnamentTable.singleton.GetByOrnamentID((int)wearOrnaments[i].ItemID);
                        if (row != null)
                        {
                            ornaments[(ECombineMountPart)row.OrnamentType] = row.OrnamentID;
                        }
                    }
                    foreach (KeyValuePair<ECombineMountPart, int> pair in ornaments)
                    {
                        role.AttrComp.SetOrnamentByType(pair.Key, pair.Value, false);
                    }
                    if (role.IsPlayer)
                    {
                        if (playerInfo.OrnamentHead != ornaments[ECombineMountPart.EHead])
                        {
                            playerInfo.OrnamentHead = ornaments[ECombineMountPart.EHead];
                            changed = true;
                        }
                        if (playerInfo.OrnamentFace != ornaments[ECombineMountPart.EFace])
                        {
                            playerInfo.OrnamentFace = ornaments[ECombineMountPart.EFace];
                            changed = true;
                        }
                        if (playerInfo.OrnamentMouth != ornaments[ECombineMountPart.EMouth])
                        {
                            playerInfo.OrnamentMouth = ornaments[ECombineMountPart.EMouth];
                            changed = true;
                        }
                        if (playerInfo.OrnamentBack != ornaments[ECombineMountPart.EBack])
                        {
                            playerInfo.OrnamentBack = ornaments[ECombineMountPart.EBack];
                            changed = true;
                        }
                        if (playerInfo.OrnamentTail != ornaments[ECombineMountPart.ETail])
                        {
                            playerInfo.OrnamentTail = ornaments[ECombineMountPart.ETail];
                            changed = true;
                        }
                    }
                }
                // The dictionary goes back to the pool only after every read of it, including the
                // player comparisons above.
                MDictionaryPool<ECombineMountPart, int>.Release(ornaments);
            }
            // One Lua event covers all the changes found in this call.
            if (changed)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("PlayerOutLookChange");
            }
        }

        /// <summary>
        /// Derives ornaments, weapon, WeaponEx and fashion from the equipped ids and applies them
        /// to AttrComp with the last argument true. For the local player, the results are also
        /// compared with and stored in the FromBag fields of MPlayerInfo. A difference in any of
        /// them sends one PlayerOutLookChange event to Lua.
        /// </summary>
        private static void ProcessEquip(MRole role, EquipData equipData)
        {
            if (role.AttrComp == null)
            {
                return;
            }
            bool changed = false;
            MPlayerInfo playerInfo = MSingleton<MPlayerInfo>.singleton;
            // As in ProcessOutLook, the five ornament parts start at 0, so parts absent from
            // Equips are cleared.
            Dictionary<ECombineMountPart, int> ornaments = MDictionaryPool<ECombineMountPart, int>.Get();
            ornaments[ECombineMountPart.EHead] = 0;
            ornaments[ECombineMountPart.EFace] = 0;
            ornaments[ECombineMountPart.EMouth] = 0;
            ornaments[ECombineMountPart.EBack] = 0;
            ornaments[ECombineMountPart.ETail] = 0;
            RepeatedField<PBuint32> equips = equipData.Equips;
            int weaponId = 0;
            int weaponExId = 0;
            uint fashionId = 0u;
            // Each id is looked up in both OrnamentTable and EquipTable. An id can fill an
            // ornament slot even when it has no EquipTable row; the missing row only skips the
            // weapon and fashion checks.
            for (int i = 0; i < equips.Count; i++)
            {
                OrnamentTable.RowData ornamentRow = OrnamentTable.singleton.GetByOrnamentID((int)equips[i].Value);
                EquipTable.RowData equipRow = EquipTable.singleton.GetById(equips[i].Value);
                if (ornamentRow != null)
                {
                    ornaments[(ECombineMountPart)ornamentRow.OrnamentType] = ornamentRow.OrnamentID;
                }
                if (equipRow == null)
                {
                    continue;
                }
                // The first id whose row has EquipId 1 becomes weaponId. Any EquipId 2 id, and any
                // later EquipId 1 id that differs from weaponId, becomes weaponExId, with the last
                // such id winning. For example, Equips [A, B] with both rows at EquipId 1 gives
                // weaponId A and weaponExId B, and a repeated A never becomes weaponExId.
                if (equipRow.EquipId == 1 && weaponId == 0)
                {
                    weaponId = (int)equips[i].Value;
                }
                // Fashion takes the row Id of the last EquipId 15 row; if there is none it stays
                // 0.
                if (equipRow.EquipId == 15)
                {
                    fashionId = equipRow.Id;
                }
                if (equipRow.EquipId == 2 || (equipRow.EquipId == 1 && weaponId != (int)equips[i].Value))
                {
                    weaponExId = (int)equips[i].Value;
                }
            }
            foreach (KeyValuePair<ECombineMountPart, int> pair in ornaments)
            {
                role.AttrComp.SetOrnamentByType(pair.Key, pair.Value, true);
            }
            if (role.IsPlayer)
            {
                if (playerInfo.OrnamentHeadFromBag != ornaments[ECombineMountPart.EHead])
                {
                    playerInfo.OrnamentHeadFromBag = ornaments[ECombineMountPart.EHead];
                    changed = true;
                }
                if (playerInfo.OrnamentFaceFromBag != ornaments[ECombineMountPart.EFace])
                {
                    playerInfo.OrnamentFaceFromBag = ornaments[ECombineMountPart.EFace];
                    changed = true;
                }
                if (playerInfo.OrnamentMouthFromBag != ornaments[ECombineMountPart.EMouth])
                {
                    playerInfo.OrnamentMouthFromBag = ornaments[ECombineMountPart.EMouth];
                    changed = true;
                }
                if (playerInfo.OrnamentBackFromBag != ornaments[ECombineMountPart.EBack])
                {
                    playerInfo.OrnamentBackFromBag = ornaments[ECombineMountPart.EBack];
                    changed = true;
                }
                if (playerInfo.OrnamentTailFromBag != ornaments[ECombineMountPart.ETail])
                {
                    playerInfo.OrnamentTailFromBag = ornaments[ECombineMountPart.ETail];
                    changed = true;
                }
            }
            // The pooled dictionary is released once the ornament comparisons are done; nothing
            // after this line reads it.
            MDictionaryPool<ECombineMountPart, int>.Release(ornaments);
            // The local player keeps showing MPlayerInfo.Fashion, which ProcessOutLook also
            // updates, with the flag false, while the bag fashion is only recorded in
            // FashionFromBag. Other roles show the bag fashion with the flag true.
            if (role.IsPlayer)
            {
                if (playerInfo.FashionFromBag != (int)fashionId)
                {
                    playerInfo.FashionFromBag = (int)fashionId;
                    changed = true;
                }
                role.AttrComp.SetFashion(playerInfo.Fashion, false);
            }
            else
            {
                role.AttrComp.SetFashion((int)fashionId, true);
            }
            // Weapon and WeaponEx are set for every role, using 0 when no matching equipment was
            // found.
            role.AttrComp.SetWeapon(weaponId, true);
            role.AttrComp.SetWeaponEx(weaponExId, true);
            if (role.IsPlayer)
            {
                if (playerInfo.WeaponFromBag != weaponId)
                {
                    playerInfo.WeaponFromBag = weaponId;
                    changed = true;
                }
                if (playerInfo.WeaponExFromBag != weaponExId)
                {
                    playerInfo.WeaponExFromBag = weaponExId;
                    changed = true;
                }
            }
            if (changed)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("PlayerOutLookChange");
            }
        }

        /// <summary>
        /// Handles getting on and off a regular vehicle. A zero DriverUuid or PassengerUuid leaves
        /// that side null without a lookup.
        /// </summary>
        private static void ProcessVehicle(TakeVehicleInfo vehicle)
        {
            MEntity driver = null;
            MEntity passenger = null;
            if (vehicle.DriverUuid != 0ul)
            {
                driver = MSingleton<MEntityMgr>.singleton.GetEntity(vehicle.DriverUuid, true);
            }
            if (vehicle.PassengerUuid != 0ul)
            {
                passenger = MSingleton<MEntityMgr>.singleton.GetEntity(vehicle.PassengerUuid, true);
            }
            // When getting on, a present passenger rides with the driver, and with no passenger
            // the driver rides alone. A missing driver is only logged. The method then returns, so
            // the get-off branch never runs.
            if (vehicle.IsGetOn)
            {
                if (driver == null)
                {
                    MSingleton<MDebug>.singleton.AddRedLog("SyncUnit Vehicle GetOn error: driver is null");
                }
                else if (passenger == null)
                {
                    driver.VehicleComp.DriverRide(vehicle.VehicleId, vehicle.OrnamentId, vehicle.DyeId);
                }
                else
                {
                    passenger.VehicleComp.PassengerRide(driver, vehicle.VehicleId, vehicle.OrnamentId, vehicle.DyeId);
                }
                return;
            }
            // When getting off, a present passenger takes priority, and the driver is taken off
            // only when there is no passenger entity. The position is passed only when VehicleId
            // is non-zero; otherwise null is passed.
            if (passenger != null)
            {
                if (passenger.IsRideVehicle)
                {
                    passenger.VehicleComp.UnRideVehicle(vehicle.IsGetoffPosValid, vehicle.VehicleId != 0 ? vehicle.Position : null);
                    MVehicleControl vehicleCtrl = passenger.VehicleCtrlComp;
                    // After the passenger is taken off, a fake driver is deleted when the
                    // control's SeatNumLeft equals its row's Num minus one; with Num 2, for
                    // example, that means SeatNumLeft 1.
                    if (vehicleCtrl != null && vehicleCtrl.Driver.IsFake && vehicleCtrl.SeatNumLeft == vehicleCtrl.Row.Num - 1)
                    {
                        MSingleton<MEntityMgr>.singleton.DeleteObject(vehicleCtrl.Driver);
                    }
                }
            }
            else if (driver != null)
            {
                driver.VehicleComp.UnRideVehicle(vehicle.IsGetoffPosValid, vehicle.VehicleId != 0 ? vehicle.Position : null);
            }
        }

        /// <summary>
        /// Adds or removes a passenger on a shared vehicle object. Nothing happens unless the
        /// vehicle object exists, IsPubVehicle is true and the passenger entity is found.
        /// </summary>
        private static void ProcessPubVehicle(CommonVehicleInfo data)
        {
            MObject vehicleObject = MSingleton<MEntityMgr>.singleton.GetObject(data.VehicleUuid);
            MEntity passenger = MSingleton<MEntityMgr>.singleton.GetEntity(data.PassengerUuid, true);
            if (vehicleObject == null || !vehicleObject.IsPubVehicle || passenger == null)
            {
                return;
            }
            MPubVehicle pubVehicle = vehicleObject.ToPubVehicle;
            if (data.IsGetOn)
            {
                pubVehicle.AddPassenger(passenger);
            }
            else
            {
                pubVehicle.RemovePassenger(passenger);
                // When getting off, the passenger is placed at the synced position, with the
                // arguments passed in X, Z, Y order.
                passenger.SetPosition(data.Position.X, data.Position.Z, data.Position.Y, PositionSyncReason.KSyncPositionUnknow);
            }
        }
    }
}
