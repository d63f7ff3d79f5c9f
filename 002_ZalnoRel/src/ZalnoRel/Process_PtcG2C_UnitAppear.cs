using TALNEVEX;
using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using AttrType = TALNEVEX.AttrType;
using Vector3 = UnityEngine.Vector3;
namespace ZalnoRel
{
    /// <summary>
    /// Turns one unit-appear notice into client objects: world objects are built in a first pass,
    /// units that become entities in a second.
    /// </summary>
    class Process_PtcG2C_UnitAppear
    {
        public static void Process(PtcG2C_UnitAppear roPtc)
        {
            UnitAppear(roPtc.Data.Units);
        }
        /// <summary>
        /// Null entries are skipped. Unit categories are only queued during the first pass and
        /// built after it, so walls, drops, vehicles and trigger objects already exist when units
        /// appear in the same message. A unit can then board a vehicle listed after it.
        /// </summary>
        public static void UnitAppear(Google.Protobuf.Collections.RepeatedField<UnitAppearance> units)
        {
            List<MChatBubbleRoomArgs> roomArgsList = MListPool<MChatBubbleRoomArgs>.Get();
            List<int> npcIndexList = MListPool<int>.Get();
            int count = units.Count;
            for (int i = 0; i < count; ++i)
            {
                UnitAppearance unit = units[i];
                if(unit == null)
                {
                    continue;
                }
                switch (unit.Category)
                {
                    case EntityCategory.CategoryItem:
                        MEntityMgr.singleton.OnItemDrop(unit.UID, unit.DropItem, new Vector3(unit.Position.X, unit.Position.Y, unit.Position.Z));
                        break;
                    case EntityCategory.CategoryDropBuff:
                        MEntityMgr.singleton.OnBuffDrop(unit.UID, unit.DropBuff, new Vector3(unit.Position.X, unit.Position.Y, unit.Position.Z));
                        break;
                    case EntityCategory.CategoryAirWall:
                        MAirWallMgr.singleton.OnCreateWall(unit.UID, unit.WallData, new Vector3(unit.Position.X, unit.Position.Y, unit.Position.Z), unit.Direction);
                        break;
                    case EntityCategory.CategoryCollection:
                        // Any object already held under this UID is deleted first, so a repeated
                        // notice rebuilds the collection instead of adding a second one.
                        MEntityMgr.singleton.DeleteObject(unit.UID);

                        string unitname = string.Empty;
                        // The name stays empty when no name ids are sent. LocalName would return
                        // null in that case.
                        if (unit.UnitName.Count > 0)
                        {
                            unitname = LocalName(unit);
                        }
                        MEntityMgr.singleton.CreateCollection(unit.UID,
                            unit.CollectionData, new Vector3(unit.Position.X, unit.Position.Y, unit.Position.Z), unit.Direction, unit.FightGroup, unitname);

                        break;
                    case EntityCategory.CategoryWallTrigger:
                        UnitAppearWallTrigger(unit);
                        break;
                    case EntityCategory.CategoryVehicle:
                        CreatePubVehicle(unit);
                        break;
                    case EntityCategory.CategorySceneTriggerObject:
                        CreateSceneTriggerObject(unit);
                        break;
                    case EntityCategory.CategoryInvalid:
                        break;
                    default:
                        // Only the index is stored. The unit is read back from the same field in
                        // the second pass.
                        npcIndexList.Add(i);
                        break;
                }
                // chat bubble
                if(unit.RoomInfo != null && unit.RoomInfo.RoomUid != 0)
                {
                    
                    // Pooled event args are gathered into one list so scripts get a single event
                    // for the whole batch. They are recycled right after the send.
                    MChatBubbleRoomArgs args = MEventPool<MChatBubbleRoomArgs>.GetEvent();
                    args.uID = unit.UID;
                    args.name = unit.RoomInfo.Name;
                    args.have_code = unit.RoomInfo.HaveCode;
                    args.is_captain = unit.RoomInfo.IsCaptain;
                    args.room_uid = unit.RoomInfo.RoomUid;
                    roomArgsList.Add(args);
                }

            }
            int npcCount = npcIndexList.Count;
            for(int i = 0; i < npcCount; ++i)
            {
                UnitAppear(units[npcIndexList[i]]);
            }
            MListPool<int>.Release(npcIndexList);
            int roomCount = roomArgsList.Count;
            if (roomCount > 0)
            {
                // room event to lua
                MGame.singleton.LuaEngine.SendEventToLua<List<MChatBubbleRoomArgs>>("UnitAppearChatRoomData", roomArgsList);
            }
            // The list is passed to Lua by reference, so the args are recycled only after the send
            // returns. A handler that keeps the list would later see recycled objects.
            for(int i = roomCount - 1; i >= 0; --i)
            {
                MEventPool<MChatBubbleRoomArgs>.Recycle(roomArgsList[i]);
            }
            MListPool<MChatBubbleRoomArgs>.Release(roomArgsList);

            // This is sent after every batch, even one that creates no unit.
            MGame.singleton.LuaEngine.SendEventToLua("REFRESH_FIGHT_AUTO_PANEL");
        }

