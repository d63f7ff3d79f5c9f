/*
 * Tracks and applies the local player's current target. Each frame, Update compares the player's
 * Target with the one last applied. A difference is pushed through ResetTarget, which updates the
 * Lua target panel, the cached distance and direction, and the AI target. The frame check then
 * drops a target once it becomes unselectable, unseen, too far, behind a moving player, invalid,
 * or outside auto-battle bounds. Aim-button, skill-button, uid and auto-battle skill events pick
 * targets through MSkillTargetDefine and also funnel through ResetTarget. A timer briefly holds
 * the panel on a friendly player selected during auto battle.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MSkillTargetMgr : MSingleton<MSkillTargetMgr>
    {
        /// <summary>
        /// The target this manager last applied; a mismatch with the player's Target is how
        /// UpdateToCheckTarget detects a change made elsewhere.
        /// </summary>
        MEntity _lastTarget = null;
        /// <summary>
        /// Last applied target that was attackable, or null; THREAT_HIGHEST skills reuse it.
        /// </summary>
        MEntity _lastEnemyTarget = null;
        /// <summary>
        /// Distance when last checked, used to detect the target crossing the cancel range outward;
        /// float.MaxValue after clearing.
        /// </summary>
        float _lastTargetDistance = 0f;

        Vector3 _lastTargetDir = Vector3.zero;

        StringBuilder _targetNameSB = new StringBuilder();

        // cached data
        readonly int _maxSelectCount;
        /// <summary>
        /// Non-enemy targets get this cancel range; enemies use _oneScreenRange. Both are read from
        /// global config once, with 15 and 12 as defaults.
        /// </summary>
        readonly float _maxCancelNotEnemyTargetRange;
        readonly float _oneScreenRange;

        /// <summary>
        /// While set, ResetTarget keeps the panel on the entity with UID _showPlayerTarget until
        /// the timer fires; 0 means none is held.
        /// </summary>
        bool _isShowPlayerAvatar = false;
        ulong _showPlayerTarget = 0;
        uint _showPlayerAvatarTimer = 0;
        /// <summary>
        /// The callback is stored once, so every SetTimer call passes the same delegate instance.
        /// </summary>
        MTimerMgr.TimerEventHandler _resetShowPlayerAvatar = null;
        MEventHandler _onAutoBattleCastSkill;

        public MSkillTargetMgr()
        {
            // cached data
            _maxSelectCount = MGlobalConfig.singleton.GetInt("MaxChooseTab", 4);
            _maxCancelNotEnemyTargetRange = MGlobalConfig.singleton.GetFloat("MaxCancelNotEnemyTargetRange", 15);
            _oneScreenRange = MGlobalConfig.singleton.GetFloat("OneScreenRange", 12);

            // The handler is created once, so Uninit removes the same instance Init registered.
            _onAutoBattleCastSkill = new MEventHandler(onAutoBattleCastSkill);
            _resetShowPlayerAvatar = showPlayerAvatarCallBack;
        }

        /// <summary>
        /// Init and Uninit must be paired; otherwise the auto-battle cast event stays registered to
        /// this instance.
        /// </summary>
        public override bool Init()
        {
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_AutoBattle_CastSkill, _onAutoBattleCastSkill);
            return base.Init();
        }

        public override void Uninit()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_AutoBattle_CastSkill, _onAutoBattleCastSkill);
            base.Uninit();
        }

        /// <summary>
        /// In auto battle the AI drives targeting, so the frame check is skipped. Otherwise, once
        /// the tracked target is invalid, any queued common attack is cleared.
        /// </summary>
        public void Update()
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player.AIComp.IsAutoBattle)
            {
                return;
            }

            UpdateToCheckTarget();
            if (!MEntity.ValideEntity(_lastTarget))
            {
                StopAutoAttacking();
            }
        }

        public void UpdateToCheckTarget()
        {
            var player = MEntityMgr.singleton.PlayerEntity;

            // The change is passed with isSelectTarget true, the only path that can start the
            // friendly avatar hold.
            if (_lastTarget != player.Target)
            {
                MEntity target = player.Target;
                string msg;
                if (target != null)
                {
                    if (target.AttrMonster != null)
                    {
                        EntityTable.RowData data = EntityTable.singleton.GetById(target.AttrMonster.EntityID);
                        if (data != null)
                        {
                            msg = "UpdateToCheckTarget target:" + data.Name;
                        }
                        else
                        {
                            msg = "UpdateToCheckTarget target:" + target.AttrMonster.EntityID.ToString();
                        }
                    }
                    else
                    {
                        msg = "UpdateToCheckTarget target type:" + target.entityType.ToString();
                    }
                }
                else
                {
                    msg = "UpdateToCheckTarget target: null";
                }
                player.AIComp.PushLog(msg);
                ResetTarget(target, true);
            }

            if (_lastTarget != null)
            {
                bool reset = false;
                // Unselectable or unseen targets are flagged here, but curDis is still computed,
                // and the branches below still run.
                if (_lastTarget.GetAttr(TALNEVEX.AttrType.AttrSpecialUnableSelect) > 0)
                {
                    reset = true;
                }

                if (!MEntityMgr.IsACanSeeB(player, _lastTarget))
                {
                    reset = true;
                }

                _lastTargetDir = _lastTarget.Position - player.Position;
                float curDis = _lastTargetDir.magnitude;
                _lastTargetDir.Normalize();

                // Example: an enemy last seen at 11 and now at 13 crosses the default 12 and is
                // dropped; one last seen at 14 is not dropped by distance alone.
                float cancelRange = _oneScreenRange;
                if (!MEntityMgr.IsEnemy(_lastTarget.AttrComp.FightGroup, player.AttrComp.FightGroup))
                {
                    cancelRange = _maxCancelNotEnemyTargetRange;
                }

                // Only one branch of this chain applies. When the target was already beyond range
                // and the player is moving, the validity, darkness and auto-battle checks are
                // skipped this frame.
                if (_lastTargetDistance < cancelRange && curDis > cancelRange)
                {
                    reset = true;
                }
                else if (player.IsMoving && _lastTargetDistance > cancelRange)
                {
                    // Vector3.Angle returns degrees from 0 to 180, so above 150 means the target
                    // lies roughly behind the direction the player is facing.
                    float dot = Vector3.Angle(_lastTargetDir, player.VehicleOrModel.Forward);
                    if (dot > 150f)
                    {
                        reset = true;
                    }
                }
                else if (!MEntity.ValideEntityIncludeDead(_lastTarget))
                {
                    reset = true;
                }
                else if (curDis > player.Buff.GetBuffEffectDarknessRadius())
                {
                    reset = true;
                }
                else if(CheckAutoBattleTarget(_lastTarget))
                {
                    reset = true;
                }

                // The distance is stored only when the target is kept, so the next frame compares
                // against this frame's value.
                if (reset)
                {
                    ResetTarget(null);
                }
                else
                {
                    _lastTargetDistance = curDis;
                }
            }
        }

        /// <summary>
        /// Returns the entity held by the avatar timer, or null when no hold is active.
        /// </summary>
        public MEntity GetAICacheShowPlayerTarget()
        {
            if(_showPlayerTarget == 0)
            {
                return null;
            }
            return MEntityMgr.singleton.GetEntity(_showPlayerTarget, true);
        }

        /// <summary>
        /// Falls back to SkillEditorPlayer rather than null when the target is invalid, an NPC, a
        /// dummy, or hidden.
        /// </summary>
        public MEntity GetLastTarget()
        {
            if (!MEntity.ValideEntityIncludeDead(_lastTarget) || _lastTarget.IsNpc || _lastTarget.IsDummy)
            {
                return MEntityMgr.singleton.SkillEditorPlayer;
            }

            // A hidden target still counts when it is in the visible list of SkillEditorPlayer
            // (editor mode) or of the player (otherwise).
            bool hiding = _lastTarget.GetAttr(TALNEVEX.AttrType.AttrSpecialHiding) > 0 && !_lastTarget.IsVisible;
            if (hiding)
            {
                if (MGameContext.singleton.IsGameEditorMode)
                {
                    if (MEntityMgr.singleton.SkillEditorPlayer.Buff.IsExistInVisibleList(_lastTarget.UID)) hiding = false;
                }
                else if(MEntityMgr.singleton.PlayerEntity.Buff.IsExistInVisibleList(_lastTarget.UID)) hiding = false;
            }
            if (hiding)
            {
                return MEntityMgr.singleton.SkillEditorPlayer;
            }

            return _lastTarget;
        }
        
        /// <summary>
        /// Returns true when the target breaks auto-battle bounds and must be dropped; false also
        /// covers a missing AI or skill component.
        /// </summary>
        private bool CheckAutoBattleTarget(MEntity target)
        {
            if (target == null)
            {
                return false;
            }

            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player.AIComp == null || player.Skill == null)
            {
                return false;
            }

            MSharedData sharedData = player.AIComp.GetSharedData();
            float radius = sharedData.GetFloatByIndex(MSharedData.auto_battle_radius_float_index_, -1f);
            // A negative radius, including the -1 default for an unset value, means no bound
            // applies.
            if (MCommonFunctions.IsLess(radius, 0))
            {
                return false;
            }
            
            // Bounds apply only in auto battle while not following a team.
            if (player.AIComp.IsAutoBattle && (!MPlayerInfo.singleton.IsInTeam || !MPlayerInfo.singleton.IsAutoFollow))
            {
                float targetDis = Vector3.Distance(player.AIComp.AutoBattleCenter, target.Position);
                if (MCommonFunctions.IsGreater(radius, 0f) &&
                    MCommonFunctions.IsGreater(targetDis, radius))
                {
                    return true;
                }

                // In full auto with radius 0, the bound is the current auto skill's reach. A
                // missing skill core drops the target; a null AutoSkillInfo leaves both values 0,
                // so the target is kept.
                if (MPlayerInfo.singleton.AutoFightType == EAutoFightType.FullAuto &&
                    MCommonFunctions.IsEqual(radius, 0))
                {
                    float castRange = 0;
                    float targetAndPlayerDis = 0;
                    if (player.AIComp.AutoSkillInfo != null && player.Skill != null )
                    {
                        MSkillInfo autoSkillInfo = player.AIComp.AutoSkillInfo;
                        MSkillCore core = player.Skill.GetSkill((uint) autoSkillInfo.currentSkillEffectId);
                        if (core == null)
                        {
                            return true;
                        }

                        var targetToPlayer = target.Position - player.Position;
                        var targetCastPos = core.GetCastPoint(target, targetToPlayer);

                        targetAndPlayerDis = Vector3.Distance(player.Position, targetCastPos);
                        // Self-centered skills use half of UpRange; e.g. UpRange 8 gives 4, so a
                        // cast point 5 away drops the target.
                        castRange = core.IsSelfCenter() ? core.UpRange / 2 : core.UpRange;
                    }

                    if (MCommonFunctions.IsGreater(targetAndPlayerDis, castRange))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Targets uid only if it is among enemies within chooseTargetMaxDistance; with isCallBack,
        /// a miss sends the candidate list to Lua instead.
        /// </summary>
        public void EnemyAim(ulong uid,bool isCallBack = false)
        {
            MEntity resultEntity = null;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;

            List<MEntity> targetList = MListPool<MEntity>.Get();
            MSkillTargetDefine.FindAllTarget(targetList, true, MGlobalConfig.singleton.chooseTargetMaxDistance);

            if (targetList.Count > 0)
            {
                for(int j=0;j< targetList.Count; j++)
                {
                    if(targetList[j].UID == uid)
                    {
                        resultEntity = targetList[j];
                        break;
                    }
                }
            }

            if (resultEntity != null)
            {
                player.Target = resultEntity;
                if (_lastTarget != player.Target)
                {
                    ResetTarget(player.Target);
                }
            }
            else
            {
                if (isCallBack)
                {
                    // The list goes back to the pool right after this send.
                    MGame.singleton.LuaEngine.SendEventToLua<List<MEntity>>("SendAimTarget", targetList);
                }
            }

            MListPool<MEntity>.Release(targetList);
        }
        
        /// <summary>
        /// Cycles the aim button through the nearest few enemies, optionally filtered by a
        /// unit-type-level bitmask.
        /// </summary>
        public void FindEnemyByAimBtn(int monsterType = -1)
        {
            MEntity resultEntity = null;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null) return;
            
            List<MEntity> targetList = MListPool<MEntity>.Get();
            MSkillTargetDefine.FindAllTarget(targetList, true, MGlobalConfig.singleton.chooseTargetMaxDistance);
            List<MEntity> targets = MListPool<MEntity>.Get();
            for (int i = 0; i < targetList.Count; i++)
            {
                // Example: unit type level 2 gives 4, which matches a monsterType mask of 6; -1
                // accepts every level.
                int quality = 1 << targetList[i].GetUnitTypeLevel();
                if (monsterType == -1 || ((quality & monsterType) != 0))
                {
                    targets.Add(targetList[i]);
                }
            }

            if (targets.Count > 0)
            {
                bool find = false;
                // Cycling covers at most _maxSelectCount entries; a value of 0 or less means the
                // whole list.
                int maxCount = _maxSelectCount > 0 ? Math.Min(targets.Count, _maxSelectCount) : targets.Count;
                if (player.Target != null && MEntity.ValideEntity(player.Target))
                {
                    for (int j = 0; j < maxCount; j++)
                    {
                        if (targets[j] == player.Target)
                        {
                            // Advances past the current target, wrapping at the end: with maxCount
                            // 4 and the current target at index 3, targets[0] is chosen. A current
                            // target outside the window restarts at targets[0].
                            resultEntity = (j < maxCount - 1) ? targets[j + 1] : targets[0];
                            find = true;
                            break;
                        }
                    }
                }

                if (!find)
                {
                    resultEntity = targets[0];
                }
            }

            // With no candidates, resultEntity is null, so the player's target is cleared.
            if (resultEntity != player)
            {
                player.Target = resultEntity;
                if (_lastTarget != player.Target)
                {
                    ResetTarget(player.Target);
                }
            }

            MListPool<MEntity>.Release(targetList);
            MListPool<MEntity>.Release(targets);
        }

        /// <summary>
        /// Takes the top sorted candidate. For non-enemy searches this can be the player, which is
        /// returned without changing the target; a null result clears it.
        /// </summary>
        public MEntity FindEnemyBySkillBtn(bool findEnemy, Func<MEntity, bool> condition)
        {
            MEntity resultEntity = null;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            List<MEntity> targetList = MListPool<MEntity>.Get();
            MSkillTargetDefine.FindAllTarget(targetList, findEnemy, MGlobalConfig.singleton.chooseTargetMaxDistance, false, condition);
            
            if (targetList.Count > 0)
            {
                resultEntity = targetList[0];
            }

            if (resultEntity != player)
            {
                player.Target = resultEntity;
                if (_lastTarget != player.Target)
                {
                    ResetTarget(player.Target);
                }
            }

            MListPool<MEntity>.Release(targetList);
            return resultEntity;
        }

        /// <summary>
        /// Looks for the uid among friendly candidates first, then among enemies; if it is in
        /// neither, the target is cleared.
        /// </summary>
        public void FindTargetById(ulong uid)
        {
            MEntity resultEntity = null;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            List<MEntity> targetList = MListPool<MEntity>.Get();
            MSkillTargetDefine.FindAllTarget(targetList, false);
            foreach (MEntity entity in targetList)
            {
                if (entity.UID == uid)
                {
                    resultEntity = entity;
                    break;
                }
            }

            //find enemy
            if (resultEntity == null)
            {
                targetList.Clear();
                MSkillTargetDefine.FindAllTarget(targetList, true);
                foreach (MEntity entity in targetList)
                {
                    if (entity.UID == uid)
                    {
                        resultEntity = entity;
                        break;
                    }
                }
            }

            if (resultEntity != player)
            {
                player.Target = resultEntity;
                if (_lastTarget != player.Target)
                {
                    ResetTarget(player.Target);
                }
            }

            MListPool<MEntity>.Release(targetList);
        }

        /// <summary>
        /// Applies target as the player's current target and keeps the panel, cached distance,
        /// previous-target cleanup, AI target and _lastEnemyTarget in step. Public vehicles and the
        /// player itself take the clearing branch, but are still stored as _lastTarget.
        /// </summary>
        public void ResetTarget(MEntity target, bool isSelectTarget = false)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (target != null && !target.IsPubVehicle && target != player)
            {
                // Collections without head info clear the panel but still become the target.
                if (target.IsCollection && !((target as MCollection).CanShowHeadInfo()))
                {
                    MGame.singleton.LuaEngine.CallFunc<int>("ModuleMgr.PlayerInfoMgr.SetMainTarget", 
                        0);
                }
                else
                {
                    MAttrMonster monster = target.AttrComp as MAttrMonster;
                    bool isShow = true;
                    if (monster != null)
                    {
                        // Grass, jewelry and exp unit levels become the target without being shown
                        // on the panel.
                        var unitTypeLevel = (UnitTypeLevel)monster.GetMonsterUnitTypeLevel();
                        if (unitTypeLevel == UnitTypeLevel.kUnitTypeLevel_Grass
                            || unitTypeLevel == UnitTypeLevel.kUnitTypeLevel_Jewelry
                            || unitTypeLevel == UnitTypeLevel.kUnitTypeLevel_Exp)
                        {
                            isShow = false;
                        }
                    }

                    // A friendly player or mercenary selected in auto battle starts or restarts
                    // the hold timer. Any earlier timer is killed first, so only one hold runs.
                    if (isShow && MPlayerInfo.singleton.IsAutoBattle && targetCanShowPlayerAvatar(target) && isSelectTarget)
                    {
                        if (_isShowPlayerAvatar)
                        {
                            if (_showPlayerAvatarTimer != 0)
                            {
                                MTimerMgr.singleton.KillTimer(_showPlayerAvatarTimer);
                                _showPlayerAvatarTimer = 0;
                            }
                        }

                        _isShowPlayerAvatar = true;
                        _showPlayerTarget = target.UID;
                        _showPlayerAvatarTimer = MTimerMgr.singleton.SetTimer(MGlobalConfig.singleton.showPlayerAvatarTime, _resetShowPlayerAvatar);
                        MGame.singleton.LuaEngine.CallFunc<ulong, string, int, bool, bool, bool, bool, bool>(
                            "ModuleMgr.PlayerInfoMgr.SetMainTarget", 
                            target.UID,
                            target.Name,
                            target.AttrComp.Level,
                            target.IsRole || target.IsMirrorRole,
                            MEntityMgr.IsEnemy(target.AttrComp.FightGroup, player.AttrComp.FightGroup),
                            target.IsNpc,
                            target.IsCollection,
                            target.IsMercenary);
                    }

                    // During an active hold whose entity still exists, the panel keeps showing the
                    // held entity; otherwise it follows this target.
                    if (!(MPlayerInfo.singleton.IsAutoBattle && _isShowPlayerAvatar) ||
                        MEntityMgr.singleton.GetEntity(_showPlayerTarget, true) == null)
                    {
                        if (isShow) MGame.singleton.LuaEngine.CallFunc<ulong, string, int, bool, bool, bool, bool, bool>(
                            "ModuleMgr.PlayerInfoMgr.SetMainTarget", 
                            target.UID,
                            target.Name,
                            target.AttrComp.Level,
                            target.IsRole || target.IsMirrorRole,
                            MEntityMgr.IsEnemy(target.AttrComp.FightGroup, player.AttrComp.FightGroup),
                            target.IsNpc,
                            target.IsCollection,
                            target.IsMercenary);
                        else
                        {
                            MGame.singleton.LuaEngine.CallFunc<int>("ModuleMgr.PlayerInfoMgr.SetMainTarget", 
                                0);
                        }
                    }
                }

                // These values seed UpdateToCheckTarget's range-crossing test.
                float curdis = Vector3.Distance(player.Position, target.Position);
                _lastTargetDistance = curdis;
                _lastTargetDir = target.Position - player.Position;
                _lastTargetDir.Normalize();
                MEntityMgr.singleton.PlayerEntity.Target = target;
            }
            else
            {
                // The same hold rule applies when clearing.
                if (!(MPlayerInfo.singleton.IsAutoBattle && _isShowPlayerAvatar) ||
                    MEntityMgr.singleton.GetEntity(_showPlayerTarget, true) == null)
                {
                    MGame.singleton.LuaEngine.CallFunc<int>("ModuleMgr.PlayerInfoMgr.SetMainTarget", 
                        0);
                }
                MGame.singleton.LuaEngine.CallFunc("ModuleMgr.PlayerInfoMgr.HideOter");
                MEntityMgr.singleton.PlayerEntity.Target = null;

                // MaxValue keeps the cross-range branch from firing until a new target is set.
                _lastTargetDistance = float.MaxValue;
                _lastTargetDir = Vector3.zero;
            }

            // The auto attack is stopped against the previous target before it is replaced;
            // previous NPC or invalid targets are skipped.
            if (_lastTarget != null && !_lastTarget.IsNpc && MEntity.ValideEntity(_lastTarget))
            {
                StopAutoAttacking();
            }

            _lastTarget = target;
            if (_lastTarget == null)
            {
                player.AIComp.PushLog("set target: null");
            }
            else if (_lastTarget.AttrMonster != null)
            {
                EntityTable.RowData data = EntityTable.singleton.GetById(_lastTarget.AttrMonster.EntityID);
                if (data != null)
                {
                    player.AIComp.PushLog("set target: " + data.Name + ", type=" + _lastTarget.entityType.ToString());
                }
                else
                {
                    player.AIComp.PushLog("set target: " + _lastTarget.AttrMonster.EntityID.ToString() + ", type=" + _lastTarget.entityType.ToString());
                }
            }
            else
            {
                player.AIComp.PushLog("set target: " + _lastTarget?.ToString() + ", type=" + _lastTarget.entityType.ToString());
            }

            // In auto battle the AI component is told about every target change.
            if (player.AIComp != null && player.AIComp.IsAutoBattle)
            {
                player.AIComp.SetTarget(_lastTarget);
            }

            // Non-attackable targets leave _lastEnemyTarget as it was, so THREAT_HIGHEST can
            // return to the enemy afterwards.
            if (CanAttack(_lastTarget) || target == null)
            {
                _lastEnemyTarget = _lastTarget;
            }
        }

        /// <summary>
        /// Returns false and changes nothing for targets that are not attackable enemies or that
        /// break auto-battle bounds.
        /// </summary>
        public bool OnSelectTarget(MEntity target)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null || target == null || !CanAttack(target) || CheckAutoBattleTarget(target))
                return false;

            ResetTarget(target);
            return true;
        }

        /// <summary>
        /// Dead entities, NPCs and collections never count; otherwise the fight groups decide.
        /// </summary>
        private bool CanAttack(MEntity entity)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (entity == null || entity.IsDead || entity.IsNpc || entity.IsCollection)
            {
                return false;
            }

            return MEntityMgr.IsEnemy(entity.AttrComp.FightGroup, player.AttrComp.FightGroup);
        }

        /// <summary>
        /// Counts characters above code 128 as width 2. Names wider than 8 are cut to a width of 6
        /// and end with "...". Example: "abcdefghij" becomes "abcdef..."; four wide characters
        /// (width 8) stay unchanged. The shared builder is reused across calls.
        /// </summary>
        string formatTargetName(string name)
        {
            int count = 0;
            for (int i = 0; i < name.Length; ++i)
            {
                count += (name[i] > 128 ? 2 : 1);
                if (count > 8)
                {
                    break;
                }
            }

            if (count > 8)
            {
                count = 0;
                _targetNameSB.Length = 0;
                for (int i = 0; i < name.Length; ++i)
                {
                    count += (name[i] > 128 ? 2 : 1);
                    if (count > 6)
                    {
                        break;
                    }
                    _targetNameSB.Append(name[i]);
                }

                _targetNameSB.Append("...");
                return _targetNameSB.ToString();
            }

            return name;
        }

        /// <summary>
        /// Chooses a target by the skill's target type, applies it, and queues the skill at its
        /// cast point. Events are ignored while another command is waiting; any target type not
        /// handled below ends with no action.
        /// </summary>
        void onAutoBattleCastSkill(IEventArg args)
        {
            if (MWaitingDataMgr.singleton.IsWaiting)
                return;

            MSkillInfoEventArgs skillInfoArgs = args as MSkillInfoEventArgs;
            MEntity target = null;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            MSkillCore core = player.Skill.GetSkill((uint)skillInfoArgs.info.effectId);
            SkillEffectTable.RowData effectData = SkillEffectTable.singleton.GetById(skillInfoArgs.info.effectId);

            float range = -1;
            switch (core._skill_table.TargetType)
            {
                case SkillTargetType.THREAT_HIGHEST:
                    // Overwriting _lastTarget here makes the following ResetTarget treat the enemy
                    // target as the previous one when deciding whether to stop auto attacking.
                    _lastTarget = _lastEnemyTarget;
                    if (!MEntity.ValideEntity(_lastTarget))
                    {
                        // Stage type 7 searches without the auto-battle list filter; every other
                        // stage applies it.
                        if (MScene.singleton.SceneData.StageType == 7)//BG
                        {
                            target = MSkillTargetDefine.FindOneTarget(true,range);
                        }
                        else
                        {
                            target = MSkillTargetDefine.FindOneTarget(true,range,true);
                        }
                    }
                    else
                    {
                        target = _lastTarget;
                    }
                    break;
                case SkillTargetType.DISTANCE_NEAREST:
                    // This is a non-enemy search, so the player itself is among the candidates.
                    target = MSkillTargetDefine.FindOneTarget(false,range);
                    break;
                case SkillTargetType.Self:
                    target = player;
                    break;
                case SkillTargetType.TeamMate:
                    // The player is appended after this condition filter, so it remains a
                    // candidate even when not matched by IsInSameTeam; the same holds for the dead
                    // filter below.
                    target = MSkillTargetDefine.FindOneTarget(false,range,false, 
                        entity=>MPlayerInfo.singleton.IsInSameTeam(entity.UID));
                    break;

                case SkillTargetType.TeamMateDeadAll:
                    target = MSkillTargetDefine.FindOneTarget(false,range,false,entity=> entity.IsDead);
                    break;
            }
            // No skill is queued when nothing was found.
            if (target == null)
                return;

            player.Target = target;
            ResetTarget(target);
            Vector3 castPos = core.GetCastPoint(target, target.Position - player.Position);

            MWaitingDataMgr.singleton.SetWaitSkill(core, castPos, target);
        }

        void StopAutoAttacking()
        {
            MWaitingDataMgr.singleton.ClearWaitingCommonAttack();
        }

        /// <summary>
        /// When the hold timer fires, the hold ends and the player's current target is applied
        /// again, so the panel returns to it.
        /// </summary>
        void showPlayerAvatarCallBack(uint token, object[] args)
        {
            _isShowPlayerAvatar = false;
            _showPlayerTarget = 0;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player != null)
            {
                ResetTarget(player.Target);
            }
        }

        /// <summary>
        /// Only friendly roles or mirror roles, or mercenaries whose owner is friendly, qualify for
        /// the avatar hold; missing attribute components or a missing owner give false.
        /// </summary>
        bool targetCanShowPlayerAvatar(MEntity target)
        {
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player != null && player.AttrComp != null && target != null && target.AttrComp != null)
            {
                bool isEnemy = MEntityMgr.IsEnemy(player.AttrComp.FightGroup, target.AttrComp.FightGroup);
                if (target.IsRole || target.IsMirrorRole)
                {
                    return !isEnemy;
                }
                else if (target.IsMercenary)
                {
                    if (target.Owner == null || target.Owner.AttrComp == null)
                    {
                        return false;
                    }
                    return !MEntityMgr.IsEnemy(player.AttrComp.FightGroup, target.Owner.AttrComp.FightGroup);
                }

                return false;
            }

            return false;
        }
    }
}
