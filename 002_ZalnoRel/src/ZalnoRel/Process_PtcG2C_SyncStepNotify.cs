/*
 * Applies one server step-sync packet to the client world. Process is the entry point: it drops
 * the packet unless the local player entity is still valid (a dead player counts), then runs the
 * Process*Flows handlers in a fixed order. Each handler reads one repeated list of raw protobuf
 * payloads, parses every item into its TALNEVEX message and looks up the entity or object it
 * names. It then calls into that entity's components, or fires an MEventMgr event with pooled
 * arguments. State flows go through SyncStep, which also applies attributes, battle vehicle,
 * selfie angle and movement, and the two static dictionaries carry per-entity packet timing from
 * one call to the next.
 */
using Google.Protobuf;
using MoonCommonLib;
using MoonSerializable;
using PbLocal;
using ROGameLibs;
using System.Collections.Generic;
using UnityEngine;
using JumpWordType = PbLocal.JumpWordType;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// Every member is static, so the timing dictionaries and the cached timer delegate are shared
    /// by all packets and all entities.
    /// </summary>
    class Process_PtcG2C_SyncStepNotify
    {
        /// <summary>
        /// Per entity UID, the Time.realtimeSinceStartup value at which SyncStep last handled a
        /// moving step for an entity with EntityID 201 to 210. It is used to measure the gap to the
        /// next such step. Entries are added and overwritten, and nothing in this class removes
        /// them.
        /// </summary>
        private static readonly Dictionary<ulong, float> _lifeFormLastPositionPacketTime
            = new Dictionary<ulong, float>();
        /// <summary>
        /// Per entity UID, a running average of those gaps in seconds. For those entities it
        /// replaces the packet's MoveTime as the movement delay.
        /// </summary>
        private static readonly Dictionary<ulong, float> _lifeFormSmoothedPacketInterval
            = new Dictionary<ulong, float>();

        /// <summary>
        /// Values of TakePhotoType handled by ProcessTakePhotoStatusFlows. Type 1 is matched but
        /// does nothing, and any other value matches no case and is ignored.
        /// </summary>
        const int SHOW_ACTION = 1;
        const int SHOW_EXPRESSION = 2;
        const int SHOW_FACE_EXPRESSION = 3;
        /// <summary>
        /// Hands a skill-start message to the firer's skill component. A firer that MEntityMgr
        /// cannot find is skipped without a log.
        /// </summary>
        static void skillStart(TALNEVEX.SkillStartInfo data)
        {
            MEntity firer = MEntityMgr.singleton.GetEntity(data.Firer, true);
            if (firer != null)
            {
                firer.Skill.OnSkillStart(data);
            }
        }

        /// <summary>
        /// 自己移动需要同步
        /// 他人的直接同步
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessPositionSyncFlowss(PtcG2C_SyncStepNotify roPtc)
        {
            // Each payload is a serialized PositionSyncInfo, and a null list means the packet
            // carries no position updates. For each entity found, the handler moves it, or forces
            // the climb component's position while it climbs. For the local player it then adjusts
            // the camera and navigation according to the sync reason.
            var ltFlows = roPtc.Data.PositionSyncFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                // 角色移动
                var posSync = TALNEVEX.PositionSyncInfo.Parser.ParseFrom(ltFlows[i]);
                if (posSync == null)
                    continue;

                // Entities are looked up by UUID, and a null result skips the payload without a
                // log, as in most handlers here.
                var entity = MEntityMgr.singleton.GetEntity(posSync.Uuid, true);
                if (entity == null)
                    continue;

                // Captured before the position is changed, so the navigation check further down
                // can compare the player's old and new positions.
                var prePos = entity.Position;

                // A player teleport fires MEvent_Teleport before the lines below change the
                // position.
                if (entity.IsPlayer && posSync.Reason == TALNEVEX.PositionSyncReason.KSyncPositionTeleport)
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_Teleport, entity, null);
                }

                //Platform to confirm the vehicle off
                if (entity.VehicleComp != null && entity.VehicleComp.IsFalling)
                    entity.VehicleComp.FallFinish();

                // A climbing entity takes the position through ClimbComp.ForcePos and gets no
                // MEvent_FollowTeleport. Any other entity goes through SetPosition and then fires
                // that event. SetPosition takes its arguments as X, Z, Y plus the reason, while
                // the climb path builds Vector3(X, Y, Z).
                if (!entity.IsClimb)
                {
                    entity.SetPosition(posSync.X, posSync.Z, posSync.Y, posSync.Reason);
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_FollowTeleport, entity, null);
                }
                else
                {
                    entity.ClimbComp.ForcePos(new Vector3(posSync.X, posSync.Y, posSync.Z));
                }

                // Special处理
                if (entity.IsPlayer)
                {
                    // 子弹时间结束调整相机角度
                    if (posSync.NeedChangeCameraFace)
                    {
                        // The turn applies only when a camera exists and is in
                        // MCameraState.Normal. The event keeps the camera's current DesRotY and
                        // replaces only rotX with CameraFace.
                        if (MScene.singleton.GameCamera != null &&
                            MScene.singleton.GameCamera.CameraState == MCameraState.Normal)
                        {
                            MCameraRotChangeEventArgs arg = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                            arg.rotY = MScene.singleton.GameCamera.DesRotY;
                            arg.rotX = posSync.CameraFace;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamTargetRot,
                                MScene.singleton.GameCamera, arg);
                        }
                    }
                }

                // other work
                if (entity.IsPlayer)
                {
                    // The cast relies on IsPlayer meaning the entity is an MPlayer; otherwise it
                    // throws InvalidCastException.
                    MPlayer player = (MPlayer)entity;
                    //自己被关押和AI设置位置时调整角色朝向
                    if (posSync.Reason == TALNEVEX.PositionSyncReason.KSyncPositionAiSetPosition ||
                        posSync.Reason == TALNEVEX.PositionSyncReason.KSyncPositionBeatbackEnd ||
                        posSync.Reason == TALNEVEX.PositionSyncReason.KSyncPositionFall ||
                        posSync.Reason == TALNEVEX.PositionSyncReason.KSyncPositionDetached ||
						posSync.Reason == TALNEVEX.PositionSyncReason.KSyncPositionRevive )
                    {
                        // For these five reasons any auto-navigation is interrupted
                        // unconditionally, whatever state it was in.
                        player.NavComp.Interrupt(true);
                    }
                    else if (posSync.Reason == TALNEVEX.PositionSyncReason.KSyncPositionFlywings)
                    {
                        //若因飞翔过程中打琥珀而产生位移需重制自动寻路
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_FlyWingsMoveEnd, MEntityMgr.singleton.PlayerEntity,null);

                        // After MEvent_FlyWingsMoveEnd is fired, a running navigation is
                        // recomputed from the new position rather than cancelled.
                        if (player.NavComp.IsNavigation)
                        {
                            player.NavComp.ReNavigation();
                        }
                    }
                    else
                    {
                        // For all other reasons, a running navigation is re-planned when the
                        // player flies. When the player is on foot, the move is checked first.
                        // Without navigation, the player is turned to the server face and
                        // navigation is interrupted.
                        if (player.NavComp.IsNavigation)
                        {
                            //非飞行状态才进行位移修正，如果修正后的位移不处于地面，打断自动寻路
                            if (!player.IsFly)
                            {
                                // ValidateInterrupt receives prePos, captured before the move, and
                                // the position after it. A true result interrupts navigation, and
                                // false re-plans it.
                                if (player.NavComp.ValidateInterrupt(prePos, player.Position))
                                {
                                    player.NavComp.Interrupt(true);
                                }
                                else
                                {
                                    player.NavComp.ReNavigation();
                                }
                            }
                            else
                            {
                                player.NavComp.ReNavigation();
                            }
                        }
                        else
                        {
                            // Only here, when not navigating, does the server face overwrite the
                            // player's rotation.
                            player.Rotation = MCommonFunctions.FloatToQuaternion(posSync.Face);
                            player.NavComp.Interrupt(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 对同步状态的处理， Buff影响属性的处理
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessStateFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Each payload is a StepSyncInfo. Its attribute list is copied into a dictionary keyed
            // by AttrType and handed to SyncStep with isAppear false, so a dead state from this
            // path is reported as DeadType.Normal.
            var ltFlows = roPtc.Data.StateFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var step = TALNEVEX.StepSyncInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(step.EntityId, true);
                if (entity == null)
                {
                    continue;
                }

                var ltAttr = step.AttrList;
                // The dictionary is borrowed from MDictionaryPool and released right after
                // SyncStep. SyncStep and whatever it calls must therefore not keep a reference to
                // it after the call.
                var dicAttr = MDictionaryPool<TALNEVEX.AttrType, int>.Get();
                for (int j = 0, jmax = ltAttr.Count; j < jmax; j++)
                {
                    var attr = ltAttr[j];
                    // Dictionary.Add throws ArgumentException on a duplicate key. A step that
                    // lists the same AttrType twice ends this handler, and Process with it, at
                    // that payload.
                    dicAttr.Add((TALNEVEX.AttrType)attr.AttrType, attr.AttrValue);
                }
                SyncStep(entity, step, dicAttr, false);
                MDictionaryPool<TALNEVEX.AttrType, int>.Release(dicAttr);
            }
        }

        /// <summary>
        /// 拍照的表情
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessTakePhotoStatusFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Each payload names a role, a TakePhotoType (one of the SHOW_* constants) and a
            // status. The status is read as a head expression ID for type 2 and as a
            // ShowFaceExpressionTable row ID for type 3.
            var ltFlows = roPtc.Data.TakePhotoStatusFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var takePhoto = TALNEVEX.TakePhotoStatusInfo.Parser.ParseFrom(ltFlows[i]);
                var type = takePhoto.TakePhotoType;
                var status = takePhoto.TakePhotoStatus;

                MEntity entity = MEntityMgr.singleton.GetEntity(takePhoto.RoleId, true);
                if (entity == null)
                {
                    continue;
                }

				switch (type)
				{
				// Action photos need no client-side work on this path.
				case SHOW_ACTION:
					break;
				case SHOW_EXPRESSION:
					{
						MShowHeadExpressionEventArgs arg = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
                        arg.headexpressionId = status;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_ShowHeadExpression, entity, arg);
					}
					break;
				case SHOW_FACE_EXPRESSION:
                    {
                        // A missing row is logged and the break leaves the switch, so the loop
                        // carries on with the next payload.
                        var row = ShowFaceExpressionTable.singleton.GetByID(status);
                        if (row == null)
                        {
                            MDebug.singleton.AddErrorLogF("Cannot find ShowFaceExpressionTable, id={0}", status);
                            break;
                        }

                        // The male or female sequence is chosen by MPlayerInfo.singleton.IsMale,
                        // the local player's flag. Its first two items become the two emotion IDs,
                        // so the row must hold at least two entries or the index fails.
                        MSeq<int> seq = MPlayerInfo.singleton.IsMale ? row.MaleFaceExpression : row.FemaleFaceExpression;
                        MChangeEmotionEventArgs arg = MEventPool<MChangeEmotionEventArgs>.GetEvent();
                        arg.playTime = row.Time;
                        arg.emotionID1 = seq[0];
                        arg.emotionID2 = seq[1];
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_ChangeEmotion, entity, arg);
                    }
					break;
				}
            }
        }

        /// <summary>
        /// 使用能力，有自动触发仇恨
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessEnterHatredFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Only the entity UUID of each EnterHatred payload is used. A found entity gets
            // MEvent_ShowHUD with no arguments.
            var ltFlows = roPtc.Data.EnterHatredFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.EnterHatred.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(info.EntityUuid, true);
                if (entity != null)
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_ShowHUD, entity, null);
            }
        }

        /// <summary>
        /// 开始释放技能
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessSkillStartFlows(PtcG2C_SyncStepNotify roPtc)
        {
            var ltFlows = roPtc.Data.SkillStartFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.SkillStartInfo.Parser.ParseFrom(ltFlows[i]);
                skillStart(info);
            }
        }

        /// <summary>
        /// 技能目标信息
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessSkillTargetFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Skill is null-conditional here, so a firer without a skill component is skipped as
            // well as a missing firer.
            var ltFlows = roPtc.Data.SkillTargetFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.SkillResultTargetInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity firer = MEntityMgr.singleton.GetEntity(info.Firer, true);
                if (firer != null)
                {
                    firer.Skill?.OnSkillResultTarget(info);
                }
            }
        }

        /// <summary>
        /// 技能施放者与受击对象的某次交互结果，例如伤害 治疗
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessSkillResultFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Firer and target are forwarded to OnReceiveDamageResult exactly as found, and either
            // may be null. They go with the damage UUID, the result type cast to DAMAGE_TYPE, the
            // result value, count, delay, trigger times and skill number.
            var ltFlows = roPtc.Data.SkillResultFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var skillResult = TALNEVEX.SkillResultSyncInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity target = MEntityMgr.singleton.GetEntity(skillResult.Target, true);
                MEntity firer = MEntityMgr.singleton.GetEntity(skillResult.Firer, true);
                MGamelibNetEventListener.OnReceiveDamageResult(firer, target, skillResult.DamageUuid, (DAMAGE_TYPE)skillResult.DamageResult.Type, skillResult.DamageResult.Result, skillResult.Count,skillResult.Delay, skillResult.TriggerTimes, skillResult.SkillNum);
            }
        }

        /// <summary>
        /// 子弹出现
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessBulletAppearFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // A single pooled MBulletSyncInfo is filled for each payload and handed to the skill.
            // Its fields are overwritten before each use.
            var ltFlows = roPtc.Data.BulletAppearFlows;
            if (ltFlows == null)
                return;

            // Taken once before the loop, so AddBullet and Sync receive the same instance for
            // every payload and must copy what they need before the next iteration overwrites it.
            var info = MActionObjectPool<MBulletSyncInfo>.Get();
            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var appear = TALNEVEX.BulletAppearSyncInfo.Parser.ParseFrom(ltFlows[i]);
                info.bulletUuid = appear.BulletId;
                info.firer = MEntityMgr.singleton.GetEntity(appear.Firer,true);
                // The firer must pass ValideEntityIncludeDead, so a dead firer still counts, and
                // must be loaded. Otherwise the bullet is ignored.
                if (!MEntity.ValideEntityIncludeDead(info.firer) || !info.firer.IsLoaded)
                    continue;

                info.target = MEntityMgr.singleton.GetEntity(appear.Target, true);
                // A target is optional. A null target passes, but a found one must also be valid
                // (dead allowed) and loaded.
                if (info.target != null && (!MEntity.ValideEntityIncludeDead(info.target) || !info.target.IsLoaded))
                    continue;

                MSkill skill = info.firer.Skill.GetSkill(appear.SkillId, appear.SkillNum);
                if (skill == null)
                    continue;

                // TriggerTime indexes ResultList, so it must be below the count. With two results,
                // TriggerTime 0 and 1 pass, and 2 is logged and skipped.
                if (skill._data.ResultList == null || skill._data.ResultList.Count <= appear.TriggerTime)
                {
                    MDebug.singleton.AddErrorLogF("skill = [{0}] ResultList.size < data.TriggerTime = {1}", skill._effect.Id, appear.TriggerTime);
                    continue;
                }
                // Position, Direction and RevolutionCenter are read without null checks, so each
                // payload must carry all three sub-messages.
                info.position = new Vector3(appear.Position.X, appear.Position.Y, appear.Position.Z);
                info.direction = new Vector3(appear.Direction.X, appear.Direction.Y, appear.Direction.Z);
                info.revolutionCenter = new Vector3(appear.RevolutionCenter.X, appear.RevolutionCenter.Y, appear.RevolutionCenter.Z);
                MSkillResultData skillResult = skill._data.ResultList[appear.TriggerTime];
                // The flight data comes from the LongAttackData of the selected skill result, not
                // from the payload.
                info.data = skillResult.LongAttackData;
                info.escapedTime = appear.EscapedTime;
                info.faceDegree = appear.FaceDegree;
                info.revolutionFaceDegree = appear.RevolutionFaceDgree;
                // A bullet ID the skill does not know yet creates a new bullet through AddBullet.
                // That cast needs the skill to be an MArtSkill or it throws. A known bullet is
                // resynchronized in place.
                MBullet bullet = skill.GetBullet(appear.BulletId);
                if (bullet == null)
                {
                    ((MArtSkill)skill).AddBullet(info);
                }
                else
                {
                    bullet.Sync(info);
                }
            }
            // Returned to the pool once after the loop, including when every payload was skipped.
            MActionObjectPool<MBulletSyncInfo>.Release(info);
        }

        /// <summary>
        /// 子弹爆炸
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessBulletBoomFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Same firer rules as bullet appear: valid or dead, and loaded. A missing skill or
            // bullet skips the payload without a log, and Boom receives the payload's target ID
            // and the explosion position.
            var ltFlows = roPtc.Data.BulletBoomFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var boom = TALNEVEX.BulletBoomSyncInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity firer = MEntityMgr.singleton.GetEntity(boom.Firer, true);
                if (!MEntity.ValideEntityIncludeDead(firer) || !firer.IsLoaded)
                    continue;

                MSkill skill = firer.Skill.GetSkill(boom.SkillId, boom.SkillNum);
                if (skill == null)
                    continue;
                Vector3 position = new Vector3(boom.Position.X, boom.Position.Y, boom.Position.Z);

                MBullet bullet = skill.GetBullet(boom.BulletId);
                if (bullet == null)
                    continue;

                bullet.Boom(boom.Target, position);
            }
        }

        /// <summary>
        /// 子弹销毁
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessBulletDestroyFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // The firer and skill are checked now, but the bullet is destroyed later. A timer
            // fires after MServerTimeMgr.DelaySeconds, and onDetroyBullet resolves everything
            // again, so nothing happens if the firer, skill or bullet is gone by then.
            var ltFlows = roPtc.Data.BulletDestroyFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var destroy = TALNEVEX.BulletDestroySyncInfo.Parser.ParseFrom(ltFlows[i]);

                MEntity firer = MEntityMgr.singleton.GetEntity(destroy.Firer, true);
                if (firer == null)
                {
                    continue;
                }
                MSkill skill = firer.Skill.GetSkill(destroy.SkillId, destroy.SkillNum);
                if (skill == null)
                {
                    continue;
                }

                // The args order is firer, skill ID, bullet ID, matching how onDetroyBullet
                // unpacks them. Each value is boxed with its field type and unboxed as ulong,
                // which throws unless those fields are ulong.
                MTimerMgr.singleton.SetTimer(MServerTimeMgr.singleton.DelaySeconds, _onDetroyBullet,
                    new object[] { destroy.Firer, destroy.SkillId, destroy.BulletId });
            }
        }

        /// <summary>
        /// The handler delegate is created once and stored, so each SetTimer call reuses it instead
        /// of converting the method group again.
        /// </summary>
        private static MTimerMgr.TimerEventHandler _onDetroyBullet = onDetroyBullet;

        /// <summary>
        /// Timer callback for ProcessBulletDestroyFlows. It unpacks the three ulongs, resolves the
        /// firer, skill and bullet again, and returns quietly at the first one missing.
        /// </summary>
        static void onDetroyBullet(uint token, object[] args)
        {
            ulong killer = (ulong)args[0];
            ulong skillId = (ulong)args[1];
            ulong bulletUid = (ulong)args[2];
            MEntity firer = MEntityMgr.singleton.GetEntity(killer, true);
            if (firer == null)
            {
                return;
            }
            // Looked up with skill number -1, because the timer args carry no skill number.
            MSkill skill = firer.Skill.GetSkill(skillId, -1);
            if (skill == null)
            {
                return;
            }
            MBullet bullet = skill.GetBullet(bulletUid);
            if (bullet == null)
            {
                return;
            }
            bullet.Destroy();
        }

        /// <summary>
        /// 技能技能结束
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessSkillEndFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Reason KSkillEndReason_Time sends MEvent_SkillEnd through FireEventDelay with 1.0
            // second. Any other reason fires it at once.
            var ltFlows = roPtc.Data.SkillEndFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var skillEnd = TALNEVEX.SkillEndSyncInfo.Parser.ParseFrom(ltFlows[i]);
                var firer = MEntityMgr.singleton.GetEntity(skillEnd.Firer, true);
                if (firer != null)
                {
                    MSkillEndEventArgs arg = MEventPool<MSkillEndEventArgs>.GetEvent();
                    arg.skillUuid = skillEnd.SkillUuid;
                    arg.reason = (SkillEndReason)skillEnd.Reason;
                    if (arg.reason == SkillEndReason.KSkillEndReason_Time)
                        MEventMgr.singleton.FireEventDelay(MEventType.MEvent_SkillEnd, firer, 1.0f, arg);
                    else
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_SkillEnd, firer, arg);
                }
            }
        }

        /// <summary>
        /// BUFF相关 添加
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessBuffAddFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Each ROBuffInfo fills one pooled MBuffInfoEventArgs with the full buff description,
            // and playBeginFx is always set to true. The args are fired as MEvent_BUFF on whatever
            // GetEntity returned.
            var ltFlows = roPtc.Data.BuffAddFlows;
            if (ltFlows == null)
                return;

            for (int i = 0; i < ltFlows.Count; i++)
            {
                var buff = TALNEVEX.ROBuffInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(buff.EntityId, true);

                MBuffInfoEventArgs buffInfo = MEventPool<MBuffInfoEventArgs>.GetEvent();
                buffInfo.uid = buff.BuffUuid;
                buffInfo.buffTableID = buff.BuffId;
                buffInfo.replaceUID = buff.ReplaceBuffUuid;
                buffInfo.playBeginFx = true;
                buffInfo.appendCount= buff.AppendCount;
                buffInfo.leftTime = buff.LeftTime;
                buffInfo.firerUID = buff.FirerUuid;
                buffInfo.totalTime = buff.TotalTime;
                // RelatedEntityUuids is appended, not assigned, so the pooled args must arrive
                // with that list empty or earlier UUIDs would be kept.
                if(buff.RelatedEntityUuids != null)
                buffInfo.relatedEntityUuids.AddRange(buff.RelatedEntityUuids);
                if (buff.ExtraParams != null)
                {
                    foreach (var extraP in buff.ExtraParams)
                    {
                        int type = extraP.Type;
                        int value = extraP.Value;
                        // Extra params are written through the indexer, so a repeated Type keeps
                        // the last value instead of throwing.
                        buffInfo.buffAttrDecision[type] = value;
                    }
                }

                MEventMgr.singleton.FireEvent(MEventType.MEvent_BUFF, entity, buffInfo);
            }
        }

        /// <summary>
        /// BUFF相关 生效
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessBuffUpdateFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // An update sets only the UID, stack count, total time, remaining time and related
            // entities. Table ID, replaceUID, firer, playBeginFx and extra params are not set
            // here.
            var ltFlows = roPtc.Data.BuffUpdateFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.ROBuffInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(info.EntityId, true);
                MBuffInfoEventArgs buffInfo = MEventPool<MBuffInfoEventArgs>.GetEvent();
                buffInfo.uid = info.BuffUuid;
                buffInfo.appendCount = info.AppendCount;
                buffInfo.totalTime = info.TotalTime;
                buffInfo.leftTime = info.LeftTime;
                if (info.RelatedEntityUuids != null)
                    buffInfo.relatedEntityUuids.AddRange(info.RelatedEntityUuids);

                MEventMgr.singleton.FireEvent(MEventType.MEvent_BUFF_UPDATE, entity, buffInfo);
            }
        }

        /// <summary>
        /// BUFF相关 移除
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessBuffRemoveFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // One event per payload carries the whole BuffUuidList, so several buffs can stop in
            // one event. The args hold the message's own list object.
            var ltFlows = roPtc.Data.BuffRemoveFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.BuffRemoveSyncInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(info.EntityId, true);

                MBuffRemoveEventArgs buffInfo = MEventPool<MBuffRemoveEventArgs>.GetEvent();
                buffInfo.uids = info.BuffUuidList;

                MEventMgr.singleton.FireEvent(MEventType.MEvent_BUFF_STOP, entity, buffInfo);
            }
        }

        /// <summary>
        /// 飘字
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessJumpWordFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Each JumpWordInfo turns into floating text on the entity. A curve ID is chosen from
            // the attack source, and the text is formatted from Count by word type.
            var ltFlows = roPtc.Data.JumpWordFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.JumpWordInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(info.Entity, true);
                if (entity == null)
                {
                    continue;
                }

                MJumpWordArgs arg = MEventPool<MJumpWordArgs>.GetEvent();
                // Direction is the hit entity's model forward, and firerHash is that same entity's
                // UID.
                arg.HurtDirection = entity.Model.Forward;
                arg.firerHash = entity.UID;
                arg.eJumpWordType = (JumpWordType)info.Type;
                arg.entityWithPlayerRelation = EPlayerRelation.EPlayerRelation_None;

                // Three attack sources use curve 1, and every other source uses curve 0.
                switch ((UnitAttrTypeSource)info.AttackTypeSource)
                {
                    case UnitAttrTypeSource.UNIT_ATTR_TYPE_SOURCE_LANQIU:
                    case UnitAttrTypeSource.UNIT_ATTR_TYPE_SOURCE_XIAOYAO:
                    case UnitAttrTypeSource.UNIT_ATTR_TYPE_SOURCE_CHANGE:
                        arg.CurvePosID = 1;
                        break;
                    default:
                        arg.CurvePosID = 0;
                        break;
                }

                // With Count 15, AttrAddition shows "+15%", AttrReduce shows "15%" (any sign comes
                // from Count itself), and other types show "15".
                switch (arg.eJumpWordType)
                {
                    case JumpWordType.AttrAddition:
                        arg.JumpWord = string.Format("+{0}%", info.Count);
                        break;
                    case JumpWordType.AttrReduce:
                        arg.JumpWord = string.Format("{0}%", info.Count);
                        break;
                    default:
                        arg.JumpWord = info.Count.ToString();
                        break;
                }

                MEventMgr.singleton.FireEvent(MEventType.MEvent_JumpWord, entity, arg);
            }
        }

        /// <summary>
        /// 被打退的同步
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessBeatBackFlows(PtcG2C_SyncStepNotify roPtc)
        {
            var ltFlows = roPtc.Data.BeatBackFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var beatBack = TALNEVEX.BeatBackStepSyncInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(beatBack.Target, true);
                if (entity == null)
                {
                    continue;
                }

                // Direction, start position, curve, distance and the death flag are converted and
                // forwarded in MEvent_BeatBack. PtrToVector3 produces the UnityEngine vectors.
                Vector3 direction = Ptr2TALNEVEX.PtrToVector3(beatBack.Direction);
                MBeatBackEventArgs arg = MEventPool<MBeatBackEventArgs>.GetEvent();
                arg.startPos = Ptr2TALNEVEX.PtrToVector3(beatBack.StartPosition);
                arg.curve = beatBack.Curve;
                arg.direction = direction;
                arg.endPos = Ptr2TALNEVEX.PtrToVector3(beatBack.StartPosition);
                arg.isDead = beatBack.IsDead;
                arg.distance = beatBack.Distance;

                MEventMgr.singleton.FireEvent(MEventType.MEvent_BeatBack, entity, arg);
            }
        }

        /// <summary>
        /// 同步客户端技能核心部分
        /// </summary>
        /// <param name="roPtc"></param>
        public static void ProcessSkillCoreFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Every event targets the local player entity. Each payload carries one skill effect's
            // cooldown and group cooldown.
            var ltFlows = roPtc.Data.SkillCoreFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.SkillCoreInfo.Parser.ParseFrom(ltFlows[i]);
                MSkillCoreArgs arg = MEventPool<MSkillCoreArgs>.GetEvent();
                arg.cd = info.CoolDown;
                arg.effectId = info.SkillEffectId;
                arg.groupCD = info.GroupCoolDown;

                MEventMgr.singleton.FireEvent(MEventType.MEvent_Skill_Core_Sync, MEntityMgr.singleton.PlayerEntity, arg);
            }
        }

        public static void ProcessQteSkillListFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Returns before parsing when the local player, its skill component or its QTE manager
            // is missing, so QTE payloads in that packet are dropped.
            MQteSkillMgr skillMgr = MEntityMgr.singleton.PlayerEntity?.Skill?.QteSkillMgr;
            if (skillMgr == null)
                return;

            var ltFlows = roPtc.Data.QteSkillListFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.QteSkillSyncInfo.Parser.ParseFrom(ltFlows[i]);
                // Each payload updates one QTE skill with its level, expiry time and cooldown
                // time.
                skillMgr.OnChangeSkill(info.SkillId, info.SkillLv, info.OutdateTime, info.CooldownTime);
            }
        }

        public static void ProcessAutoFishFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Forwards each payload's auto-fishing end time to its entity as MEvent_AutoFishing.
            var ltFlows = roPtc.Data.AutoFishFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.AutoFishSyncInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(info.EntityUuid, true);
                if (entity == null)
                {
                    continue;
                }

                MAutoFishEventArgs arg = MEventPool<MAutoFishEventArgs>.GetEvent();
                arg.autoFishEndTime = info.EndTime;

                MEventMgr.singleton.FireEvent(MEventType.MEvent_AutoFishing, entity, arg);
            }
        }

        public static void ProcessCollectionStateFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Forwards each payload's collection state, cast to CollectionStateType, and its start
            // time to the named entity.
            var ltFlows = roPtc.Data.CollectionStateFlow;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.CollectionSyncInfo.Parser.ParseFrom(ltFlows[i]);
                MEntity entity = MEntityMgr.singleton.GetEntity(info.Uuid, true);
                if (entity == null)
                {
                    continue;
                }

                MCollectionStateChangeEventArgs arg = MEventPool<MCollectionStateChangeEventArgs>.GetEvent();
                arg.state = (CollectionStateType)info.State;
                arg.startTime = info.StartTime;

                MEventMgr.singleton.FireEvent(MEventType.MEvent_CollectionStateChange, entity, arg);
            }
        }

        public static void ProcessSceneTriggerObjectFlow(PtcG2C_SyncStepNotify roPtc)
        {
            var ltFlows = roPtc.Data.SceneTriggerObjectFlow;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.SceneTriggerObjectSyncInfo.Parser.ParseFrom(ltFlows[i]);
                // Looked up with GetObject rather than GetEntity. The nested Info message is
                // passed to the scene trigger's SyncData.
                MObject mObject = MEntityMgr.singleton.GetObject(info.Uuid);
                if (mObject == null)
                {
                    continue;
                }

                mObject.ToSceneTriggerObject.SyncData(info.Info);
            }
        }

        public static void ProcessPlayFxFlows(PtcG2C_SyncStepNotify roPtc)
        {
            // Each effect is placed at the payload position, turned Face degrees around the
            // vertical axis only. The pooled OriginData is returned right after CreateFx, so
            // CreateFx must not keep it.
            var ltFlows = roPtc.Data.PlayFxFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
            {
                var info = TALNEVEX.PlayFxInfo.Parser.ParseFrom(ltFlows[i]);
                MFxMgr.OriginData data = MFxMgr.singleton.GetDataFromPool();
                data.position = Ptr2TALNEVEX.PtrToVector3(info.Position);
                data.rotation = Quaternion.Euler(0.0f, info.Face, 0.0f);
                MFxMgr.singleton.CreateFx(info.FxId, data);
                MFxMgr.singleton.ReturnDataToPool(data);
            }
        }

        /// <summary>
        /// 同步技能过程，这里都是连续移动性的数据，离散的会同步到具体的对象上
        /// </summary>
        /// <param name="roPtc"></param>
        public static void Process(PtcG2C_SyncStepNotify roPtc)
        {
            // The whole packet is ignored while the local player entity is not valid. A dead
            // player still passes.
            if (!MEntity.ValideEntityIncludeDead(MEntityMgr.singleton.PlayerEntity))
                return;

            // Order matters. Positions are set before states and movement, buffs are added before
            // updates and removals, and bullets appear before boom and destroy, so a bullet
            // created and exploded in one packet is found by the boom handler.
            ProcessPositionSyncFlowss(roPtc);
            ProcessStateFlows(roPtc);
            ProcessEnterHatredFlows(roPtc);
            ProcessSkillStartFlows(roPtc);
            ProcessSkillTargetFlows(roPtc);
            ProcessSkillResultFlows(roPtc);
            ProcessBulletAppearFlows(roPtc);
            ProcessBulletBoomFlows(roPtc);
            ProcessBulletDestroyFlows(roPtc);
            ProcessSkillEndFlows(roPtc);
            ProcessBuffAddFlows(roPtc);
            ProcessBuffUpdateFlows(roPtc);
            ProcessBuffRemoveFlows(roPtc);
            // Runs after the add, update and remove lists, so TryGetBuff can see buffs added
            // earlier in this packet.
            ProcessBuffEffectTriggerFlows(roPtc);
            ProcessJumpWordFlows(roPtc);
            ProcessBeatBackFlows(roPtc);
            ProcessSkillCoreFlows(roPtc);
            ProcessQteSkillListFlows(roPtc);
            ProcessAutoFishFlows(roPtc);
            ProcessCollectionStateFlows(roPtc);
            ProcessSceneTriggerObjectFlow(roPtc);
            ProcessPlayFxFlows(roPtc);
            ProcessTakePhotoStatusFlows(roPtc);
        }

		private static void ProcessBuffEffectTriggerFlows(PtcG2C_SyncStepNotify roPtc)
		{
            // Walks from object to MBuffComponent, then to the buff, then to the effect group. A
            // missing object, component or buff skips quietly, and only a missing effect group is
            // logged before skipping.
            var ltFlows = roPtc.Data.BuffEffectTriggerFlows;
            if (ltFlows == null)
                return;

            for (int i = 0, imax = ltFlows.Count; i < imax; i++)
			{
				var info = TALNEVEX.BuffEffectTriggerSyncInfo.Parser.ParseFrom(ltFlows[i]);

				var mObj = MEntityMgr.singleton.GetObject(info.EntityUuid);
				if (null == mObj)
				{
					continue;
				}

				MBuffComponent comp = mObj.GetMComponent<MBuffComponent>();
				if (null == comp)
				{
					continue;
				}
				MBuff buff = comp.TryGetBuff(info.BuffUuid);
				if (null == buff)
				{
					continue;
				}
				MBuffEffect tbuff = buff.TryGetBuffEffect( info.InEffectGroupId );
				if (null == tbuff)
				{
					MDebug.singleton.AddLog(string.Format("[buff系统] [entity_uuid={0}] [buffUuid={1}] [InEffectGroupId={2}]", 
						info.EntityUuid, info.BuffUuid, info.InEffectGroupId));
					continue;
				}

				tbuff.OnSyncTrigger();
			}
		}

        /// <summary>
        /// 包括技能释放者的信息(角色 速度 位置 目标 当前状态)
        /// </summary>
        /// <param name="en"></param>
        /// <param name="data"></param>
        /// <param name="attrDic"></param>
        public static void SyncStep(MEntity en, TALNEVEX.StepSyncInfo data, IDictionary<TALNEVEX.AttrType, int> attrDic, bool isAppear = false)
        {
            // Applies one StepSyncInfo to an entity. The battle flag, fight group, attributes and
            // server position are always applied, and state events only when StateChanged is set.
            // After that come the battle vehicle, selfie angle, movement, skill core data, idle
            // facing and the local-sync flag. A null attrDic skips the attribute sync, and
            // isAppear only changes how a dead state is reported.
            en.InBattle = Ptr2TALNEVEX.IsInBattle(data);
            Vector3 position = Ptr2TALNEVEX.EasyPtrToVector3(data.Position);
            en.AttrComp.FightGroup = Ptr2TALNEVEX.GetFightGroup(data);

            StateDefine state = (StateDefine)Ptr2TALNEVEX.GetState(data);

            float moveTime = data.MoveTime;

            if (attrDic != null)
            {
                en.AttrComp.OnStateSync(attrDic);
            }
            // ServerPos is stored for every entity, the local player included, while the general
            // move events below go only to other entities.
            en.ServerPos = position;

            // When StateChanged is false, only the parts below the state switch apply.
            if (data.StateChanged)
            {
                // servenBorn stays true unless the entity is in kStateSkill, the server sends
                // another state for which StatePermitted(state, kStateSinging) holds, and the
                // current skill exists and is not common. In that case no state event fires for
                // this step.
                bool servenBorn = true;
                if ( en.Machine.State == StateDefine.kStateSkill)
                {
                    if (state != StateDefine.kStateSkill)//服务器下发非StateSkill状态
                    {
                        if (CommonStateTypeTool.StatePermitted(state, StateDefine.kStateSinging) )
                        {
                            MSkill skill = en.Skill.CurrentSkill;
                            if (skill != null)
                            {
                                if (!skill.IsCommon())
                                    servenBorn = false;
                            }
                        }
                    }
                }
                
                if (servenBorn)
                {

                    // Each listed state fires its own event with pooled args. kStateSkill and
                    // unlisted states fire nothing.
                    switch (state)
                    {
                        case StateDefine.kStateDance:
                            {
                                // DanceInfo, and likewise FishInfo, SingingInfo and the other
                                // per-state sub-messages, are read without null checks except
                                // ClimbInfo. The server must send the one matching the state.
                                var danceInfo = data.DanceInfo;
                                MDanceEventArgs arg = MEventPool<MDanceEventArgs>.GetEvent();
                                arg.danceID = danceInfo.DanceId;
                                arg.timeElapsed = danceInfo.TimeElapsed;
                                arg.timeScale = danceInfo.TimeScale;
                                arg.isWildDance = danceInfo.IsWildDance;
                                MEventMgr.singleton.FireEvent(MEventType.MEvent_Dance, en, arg);
                            }
                            break;
                        case StateDefine.kStateFishing:
                            {
                                MFishingEventArgs arg = MEventPool<MFishingEventArgs>.GetEvent();
                                arg.carrayItemId = data.FishInfo.CarrayItemId;
                                arg.seatItemId = data.FishInfo.SeatItemId;
                                arg.face = Ptr2TALNEVEX.GetFaceAngle(data);
                                arg.autoFishEndTime = data.FishInfo.AutoOneEndTime;
                                MEventMgr.singleton.FireEvent(MEventType.MEvent_Fishing, en, arg);
                            }
                            break;
                        case StateDefine.kStateSinging:
                            var singingInfo = data.SingingInfo;
                            MSyncSingingEventArgs ssea = MEventPool<MSyncSingingEventArgs>.GetEvent();
                            ssea.targetUID = singingInfo.Target;
                            // Elapsed singing time in seconds, from server UTC milliseconds. With
                            // UtcMillis 12,500 and StartTime 10,000, passTime is 2.5.
                            ssea.passTime = (MServerTimeMgr.singleton.UtcMillis - (long)singingInfo.StartTime) / 1000f;
                            ssea.interval = singingInfo.Interval;
                            ssea.skillEffectID = singingInfo.SkilleffectId;
                            ssea.castPoint = Ptr2TALNEVEX.PtrToVector3(singingInfo.CastPoint);
                            ssea.usingTimes = singingInfo.UsingTimes;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_SyncSinging, en, ssea);
                            // Records the attacker and target pair. The target is looked up now
                            // and may be null.
                            MGamelibNetEventListener.RecordPlayerAttackInfo(en, MEntityMgr.singleton.GetEntity(singingInfo.Target, true));
                            break;
                        case StateDefine.kStateSkill:
                            break;
                        case StateDefine.kStateDead:
                            var deadInfo = data.DeadInfo;
                            MDeadEventArgs deadArg = MEventPool<MDeadEventArgs>.GetEvent();
                            deadArg.killerUID = deadInfo.Firer;
                            // Steps passed with isAppear true report the entity as already dead;
                            // the state flows path always reports a normal death.
                            deadArg.deadType = isAppear ? DeadType.AlreadyDead : DeadType.Normal;
                            deadArg.duration = deadInfo.RemindTime;
                            deadArg.hatorId = deadInfo.Hater;
                            deadArg.needPlayDeadAnim = deadInfo.NeedPlayDeadAnim;

                            MEventMgr.singleton.FireEvent(MEventType.MEvent_SyncDead, en, deadArg);
                            break;
                        case StateDefine.kStateDefault:
                            var defaInfo = data.DefaultInfo;

                            // Leaving a non-default state is skipped while the current machine
                            // state is a preperformance. Otherwise Force calls Machine.Stop and no
                            // Force calls Machine.Finish.
                            if (en.CurrentState != StateDefine.kStateDefault)
                            {
                                if (!en.Machine.Current.IsPreperformance)
                                {
                                    if (defaInfo.Force)
                                        en.Machine.Stop();
                                    else
                                        en.Machine.Finish();
                                }
                            }
                            break;
                        case StateDefine.kStateClimbing:
                            {
                                // Climbing starts only when ClimbInfo exists and the wall trigger
                                // is found. The trigger must also have SceneWallData and an
                                // MSceneTriggerHUD whose row type is Climb. The local player gets
                                // MEvent_StartClimb only when not already climbing, and other
                                // entities get it on every such step.
                                if (data.ClimbInfo != null)
                                {
                                    var wallTrigger = MSceneWallTriggerMgr.singleton.GetDynamicWallTrigger(data.ClimbInfo.WallId);
                                    if ( wallTrigger && wallTrigger.SceneWallData != null && wallTrigger.trigger is MSceneTriggerHUD )
                                    {
                                        MSceneTriggerHUD hudTrigger = wallTrigger.trigger as MSceneTriggerHUD;
                                        if (hudTrigger.TableRow.ObjType == (int)SceneObjTableType.Climb)
                                        {
                                            //攀爬
                                            if (en.IsPlayer)
                                            {
                                                if (!en.IsClimb)
                                                {
                                                    MStartClimbEventArgs arg = MEventPool<MStartClimbEventArgs>.GetEvent();
                                                    arg.wallTrigger = wallTrigger;
                                                    arg.startPos = position;

                                                    MEventMgr.singleton.FireEvent(MEventType.MEvent_StartClimb, en, arg);
                                                }
                                            }
                                            else
                                            {
                                                MStartClimbEventArgs arg = MEventPool<MStartClimbEventArgs>.GetEvent();
                                                arg.wallTrigger = wallTrigger;
                                                arg.startPos = position;

                                                MEventMgr.singleton.FireEvent(MEventType.MEvent_StartClimb, en, arg);
                                            }
                                        }

                                    }
                                }
                                break;
                            }
                        case StateDefine.kStateFearRun:
                            {
                                MEventMgr.singleton.FireEvent(MEventType.MEvent_FearRun, en, null);
                                break;
                            }
                        case StateDefine.kStateBehit:
                            var behitInfo = data.BehitInfo;
                            MBeHitArgs behitArg = MEventPool<MBeHitArgs>.GetEvent();
                            behitArg.Anim = behitInfo.Anim;
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_BeHit, en, behitArg);
                            
                            break;
                        case StateDefine.kStateStun:
                            MEventMgr.singleton.FireEvent(MEventType.MEvent_Stun, en, null);
                            break;
                        case StateDefine.kStateCollect:
						{
							// Requires the collected entity to pass ValideEntity, the stricter
							// check without dead entities. Only then is the collector turned to
							// the server face and MEvent_Collect fired.
							var Entity = MEntityMgr.singleton.GetEntity(data.CollectInfo.CollectionUid, true);
							if (MEntity.ValideEntity(Entity))
							{
                                en.VehicleOrModel.Forward = MCommonFunctions.FloatToAngle(Ptr2TALNEVEX.GetFaceAngle(data));
                                MCollectEventArgs arg = MEventPool<MCollectEventArgs>.GetEvent();
                                arg.collectionId = data.CollectInfo.CollectionId;
                                arg.carrayItemId = data.CollectInfo.CarrayItemId;
                                arg.collectionItemUid = data.CollectInfo.CollectionUid;
                                arg.interval = data.CollectInfo.Interval;
								MEventMgr.singleton.FireEvent(MEventType.MEvent_Collect, en, arg);
							}
						}
                            break;
                       case StateDefine.kStateSpecial:
                            {
                                // All special-state fields are copied from the payload, and force
                                // is always set to true on this path.
                                TALNEVEX.SpecialStepSyncInfo specialInfo = data.SpecialInfo;
                                MSpecialEventArgs arg = MEventPool<MSpecialEventArgs>.GetEvent();
                                arg.speicalType =(ROGameLibs.EntitySpecialType) specialInfo.SpecialType;
                                arg.wallUuid = specialInfo.WallUid;
                                arg.index = specialInfo.Index;
                                arg.carryItemId = specialInfo.CarrayItemId;
                                arg.canActiveInterrupt = specialInfo.CanActiveInterrupt;
                                arg.force = true;
                                arg.moveTime = specialInfo.MoveTime;
                                arg.yAxisSpeed = specialInfo.YAxisSpeed;
                                arg.freeStyleAnimIndex = (short)specialInfo.FreeStyleAnimIndex;

                                MEventMgr.singleton.FireEvent(MEventType.MEvent_OnSpecial_Change, en, arg);
                            }
							break;
                        case StateDefine.kStateDoubleActionClip:
                            {
                                TALNEVEX.DoubleActionClipStepSyncInfo doubleActionInfo = data.DoubleActionClipInfo;
                                MDoubleActionClipArgs arg = MEventPool<MDoubleActionClipArgs>.GetEvent();
                                arg.index = doubleActionInfo.Index;
                                arg.drivinguuid = doubleActionInfo.DrivingUuid;
                                arg.passiveuuid = doubleActionInfo.PassiveUuid;
                                MEventMgr.singleton.FireEvent(MEventType.MEvent_doubleActionClip, en, arg);
                            }
                            break;
                       case StateDefine.kStateBorn:
                        {
                            // Forwards only the born time with Mevent_Born.
                            TALNEVEX.BornSyncInfo behitInfo1 = data.BornInfo;
                            MBornEventArgs bornArg = MEventPool<MBornEventArgs>.GetEvent();
                            bornArg.bornTime = behitInfo1.BornTime;
                            MEventMgr.singleton.FireEvent(MEventType.Mevent_Born, en, bornArg);
                        }
                            break;
                        default:
                            break;
                    }
                }
            }
            

            // A vehicle ID above zero means riding. The event fires when the ID or the riding flag
            // differs from the entity's; for example, payload ID 0 against a stored ID 7 fires
            // with isRide false. A weather-act special state is stopped first.
            bool ride = data.BattleVehicleId > 0;
            if (en.BattleVehicleID != data.BattleVehicleId ||
                en.IsRideBattleVehicle != ride)
            {
                if (en.SpecialComp != null && en.SpecialComp.SpecialType == EntitySpecialType.kEntitySpecialType_WeatherAct)
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_StopSpecial, en, null);
                }
                MRideBattleVehicleEventArgs argRide = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
                argRide.vehicleID = data.BattleVehicleId;
                argRide.isRide = argRide.vehicleID > 0;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_BattleVehicleChange, en, argRide);                
            }
            // Skipped for the local player. A positive self angle sets InSelfy and sends 1 minus
            // the angle over the span MAX_ROT_Y − MIN_ROT_Y. Half the span gives 0.5, and the full
            // span gives 0. A zero or negative angle only clears InSelfy.
            if (!ReferenceEquals(en, MEntityMgr.singleton.PlayerEntity))
            {
                en.InSelfy = Ptr2TALNEVEX.GetSelfAngle(data) > 0;
                if (en.InSelfy)
                {
                    MSelfyAngleChangeEventArgs selfyArg = MEventPool<MSelfyAngleChangeEventArgs>.GetEvent();
                    selfyArg.angle = 1f - Ptr2TALNEVEX.GetSelfAngle(data) / (CameraSelfPhotoData.MAX_ROT_Y - CameraSelfPhotoData.MIN_ROT_Y);
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_InSelfyAngle_Change, en, selfyArg);
                }
            }

            // A raw state value of 5 sends the position as MEvent_FearRunMove to any entity, the
            // local player included, and skips the general move branch.
            if (Ptr2TALNEVEX.GetState(data) == 5)
            {
                MOneVector3EventArgs postionArg = MEventPool<MOneVector3EventArgs>.GetEvent();
                postionArg.position = position;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_FearRunMove, en, postionArg);
            }
            else if (!en.IsPlayer && !Ptr2TALNEVEX.IsIgnorePosSync(data))
            {
                // Entities with EntityID 201 to 210 are moved even when ClientNeedMove is false if
                // this step moves them more than 0.01 units (squared 0.0001). Their delay comes
                // from packet arrival times instead of MoveTime.
                bool isLifeFormStrafeSync = en.AttrComp != null &&
                                            en.AttrComp.EntityID >= 201 && en.AttrComp.EntityID <= 210 &&
                                            (position - en.Position).sqrMagnitude > 0.00010f;
                float lifeFormInterpolationTime = moveTime;

                if (isLifeFormStrafeSync)
                {
                    // realtimeSinceStartup is not scaled by Time.timeScale, so gaps are measured
                    // in real seconds.
                    float now = Time.realtimeSinceStartup;
                    // The first moving step for a UID assumes 0.30 s. Later gaps are clamped to
                    // between 0.08 and 0.5 s.
                    float sampleInterval = 0.30f;
                    float lastReceiveTime;
                    if (_lifeFormLastPositionPacketTime.TryGetValue(en.UID, out lastReceiveTime))
                    {
                        sampleInterval = Mathf.Clamp(now - lastReceiveTime, 0.080f, 0.500f);
                    }

                    float smoothedInterval;
                    if (_lifeFormSmoothedPacketInterval.TryGetValue(en.UID, out smoothedInterval))
                    {
                        // Moves a quarter of the way toward the new sample. A smoothed 0.30 with a
                        // 0.10 gap becomes 0.25, and a following 1-second gap, clamped to 0.5,
                        // gives 0.3125.
                        smoothedInterval = Mathf.Lerp(smoothedInterval, sampleInterval, 0.25f);
                    }
                    else
                    {
                        smoothedInterval = sampleInterval;
                    }

                    // Both maps change only on this path, so a stationary step does not reset the
                    // clock. The next gap includes the pause, capped at 0.5.
                    _lifeFormSmoothedPacketInterval[en.UID] = smoothedInterval;
                    _lifeFormLastPositionPacketTime[en.UID] = now;
                    lifeFormInterpolationTime = smoothedInterval;
                }

                // A climbing entity gets MEvent_ClimbMove with the raw position and no delay, even
                // though its timing was already updated above.
                if (en.IsClimb)
                {
                    MOneVector3EventArgs postionArg = MEventPool<MOneVector3EventArgs>.GetEvent();
                    postionArg.position = position;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_ClimbMove, en, postionArg);
                }
                else if (Ptr2TALNEVEX.ClientNeedMove(data) || isLifeFormStrafeSync)
                {
                    var face = MCommonFunctions.FloatToAngle(Ptr2TALNEVEX.GetFaceAngle(data));

                    MMoveEventArgs moveArg = MEventPool<MMoveEventArgs>.GetEvent();
                    // keepMoving and moved come from the step flags, and moved is forced true for
                    // the 201 to 210 case.
                    moveArg.keepMoving = Ptr2TALNEVEX.IsMoving(data);
                    moveArg.targetPos = position;
                    moveArg.delay = isLifeFormStrafeSync ? lifeFormInterpolationTime : moveTime;
                    moveArg.moved = Ptr2TALNEVEX.IsMoved(data) || isLifeFormStrafeSync;
                    moveArg.face = face;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_Move, en, moveArg);
                }
            }

            // Runs for every entity and every step, whatever the state outcome, with
            // data.SkillCoreInfo as received.
            en.Skill.SyncData(data.SkillCoreInfo);

            // Any idle entity outside battle, the local player included, is snapped to the server
            // face.
            if (en.CurrentState == StateDefine.kStateDefault && !en.InBattle)
            {
                en.Rotation = MCommonFunctions.FloatToQuaternion(Ptr2TALNEVEX.GetFaceAngle(data));
            }

            // LocalSync takes this step's ignore flag. The same flag also kept other entities out
            // of the move branch above.
            en.MoveComp.LocalSync = Ptr2TALNEVEX.IsIgnorePosSync(data);
        }
    }
}