        /// <summary>
        /// An existing object is updated in place rather than recreated. The null-conditional
        /// covers a failed create.
        /// </summary>
        private static void CreateSceneTriggerObject(UnitAppearance unit)
        {
            MObject obj = MEntityMgr.singleton.GetObject(unit.UID);

            if(obj != null)
            {
                obj.ToSceneTriggerObject.SyncData(unit.TriggerObjectInfo);
            }
            else
            {
                MSceneTriggerObject sto = MEntityMgr.singleton.CreateSceneTriggerObject(unit.UID, unit.TriggerObjectInfo.Id, new Vector3(unit.Position.X, unit.Position.Y, unit.Position.Z), unit.Direction);
                sto?.SyncData(unit.TriggerObjectInfo);
            }    
        }

        private static void UnitAppearWallTrigger(UnitAppearance unit)
        {
            ulong unitID = unit.UID;
            Vec3 pos = unit.Position;
            if (unit.WallData != null)
            {
                MSceneWallTriggerMgr.singleton.AddOrUpdateDynamicWallTrigger(unitID, unit.WallData);
                if(unit.WallData.PrizeData != null)
                {
                    MSpecialBoxMgr.singleton.ShowSpecialBoxByData(unit.WallData);
                }
                // Cooking data is applied only while the current stage is Cooking. In any other
                // stage it is dropped.
                if(unit.WallData.CookData != null && MStageMgr.singleton.CurrentStage.Stage == EMStage.Cooking)
                {
                    if(unit.WallData.CookData.CarryItem != null)
                    {
                        MCookingMgr.singleton.UpdateTrigger(unit.WallData.Uuid, unit.WallData.CookData.CarryItem.Id
                            , unit.WallData.CookData.CarryItem.State, unit.WallData.CookData.LeftTime, unit.WallData.CookData.EntityUuid);
                    }
                    else
                    {
                        // With no carried item, the trigger is updated with id 0 and state 0.
                        MCookingMgr.singleton.UpdateTrigger(unit.WallData.Uuid, 0, 0, unit.WallData.CookData.LeftTime, unit.WallData.CookData.EntityUuid);
                    }
                    if(unit.WallData.CookData.PotData != null)
                    {
                        int[] foods = new int[unit.WallData.CookData.PotData.Foods.Count];
                        for(int i = 0; i < foods.Length; ++i)
                        {
                            // Each food entry is narrowed to int. With 2 foods, the result is an
                            // int[2] in the order the foods were sent.
                            foods[i] = (int)(unit.WallData.CookData.PotData.Foods[i].Value);
                        }
                        MCookingMgr.singleton.UpdatePot(unit.WallData.Uuid, foods, (int)(unit.WallData.CookData.PotData.PotState));
                    }
                }
            }
            // 重连处理攀爬点(重连进入场景时，该点必定已经出现在服务器，发送的位置消息是角色当时位置)
            if (MPlayerInfo.singleton.ClimbUid > 0 && MPlayerInfo.singleton.ClimbUid == unitID)
            {
                MSceneWallTrigger wallTrigger = MSceneWallTriggerMgr.singleton.GetDynamicWallTrigger(unitID);

                if (wallTrigger != null)
                {
                    MStartClimbEventArgs args = MEventPool<MStartClimbEventArgs>.GetEvent();
                    args.wallTrigger = wallTrigger;
                    // The start position is the position saved on entering the scene, not this
                    // unit's Position, which holds the role's location at that time.
                    args.startPos = MPlayerInfo.singleton.PosEnterScene;

                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_OnlineClimb, MEntityMgr.singleton.PlayerEntity, args);
                }

                MPlayerInfo.singleton.ClimbUid = 0;
            }
        }

        /// <summary>
        /// The first name id is a format string and the rest are its arguments. With ids [a, b],
        /// the name is Format(a, b). Returns null when no ids are sent.
        /// </summary>
        public static string LocalName(UnitAppearance unit)
        {
            if (unit.UnitName == null || unit.UnitName.Count == 0)
                return null;
            if (unit.UnitName.Count == 1)
                return StringPoolMixin.GetString(unit.UnitName[0]);
            if (unit.UnitName.Count == 2)
                return string.Format(StringPoolMixin.GetString(unit.UnitName[0]), StringPoolMixin.GetString(unit.UnitName[1]));
            if (unit.UnitName.Count == 3)
                return string.Format(StringPoolMixin.GetString(unit.UnitName[0]), StringPoolMixin.GetString(unit.UnitName[1]), StringPoolMixin.GetString(unit.UnitName[2]));
            // With four or more ids, everything after the first is passed as a params array. With
            // 5 ids, args holds ids 1 to 4.
            string[] args = new string[unit.UnitName.Count - 1];
            for (int i = 1; i < unit.UnitName.Count; ++i)
                args[i - 1] = StringPoolMixin.GetString(unit.UnitName[i]);
            return string.Format(StringPoolMixin.GetString(unit.UnitName[0]), args);
        }

        /// <summary>
        /// This dictionary is shared and cleared on each call, so the handler is not reentrant and
        /// must run on one thread.
        /// </summary>
        static Dictionary<TALNEVEX.AttrType, int> dictAttrType2Value = new Dictionary<AttrType, int>(new MEnum2Int<TALNEVEX.AttrType>());
        /// <summary>
        /// Builds or refreshes an entity-type unit, then applies step sync, battle state,
        /// attributes, buffs, carried item, effect and skills.
        /// </summary>
        private static void UnitAppear(UnitAppearance unit)
        {
            //新版暂时统一使用KKSG.AttrType作为属性ID，否则还需要转换

            ulong unitID = unit.UID;
            Vec3 pos = unit.Position;
            SexType sex = unit.UnitSex;
            int unitType = (int)unit.UnitType;
            var attrs = unit.AttrList;
            EntityCategory category = unit.Category;
            Quaternion rotation = Quaternion.Euler(0, unit.Direction, 0);
            MEntity entity = MEntityMgr.singleton.GetEntity(unitID, true);
            // The position is taken before any delete. A rebuilt entity resumes step sync from
            // where it stood, not from the server position.
            Vector3 posCur = entity != null ? entity.Position : new Vector3(pos.X, pos.Y, pos.Z);
            // Any existing entity except the local player is destroyed and rebuilt. The player
            // keeps its entity and only gets position updates.
            if (entity != null && !entity.IsPlayer)
            {
                MEntityMgr.singleton.DeleteObject(unitID);
                entity = null;
            }
            if (entity == null)
            {
                try
                {
                    if (category == EntityCategory.CategoryEnemy || category == EntityCategory.CategoryDummyMob
                        || category == EntityCategory.CategoryMobMonster || category == EntityCategory.CategoryEagle
                        || category == EntityCategory.CategoryTrap)
                    {
                        #region Monster

                        MAttrMonster monsterAttr = MAttrMgr.singleton.InitMonsterAttr(unitID, LocalName(unit), unitType);
                        if (monsterAttr != null)
                        {
                            monsterAttr.Level = (int)unit.Level;

                            monsterAttr.OwnerUID = unit.OwnerUID;
                            monsterAttr.FightGroup = unit.FightGroup;

                            if (category == EntityCategory.CategoryDummyMob)
                                monsterAttr.SetEntitySpecies(EntitySpecies.Entity_Dummy);
                            else if (category == EntityCategory.CategoryEagle)
                                monsterAttr.SetEntitySpecies(EntitySpecies.Entity_Eagle);
                            else if (category == EntityCategory.CategoryTrap)
                                monsterAttr.SetEntitySpecies(EntitySpecies.Entity_Trap);
                            else
                                monsterAttr.SetEntitySpecies(EntitySpecies.Entity_Monster);
                            if (unit.AffixIds != null && unit.AffixIds.Count > 0)
                            {
                                ProcessMonsterAffixIds(unit.AffixIds, ref monsterAttr);
                            }

                            entity = MEntityMgr.singleton.CreateEntity(monsterAttr, new Vector3(pos.X, pos.Y, pos.Z), rotation);

                            if (entity != null)
                            {
                                if (unit.OutwardInfo != null)
                                {
                                    ProcessMonsterOutward(entity, unit.OutwardInfo);
                                }
                                // Only CategoryEnemy counts toward monster totals and fires the
                                // appear event. Dummies, eagles and traps do not.
                                entity.IsMonsterCount = false;
                                if (category == EntityCategory.CategoryEnemy)
                                {
                                    entity.IsMonsterCount = true;
                                    MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Monster_Appear, null);
                                }
                                // This is sent for every created monster category, with the public
                                // vehicle uuid, which is 0 when there is none.
                                MGame.singleton.LuaEngine.SendMessageToLua("ENUM_BOSS_TARGET_CHANGE", unit.UID, unit.CommonVehicleUuid);//Boss Enum
                            }
                        }

                        #endregion
                    }
                    else if (category == EntityCategory.CategoryRole)
                    {
                        #region Role

                        ProfessionTable.RowData professionData = ProfessionTable.singleton.GetById(unitType);

                        if (professionData != null)
                        {
                            MAttrRole roleAttr;
                            if (unit.GuildInfo != null)
                            {
                                roleAttr = MAttrMgr.singleton.InitRoleAttr(unitID, LocalName(unit), unitType, sex == SexType.SexMale, false
                                    , unit.GuildInfo.GuildId, unit.GuildInfo.GuildName, unit.GuildInfo.Permission, unit.GuildInfo.PermissionName, unit.GuildInfo.IconId);
                            }
                            else
                            {
                                roleAttr = MAttrMgr.singleton.InitRoleAttr(unitID, LocalName(unit), unitType, sex == SexType.SexMale, false, 0, "", 0, "", 0);
                            }
                            if (roleAttr != null)
                            {
                                roleAttr.Level = (int)unit.Level;
                                if (unit.UnitTransfigureID > 0)
                                {
                                    roleAttr.TransfigureID = unit.UnitTransfigureID;
                                }
                                if (unit.Outlook != null)
                                {
                                    ProcessOutlook(roleAttr, unit.Outlook);
                                }

                                // new equip data
                                if (unit.EquipData != null)
                                {
                                    ProcessEquip(roleAttr, unit.EquipData);
                                }

                                ProcessBeinuzi(roleAttr, unit.BelluzEffectid);

                                roleAttr.Floor = unit.PlatformFloor;

                                roleAttr.FightGroup = unit.FightGroup;

                                if (MPlayerInfo.singleton.IsWatchWar)
                                {
                                    roleAttr.IsHideOutlookWhenBeWatched = unit.IsHitOutlookWhenBewatched;
                                }

                                // Title and tag are set after CreateEntity, unlike the other
                                // fields. They are applied to the attr object after the entity is
                                // built.
                                entity = MEntityMgr.singleton.CreateEntity(roleAttr, new Vector3(pos.X, pos.Y, pos.Z), rotation);

                                if (MPlayerInfo.singleton.IsWatchWar && MGame.singleton.LuaEngine != null)
                                {
                                    MGame.singleton.LuaEngine.CallFunc<ulong>("ModuleMgr.WatchWarMgr.OnUnitAppear", unitID);
                                }
                                roleAttr.TitleId = unit.TitleId;
                                roleAttr.TagId = unit.Tag;
                            }
                        }

                        #endregion
                    }
                    else if (category == EntityCategory.CategoryNpc)
                    {
                        #region NPC

                        MAttrNPC npcAttr = MAttrMgr.singleton.InitNpcAttr(unitID, LocalName(unit), unitType);
                        if (npcAttr != null)
                        {
                            npcAttr.FightGroup = unit.FightGroup;
                            entity = MEntityMgr.singleton.CreateEntity(npcAttr, new Vector3(pos.X, pos.Y, pos.Z), rotation);
                        }

                        #endregion
                    }
                    else if (category == EntityCategory.CategoryMirrorRole)
                    {
                        #region Mirror

                        MAttrMirrorRole roleAttr = null;

                        if (unit.GuildInfo != null)
                        {
                            roleAttr = MAttrMgr.singleton.InitMirrorRoleAttr(unitID, LocalName(unit), unitType, sex == SexType.SexMale
                                , unit.GuildInfo.GuildId, unit.GuildInfo.GuildName, unit.GuildInfo.Permission, unit.GuildInfo.PermissionName, unit.GuildInfo.IconId);
                        }
                        else
                        {
                            roleAttr = MAttrMgr.singleton.InitMirrorRoleAttr(unitID, LocalName(unit), unitType, sex == SexType.SexMale, 0, "", 0, "", 0);
                        }

                        if (roleAttr != null)
                        {
                            roleAttr.OwnerUID = unit.OwnerUID;
                            roleAttr.Level = (int)unit.Level;
                            if (unit.Outlook != null)
                            {
                                ProcessOutlook(roleAttr, unit.Outlook);
                            }
                            if(unit.EquipData != null)
                            {
                                ProcessEquip(roleAttr, unit.EquipData);
                            }
                            roleAttr.WatchRoomId = unit.WatchRoomUid;
                            entity = MEntityMgr.singleton.CreateEntity(roleAttr, new Vector3(pos.X, pos.Y, pos.Z), rotation);
                            roleAttr.TitleId = unit.TitleId;
                        }
                        #endregion
                    }
                    else if (category == EntityCategory.CategoryMercenary)
                    {
                        #region Mercenary
                        string UnitName = "";
                        // Exactly two ids form "name=<second>" without formatting. Every other
                        // count goes through LocalName.
                        if (unit.UnitName.Count == 2)
                        {
                            UnitName = StringPoolMixin.GetString(unit.UnitName[0]) + "=<" + StringPoolMixin.GetString(unit.UnitName[1]) + ">";
                        }
                        else
                        {
                            UnitName = LocalName(unit);
                        }
                        MAttrMercenary monsterAttr = MAttrMgr.singleton.InitMercenaryAttr(unitID, UnitName, unitType);
                        if (monsterAttr != null)
                        {
                            monsterAttr.OwnerUID = unit.OwnerUID;
                            monsterAttr.SetEntitySpecies(EntitySpecies.Entity_Mercenary);
                            entity = MEntityMgr.singleton.CreateEntity(monsterAttr, new Vector3(pos.X, pos.Y, pos.Z), rotation);
                        }
                        if (entity != null)
                        {
                            if (unit.OutwardInfo != null)
                            {
                                ProcessMonsterOutward(entity, unit.OutwardInfo);
                            }
                        }

                        #endregion
                    }
                    if (entity != null)
                    {
                        if (unit.Vehicle != null)
                        {
                            // Vehicles are handled only for newly created entities. An existing
                            // player is not re-seated.
                            ProcessVehicle(entity, unit.Vehicle);
                        }
                        if (unit.CommonVehicleUuid != 0)
                        {
                            ProcessPubVehicle(entity, unit.CommonVehicleUuid);
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Creation errors are logged and swallowed, so one bad unit does not stop the
                    // rest of the batch.
                    MDebug.singleton.AddErrorLogF("kicode cate:{0}|ex:{1}", category, ex);
                }
            }
            else
            {
                if (!entity.IsRidePubVehicle)
                {
                    // The player's position is overwritten only during a line switch. The flag is
                    // reset, so only the first such notice moves the player.
                    if (!entity.IsPlayer || MStageMgr.singleton.IsSwitchingLine)
                    {
                        entity.ServerPos = entity.Position = Ptr2TALNEVEX.PtrToVector3(pos);
                        entity.Rotation = rotation;
                        MStageMgr.singleton.IsSwitchingLine = false;
                    }
                }
            }

            if (entity != null)
            {
                if (unit.StepSyncInfo != null)
                {
                    entity.Position = posCur;
                    Process_PtcG2C_SyncStepNotify.SyncStep(entity, unit.StepSyncInfo);
                }
                if (unit.InBattle == true)
                {
                    entity.InBattle = true;
                }
                else
                {
                    entity.InBattle = false;
                }

                try
                {
                    dictAttrType2Value.Clear();
                    // Duplicate attribute types make Add throw. The catch then logs and skips the
                    // state sync for this unit.
                    for (int i = 0, count = attrs.Count; i < count; ++i)
                    {
                        var x = attrs[i];
                        dictAttrType2Value.Add((TALNEVEX.AttrType)x.AttrType, x.AttrValue);
                    }
                    entity.AttrComp.OnStateSync(dictAttrType2Value);
                }
                catch (Exception ex)
                {
                    MDebug.singleton.AddErrorLogF("kicode attr:{0}|ex:{1}", attrs?.Count, ex);
                }

                // This is set after the attribute sync, so the notice's fight group overrides any
                // value the sync applied.
                entity.AttrComp.FightGroup = unit.FightGroup;

                if (unit.Buffs != null)
                {
                    try
                    {
                        for (int i = 0, count = unit.Buffs.Buff.Count; i < count; ++i)
                        {
                            var buff = unit.Buffs.Buff[i];
                            MBuffInfoEventArgs arg = MEventPool<MBuffInfoEventArgs>.GetEvent();
                            arg.uid = buff.BuffUuid;
                            arg.buffTableID = buff.BuffId;
                            // Begin effects are suppressed because these buffs were already active
                            // before the unit came into view.
                            arg.playBeginFx = false;
                            arg.appendCount = buff.AppendCount;
                            arg.leftTime = buff.LeftTime;
                            if (buff.RelatedEntityUuids != null)
                                arg.relatedEntityUuids.AddRange(buff.RelatedEntityUuids);
                            arg.totalTime = buff.TotalTime;
                            arg.firerUID = buff.FirerUuid;
                            if (buff.ExtraParams != null)
                                foreach (var extra in buff.ExtraParams)
                                {
                                    var key = extra.Type;
                                    var param = extra.Value;
                                    arg.buffAttrDecision[key] = param;
                                }
                            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BUFF, entity, arg);
                        }
                    }
                    catch (Exception ex)
                    {
                        MDebug.singleton.AddErrorLogF("kicode unit.Buffs:{0}|ex:{1}", unit.Buffs.Buff?.Count, ex);
                    }
                }

                if (unit.CarryItem != null)
                {
                    // carry item
                    MCarryItemChangeEventArgs arg = MEventPool<MCarryItemChangeEventArgs>.GetEvent();
                    arg.carryItemId = unit.CarryItem.Id;
                    arg.state = unit.CarryItem.State;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CarryItem, entity, arg);
                }

                if (unit.EffectId != 0)
                {
                    MFxMgr.OriginData data = MFxMgr.singleton.GetDataFromPool();
                    // The pooled fx data is returned right after CreateFx, so CreateFx must not
                    // keep it.
                    entity.VehicleOrModel.CreateFx(unit.EffectId, EModelBone.head, data);
                    MFxMgr.singleton.ReturnDataToPool(data);
                }

                try
                {
                    if (unit.SkillStartInfo.Count != 0)
                    {
                        for (int i = 0; i < unit.SkillStartInfo.Count; ++i)
                        {
                            var skillStartInfo = unit.SkillStartInfo[i];
                            if (entity.Skill != null)
                            {
                                entity.Skill.OnSkillStart(skillStartInfo);
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    MDebug.singleton.AddErrorLogF("kicode SkillStartInfo:{0}|ex:{1}", unit.SkillStartInfo?.Count, ex);
                }
            }
        }
        public static void ProcessMonsterOutward(MEntity entity, OutwardInfo outward)
        {
            if (entity != null && entity.IsMonster)
            {
                var monsterAttr = entity.AttrMonster;
                monsterAttr.SetOrnamentByType(ECombineMountPart.EHead, outward.OrnHead, false);
                monsterAttr.SetOrnamentByType(ECombineMountPart.EFace, outward.OrnFace, false);
                monsterAttr.SetOrnamentByType(ECombineMountPart.EMouth, outward.OrnMouth, false);
                monsterAttr.SetOrnamentByType(ECombineMountPart.EBack, outward.OrnBack, false);
                monsterAttr.SetOrnamentByType(ECombineMountPart.ETail, outward.OrnTail, false);
            }
        }
        /// <summary>
        /// Affix ids are appended, not replaced. The ref is not required, since the attr is a
        /// reference already.
        /// </summary>
        public static void ProcessMonsterAffixIds(Google.Protobuf.Collections.RepeatedField<TALNEVEX.PBint32> affixIds, ref MAttrMonster attrMonster)
        {
            for (int i = 0; i < affixIds.Count; ++i)
            {
                attrMonster.MonsterAffixIds.Add(affixIds[i].Value);
            }
        }
        private static void ProcessOutlook(MAttrComponent attrComp, OutLook outlook)
        {
            attrComp.SetHeadIconFrame((int)outlook.PortraitFrame);
            if (outlook.WearHeadPortrait != null)
            {
                if (outlook.WearHeadPortrait.ItemID != 0) attrComp.SetHead((int)outlook.WearHeadPortrait.ItemID);
            }

            if(outlook.HairId > 0)
            {
                attrComp.SetHair(outlook.HairId);
            }

            // Eye is read without a null check, unlike WearHeadPortrait.
            if(outlook.Eye.EyeId > 0)
            {
                attrComp.SetEye(outlook.Eye.EyeId);
            }

            if(outlook.Eye.EyeStyleId > 0)
            {
                attrComp.SetEyeColor(outlook.Eye.EyeStyleId);
            }

            if (outlook.WearFashion != null)
            {
                attrComp.SetFashion((int)outlook.WearFashion.ItemID, false);
            }
            if (outlook.WearOrnament != null)
            {
                var items = outlook.WearOrnament;
                int count = items.Count;
                for (int i = 0; i < count; i++)
                {
                    attrComp.SetOrnament((int)items[i].ItemID, false);
                }
            }
        }

        private static void ProcessBeinuzi(MAttrComponent attrComp, int effectId)
        {
            attrComp.SetBeiLuZi(effectId);
        }

        /// <summary>
        /// The first slot-1 item is the main weapon. Later slot-1 items or any slot-2 item become
        /// the vice weapon, and the last match wins. Every item is also set as an ornament. Zeros
        /// clear unfilled slots.
        /// </summary>
        private static void ProcessEquip(MAttrComponent attrComp, EquipData equipData)
        {
            var weapons = equipData.Equips;
            int weaponMain = 0;
            int fashion = 0;
            int weaponViceValue = 0;
            for (int i = 0; i < weapons.Count; ++i)
            {
                EquipTable.RowData data = EquipTable.singleton.GetById(weapons[i].Value);
                if (data != null && data.EquipId == 1 && weaponMain == 0)
                {
                    weaponMain = (int)weapons[i].Value;
                }
                if (data != null && (data.EquipId == 2 || (data.EquipId == 1 && weaponMain != (int)weapons[i].Value)))
                {
                    weaponViceValue = (int)weapons[i].Value;
                }
                if(data != null && data.EquipId == 15)
                {
                    fashion = (int)data.Id;
                }
                attrComp.SetOrnament((int)weapons[i].Value, true);
            }
            attrComp.SetFashion(fashion, true);
            attrComp.SetWeapon(weaponMain, true);
            attrComp.SetWeaponEx(weaponViceValue, true);
        }


        /// <summary>
        /// Driver and passenger can arrive in either order. Whichever appears second seats the
        /// passenger on the driver's mount.
        /// </summary>
        private static void ProcessVehicle(MEntity entity, TakeVehicleInfo vehicle)
        {
            //如果创建的单位主人
            if (entity.UID == vehicle.DriverUuid)
            {
                //通知骑手自己骑上坐骑
                entity.VehicleComp.DriverRide(vehicle.VehicleId, vehicle.OrnamentId, vehicle.DyeId);

                MEntity passenger = MEntityMgr.singleton.GetEntity(vehicle.PassengerUuid, true);
                //有乘客已经先创建到内存，通知乘客上车到主人的坐骑上
                if (passenger != null)
                {
                    passenger.VehicleComp.PassengerRide(entity, vehicle.VehicleId, vehicle.OrnamentId, vehicle.DyeId);
                }
            }
            //如果创建的是乘客,乘客上车到骑手的坐骑上
            else if (entity.UID == vehicle.PassengerUuid)
            {
                MEntity driver = MEntityMgr.singleton.GetEntity(vehicle.DriverUuid, true);
                if (driver != null)
                {
                    entity.VehicleComp.PassengerRide(driver, vehicle.VehicleId, vehicle.OrnamentId, vehicle.DyeId);
                }
            }
        }
        private static void CreatePubVehicle(UnitAppearance data)
        {
            // An existing vehicle is left as it is. Passengers already present are seated, and
            // later ones join through ProcessPubVehicle.
            if (MEntityMgr.singleton.GetEntity(data.UID, true) != null)
                return;
            Vector3 pos = new Vector3(data.Position.X, data.Position.Y, data.Position.Z);
            Quaternion rotation = Quaternion.Euler(0, data.Direction, 0);
            MPubVehicle pubVehicle = MEntityMgr.singleton.CreatePubVehicle(data.UID, data.CommonVehicle.VehicleItemId, pos, rotation);
            pubVehicle.MoveComp.SetStartTime(data.CommonVehicle.FlyTime);

            var passengers = data.CommonVehicle.PassengerList;
            foreach(var uid in data.CommonVehicle.PassengerList)
            {
                MEntity passenger = MEntityMgr.singleton.GetEntity(uid.Value, true);
                if(passenger != null)
                {
                    pubVehicle.AddPassenger(passenger);
                }
            }
        }

        private static void ProcessPubVehicle(MEntity entity, ulong vehicleUID)
        {
            MObject obj = MEntityMgr.singleton.GetObject(vehicleUID);
            if (obj == null || !obj.IsPubVehicle)
                return;
            obj.ToPubVehicle.AddPassenger(entity);
        }
    }
}
