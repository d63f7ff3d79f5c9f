/*
 * Runs the player's auto-battle AI. It builds a pooled behavior tree named "Player_Auto_AI" and
 * ticks it every frame while auto-battle is enabled and not paused. Enable, stop, pause and
 * transfigure events switch its state, and the tree's MSharedData is where targets, battle radius,
 * tick count, heart rate and the transfigure tree name are exchanged with tree nodes.
 * OnAttachToHost must come before Attached and OnDetachFromHost, because the pooled target list
 * and the tree are created in that order and released on detach. IsInMyAutoBattleRange decides
 * which targets count: a radius of 0 means skill range, a negative radius means the whole map, and
 * a positive radius is measured from AutoBattleCenter, which moves when the player finishes a
 * manual move.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MAIComponent : MComponent
    {
        public override uint ID
        {
            get { return MUUID<MAIComponent>.UUID; }
        }
        public bool Pause { get; set; }

        /// <summary>
        /// True only while auto-battle has been enabled and no disconnect pause is in effect; a
        /// reconnect clears the pause again.
        /// </summary>
        public bool IsAutoBattle
        {
            get { return !Pause && _aiEnable; }
        }

        public bool IsAutoFollow
        {
            get { return _isFollow; }
        }

        public ulong FollowTarget { get; set; }

        public MSkillInfo AutoSkillInfo
        {
            get { return _autoSkillInfo; }
            set { _autoSkillInfo = value; }
        }

        /// <summary>
        /// The point a positive battle radius is measured from. It is set to the player's position
        /// on enable and after each finished manual move, and reset to zero on stop and on detach.
        /// </summary>
        public Vector3 AutoBattleCenter { get; set; }

        /// <summary>
        /// Each handler delegate is created once, so the same instance can be passed to both
        /// register and remove calls.
        /// </summary>
        public MAIComponent()
        {
            _aiEnable = false;
            _initFinished = false;
            _isFollow = false;
            _behaviorTree = null;
            _aiTickTimer = INVALID_HTIMER;
            _tickIntervalFactor = 1.0f;
            _autoSkillInfo = null;
            Pause = false;

            _onAIEnable = new MEventHandler(onAIEnable);
            _onAIStop = new MEventHandler(onAIStop);
            _onAITick = new MEventHandler(onAITick);

            _onPauseAI = new MEventHandler(onPauseAI);
            _onResumeAI = new MEventHandler(onResumeAI);
            _onTransfigure = new MEventHandler(OnTransfigure);
            _onUnTransfigure = new MEventHandler(OnUnTransfigure);


            _onStartMoveEvent = new MEventHandler(onStartMoveEvent);
            _onStopMoveEvent = new MEventHandler(onStopMoveEvent);
        }

        /// <summary>
        /// Rents the target list from MListPool; OnDetachFromHost gives it back, so every attach
        /// needs a matching detach.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _targets = MListPool<MEntity>.Get();
        }

        /// <summary>
        /// Resets all auto-battle state so a reused component starts clean. This expects
        /// _behaviorTree to exist, which Attached ensures.
        /// </summary>
        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _aiEnable = false;
            _initFinished = false;
            _isFollow = false;
            _aiTickTimer = INVALID_HTIMER;
            _tickIntervalFactor = 1.0f;
            _autoSkillInfo = null;
            Pause = false;
            AutoBattleCenter = Vector3.zero;

            // The tree is uninitialised before it goes back to the pool, so the next user gets it
            // empty.
            _behaviorTree.UnInit();
            MCommonObjectPool<MAIBehaviorTree>.Release(_behaviorTree);
            _behaviorTree = null;

            MListPool<MEntity>.Release(_targets);
        }

		/// <summary>
		/// Entity events are registered through RegisterEvent, while player death, disconnect and
		/// reconnect are global events. Player death shares the stop handler.
		/// </summary>
		protected override void EventSubscribe()
		{
            RegisterEvent(MEventType.MEvent_EnableAutoBattle, _onAIEnable);
            RegisterEvent(MEventType.MEvent_StopAutoBattle, _onAIStop);
            RegisterEvent(MEventType.MEvent_AITick, _onAITick);
            RegisterEvent(MEventType.MEvent_OnTransfigure, _onTransfigure);
            RegisterEvent(MEventType.MEvent_OnUnTransfigure, _onUnTransfigure);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_PlayerDie, _onAIStop);

            // A disconnect only pauses the AI, so a reconnect resumes it with its target and
            // center unchanged.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnDisConnected, _onPauseAI);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnReconnectedSuccess, _onResumeAI);
        }

		protected override void EventUnsubscribe()
		{
            RemoveEventListener(MEventType.MEvent_EnableAutoBattle, _onAIEnable);
			RemoveEventListener(MEventType.MEvent_StopAutoBattle, _onAIStop);
			RemoveEventListener(MEventType.MEvent_AITick, _onAITick);
			RemoveEventListener(MEventType.MEvent_OnTransfigure, _onTransfigure);
			RemoveEventListener(MEventType.MEvent_OnUnTransfigure, _onUnTransfigure);
            // The move listeners may still be registered if auto-battle was active at this point,
            // so they are dropped here too.
            StopListeningMoveAction();
			MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_PlayerDie, _onAIStop);

			MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnDisConnected, _onPauseAI);
			MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnReconnectedSuccess, _onResumeAI);
		}

        /// <summary>
        /// The tree is built only after the base attach, because InitBehaviorTree reads the host
        /// entity's attributes.
        /// </summary>
        public override void Attached()
        {
            base.Attached();
            RefreshBehaviorTree();
        }

        /// <summary>
        /// Can be called again to rebuild; InitBehaviorTree reuses the existing tree after
        /// uninitialising it.
        /// </summary>
        public void RefreshBehaviorTree()
        {
            InitVariables();
            InitBehaviorTree();
        }

        /// <summary>
        /// Ticks the tree directly every frame before the base update; onAITick repeats its own
        /// enable and init checks.
        /// </summary>
        public override void Update(float fDeltaT)
        {
            if (_aiEnable && !Pause)
                onAITick(null);
            base.Update(fDeltaT);
        }

        /// <summary>
        /// Acts as a watchdog. If auto-battle is on and no skill time has been recorded for
        /// MAX_CAST_SKILL_INTERVAL seconds while the player is neither navigating nor moving, it
        /// sends a state snapshot and arms per-tick logging. Example: last fire at 100 and now 130
        /// gives 30 ≥ 30, so it logs and resets the time to 130, and the next report comes at 160
        /// at the earliest. There are at most MAX_SPECIAL_LOG_TIMES reports for each enable.
        /// </summary>
        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            int now = GetTimeStamp();
            if (now - _lastFireSkillTime >= MAX_CAST_SKILL_INTERVAL && _aiEnable && _specialLogTimes > 0 && !MEntityMgr.singleton.PlayerEntity.NavComp.IsNavigation)
            {
                if(!MEntityMgr.singleton.PlayerEntity.IsMoving)
                {
                    PrintSpecialLog();
                    _sendTickLogTimes = MAX_LOG_TICK_TIMES;
                    _lastFireSkillTime = now;
                    _specialLogTimes--;
                }
            }
        }

        /// <summary>
        /// A repeated enable is ignored. Otherwise it seeds the tree's target from the last skill
        /// target and resets the fire time and logging counters. It then fixes the battle center at
        /// the current position, writes the radius, and for a limited full-auto range starts
        /// following the player's move input.
        /// </summary>
        void onAIEnable(IEventArg e)
        {
            if (_aiEnable)
                return;          
            MSingleton<MTransferMgr>.singleton.Interrupt(true);
            MEntity last = MSkillTargetMgr.singleton.GetLastTarget();
            if (!MEntity.ValideEntity(last))
            {
                // A stale last target is cleared in the skill target manager and in the tree, so
                // the tree does not keep chasing it.
                MSkillTargetMgr.singleton.ResetTarget(null, false);
                SetTarget(null);
            }
            else
            {
                SetTarget(last);
            }
            // The LateUpdate watchdog counts its 30 seconds from the moment of enabling.
            UpdateFireSkillTime();
            _sendTickLogTimes = 0;
            _aiEnable = true;
            _autoSkillInfo = null;
            _specialLogTimes = MAX_SPECIAL_LOG_TIMES;
            Pause = false;
            //设置自动战斗目标中心点
            AutoBattleCenter = Entity.Position;
            //设置自动战斗半径
            SetAutoBattleRange();

            // 全自动 判断半径范围直接监听点击
            if (MSingleton<MPlayerInfo>.singleton.AutoFightType == EAutoFightType.FullAuto && MSingleton<MPlayerInfo>.singleton.AutoFightRangeType != EAutoFightRangeType.FullMap)
            {
                // Only full auto with a limited range needs the center to follow manual moves;
                // semi-auto (radius 0) and full map (radius -1) do not use the center.
                StartListeningMoveAction();
            }
            //半自动已选技能监听技能是否发生变化
            MSingleton<MPlayerInfo>.singleton.IsAutoSkillSlotsChange = true;
        }

        /// <summary>
        /// Does nothing while MPlayerInfo reports auto-follow. Otherwise it resets the tip cooldown
        /// and listens for click, joystick and fly-wings moves.
        /// </summary>
        public void StartListeningMoveAction()
        {
            if (MSingleton<MPlayerInfo>.singleton.IsAutoFollow)
                return;
            _lastShowAutoBattleRangeTime = 0;
            _isInShowAutoBattleRangeCD = false;
            IsOpenActionMoveListening = true;
            RegisterEvent(MEventType.MEvent_ClickGroundMoveStart, _onStartMoveEvent);
            RegisterEvent(MEventType.MEvent_ClickGroundMoveEnd, _onStopMoveEvent);
            RegisterEvent(MEventType.MEvent_JoystickMoveStart, _onStartMoveEvent);
            RegisterEvent(MEventType.MEvent_JoystickMoveEnd, _onStopMoveEvent);
            RegisterEvent(MEventType.MEvent_FlyWingsMoveEnd, _onStopMoveEvent);
        }

        public bool IsOpenActionMoveListening { get; set; } = false;

        /// <summary>
        /// Called on stop and on unsubscribe, whether or not listening was ever started.
        /// </summary>
        public void StopListeningMoveAction()
        {
            IsOpenActionMoveListening = false;
            RemoveEventListener(MEventType.MEvent_ClickGroundMoveStart, _onStartMoveEvent);
            RemoveEventListener(MEventType.MEvent_ClickGroundMoveEnd, _onStopMoveEvent);
            RemoveEventListener(MEventType.MEvent_JoystickMoveStart, _onStartMoveEvent);
            RemoveEventListener(MEventType.MEvent_JoystickMoveEnd, _onStopMoveEvent);
            RemoveEventListener(MEventType.MEvent_FlyWingsMoveEnd, _onStopMoveEvent);
        }
       /// <summary>
       /// Does nothing until auto-battle is on and the tree has initialised. The tree ticks only
       /// when the player can act: the entity is valid, the player is not seated, not on a public
       /// vehicle, not paused, singing is not blocked, the joystick is idle, and any navigation in
       /// progress is the AI's own.
       /// </summary>
       void onAITick(IEventArg e)
        {
            if (!_aiEnable || !_initFinished)
                return;

            if (_behaviorTree == null)
            {
                Debug.LogError("behaviorTree is null when OnAITick");
                return;
            }
            // Cleared before the tick, so PushLog calls from nodes during this tick collect only
            // this tick's entries.
            _tickLogContent.Clear();
            MSingleton<MSkillTargetMgr>.singleton.UpdateToCheckTarget();
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (MEntity.ValideEntity(this.Entity) && !player.IsOnSeat && !player.IsRidePubVehicle && !this.Pause && !MIBELIX.PerformanceControls20260921.BlockSinging() && !MSingleton<MVirtualTab>.singleton.IsMoving && (!player.NavComp.IsNavigation || player.NavComp.IsAiAction))
            {
                this.SetTreeVariable();
                this._behaviorTree.Tick(this.Entity);
                this.AfterTick();
                // The tree's heart-rate value becomes the interval factor. Anything below 0.1,
                // including the default of 0 when unset, falls back to 1; for example 0.05 becomes
                // 1.
                this._tickIntervalFactor = this._behaviorTree.Data().GetFloatByIndex(MSharedData.heart_rate_float_index_, 0f);
                if (this._tickIntervalFactor < 0.1f)
                {
                    this._tickIntervalFactor = 1f;
                }
                this.SendLog();
            }
        }

        /// <summary>
        /// A stop is ignored unless auto-battle is on. It also clears the auto-battle flags on
        /// MPlayerInfo and the player entity and stops following move input; player death runs it
        /// as well.
        /// </summary>
        public void onAIStop(IEventArg e)
        {
            if (!_aiEnable)
                return;
            _aiEnable = false;
            _isFollow = false;
            Pause = false;
            MSingleton<MPlayerInfo>.singleton.IsAutoBattle = false;
            MSingleton<MEntityMgr>.singleton.PlayerEntity.IsAutoBattle = false;
            AutoBattleCenter = Vector3.zero;
            StopListeningMoveAction();
        }

        private void onPauseAI(IEventArg args)
        {
            Pause = true;
        }

        private void onResumeAI(IEventArg args)
        {
            Pause = false;
        }

        /// <summary>
        /// Writes the first AI name from the entity table row into the transfigure tree slot. A
        /// missing row or an empty AI list leaves the slot as it was. _behaviorTree must already
        /// exist.
        /// </summary>
        private void SetTransfigureAIName(int entityTableId)
        {
            EntityTable.RowData data = EntityTable.singleton.GetById(entityTableId);
            if (data == null)
                return;
            if (data.AI == null || data.AI.Length == 0)
                return;
            _behaviorTree.Data().SetStringByIndex(MSharedData.ai_transfigure_tree_string_index_, data.AI[0]);
        }

        private void OnTransfigure(IEventArg e)
        {
            MTransfigureArgs args = e as MTransfigureArgs;
            // Expects the event argument to be MTransfigureArgs.
            SetTransfigureAIName(args.id);
        }

        private void OnUnTransfigure(IEventArg e)
        {
            if (_behaviorTree == null)
                return;
            // Writing null empties the transfigure tree slot.
            _behaviorTree.Data().SetStringByIndex(MSharedData.ai_transfigure_tree_string_index_, null);
        }
        /// <summary>
        /// Timestamp in whole seconds of the last tip shown after a move ended.
        /// </summary>
        private int _lastShowAutoBattleRangeTime;
        /// <summary>
        /// Set when a move starts within 3 seconds of that tip; onStopMoveEvent then shows no tip.
        /// </summary>
        private bool _isInShowAutoBattleRangeCD;
        /// <summary>
        /// Returns only when auto-battle is off and the fight type is not full auto. Example: the
        /// last end tip was at 100. A start at 102 gives 2 ≤ 3, so it marks the cooldown and shows
        /// nothing. A start at 104 gives 4, so it clears the cooldown and shows tip
        /// AUTO_BATTLE_TIPS_4.
        /// </summary>
        private void onStartMoveEvent(IEventArg e)
        {
            if (!_aiEnable && !(MSingleton<MPlayerInfo>.singleton.AutoFightType == EAutoFightType.FullAuto)) return;
            if (MSingleton<MPlayerInfo>.singleton.IsPreviewAutoBattleRange)
            {
                MSingleton<MPlayerInfo>.singleton.AutoBattleFollowFx(true);
            }
            int now = GetTimeStamp();
            if (now - _lastShowAutoBattleRangeTime <= 3)
            {
                _isInShowAutoBattleRangeCD = true;
                return;
            }
            _isInShowAutoBattleRangeCD = false;
            MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", Localization.singleton.Get("AUTO_BATTLE_TIPS_4"));
        }
        /// <summary>
        /// The center moves to the current position before the cooldown check, so it follows the
        /// player even when the tip is suppressed.
        /// </summary>
        private void onStopMoveEvent(IEventArg e)
        {
            if (!_aiEnable && !(MSingleton<MPlayerInfo>.singleton.AutoFightType == EAutoFightType.FullAuto)) return;
            AutoBattleCenter = Entity.Position;
            if (MSingleton<MPlayerInfo>.singleton.IsPreviewAutoBattleRange)
            {
                MSingleton<MPlayerInfo>.singleton.AutoBattleFollowFx(false);
            }

            if (_isInShowAutoBattleRangeCD)
                return;
            //弹出tips
            _lastShowAutoBattleRangeTime = GetTimeStamp();
            MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", Localization.singleton.Get("AUTO_BATTLE_TIPS_5"));

            if (!MSingleton<MPlayerInfo>.singleton.IsPreviewAutoBattleRange)
            {
                // The range effect is drawn here only when preview is off; with preview on, the
                // follow effect toggled above is used instead.
                MSingleton<MPlayerInfo>.singleton.AutoBattleRangeFx(AutoBattleCenter, 2, MSingleton<MPlayerInfo>.singleton.AutoFightRange, true);
            }
        }

        /// <summary>
        /// Writes the player as the self target and raises the tick counter by one, starting from 0
        /// when it is unset.
        /// </summary>
        public void SetTreeVariable()
        {
            MSharedData sharedData = _behaviorTree.Data();
            sharedData.SetTransformByIndex(MSharedData.self_target_transform_index_, MSingleton<MEntityMgr>.singleton.PlayerEntity);

            int tick_count = sharedData.GetIntByIndex(MSharedData.tick_count_int_index_, 0);
            sharedData.SetIntByIndex(MSharedData.tick_count_int_index_, tick_count + 1);
        }

        /// <summary>
        /// A valid target goes into the enemy or friend slot, chosen by comparing fight groups, and
        /// always into the general target slot. The friend slot is not cleared here.
        /// </summary>
        public void SetTarget(MEntity target)
        {
            MSharedData shared = _behaviorTree.Data();
            if (MEntity.ValideEntity(target))
            {
                bool is_enemy = MEntityMgr.IsEnemy(Entity.AttrComp.FightGroup, target.AttrComp.FightGroup);
                if (is_enemy)
                {
                    shared.SetTransformByIndex(MSharedData.enemy_target_transform_index_, target);
                }
                else
                {
                    shared.SetTransformByIndex(MSharedData.friend_target_transform_index_, target);
                }
            }
            // A null or invalid target also clears the enemy slot.
            shared.SetTransformByIndex(MSharedData.target_transform_index_, target);
            if (!MEntity.ValideEntity(target))
                shared.SetTransformByIndex(MSharedData.enemy_target_transform_index_, target);
        }

        /// <summary>
        /// Targets passed to SetTargets are dropped after each tree tick.
        /// </summary>
        public void AfterTick()
        {
            _targets.Clear();
        }

        /// <summary>
        /// Resetting the handle to INVALID_HTIMER makes a second call do nothing.
        /// </summary>
        void SafeKillTimer()
        {
            if (_aiTickTimer != INVALID_HTIMER)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_aiTickTimer);
                _aiTickTimer = INVALID_HTIMER;
            }
        }

        /// <summary>
        /// A delay below 0.0001 fires MEvent_AITick at once; otherwise it schedules the event and
        /// keeps the timer handle for SafeKillTimer.
        /// </summary>
        void AIFire(float delay_time)
        {
            MEntity player = MEntityMgr.singleton.PlayerEntity;
            if (delay_time < 0.0001f)
            {
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_AITick, player);
            }
            else
            {
                _aiTickTimer = MSingleton<MEventMgr>.singleton.FireEventDelay(MEventType.MEvent_AITick, player, delay_time);
            }
        }

        public void InitVariables()
        {
            if (Entity.AttrComp is MAttrRole)
            {
                string treeName = (Entity.AttrComp as MAttrRole).ProfessionData.AI;
            }
        }

        /// <summary>
        /// Takes a tree from the pool the first time and uninitialises the existing tree on later
        /// calls. It then clears MAITreeManager, names the profession's AI, and initialises
        /// "Player_Auto_AI". On success it seeds heart rate 1 and the current and previous states
        /// as "Idle".
        /// </summary>
        public void InitBehaviorTree()
        {
            if (_behaviorTree == null)
            {
                _behaviorTree = MCommonObjectPool<MAIBehaviorTree>.Get();
            }
            else
            {
                _behaviorTree.UnInit();
            }
            // The host's AttrComp must be an MAttrRole here.
            MSingleton<MAITreeManager>.singleton.PlayAITreeName = (Entity.AttrComp as MAttrRole).ProfessionData.AI;

            MSingleton<MAITreeManager>.singleton.ClearAll();

            // If init fails, _initFinished stays false and every onAITick returns at once.
            _initFinished = _behaviorTree.Init("Player_Auto_AI");

            if (_initFinished)
            {
                _behaviorTree.Data().SetFloatByIndex(MSharedData.heart_rate_float_index_, 1.0f);
            }
            if (_initFinished)
            {
                MSharedData sharedData = _behaviorTree.Data();
                sharedData.SetStringByIndex(MSharedData.ai_current_state_string_index_, "Idle");
                sharedData.SetStringByIndex(MSharedData.ai_previous_state_string_index_, "Idle");
            }
            // A rebuild while the entity is transfigured puts the transformed form's tree name
            // back.
            if (_initFinished && Entity.IsTransfigured)
            {
                SetTransfigureAIName(Entity.AttrComp.TransfigureID);
            }
        }

        /// <summary>
        /// Returns null until the tree has been created.
        /// </summary>
        public MSharedData GetSharedData()
        {
            if (_behaviorTree != null) return _behaviorTree.Data();
            return null;
        }
        public MAIBehaviorTree GetMAIBehaviorTree()
        {
            return _behaviorTree;
        }

        /// <summary>
        /// Copies the entries into the pooled list, so the caller's list can be reused afterwards.
        /// </summary>
        public void SetTargets(List<MEntity> targets)
        {
            _targets.Clear();
            _targets.AddRange(targets);
        }

        /// <summary>
        /// Returns the internal list itself, which is cleared after each tick.
        /// </summary>
        public List<MEntity> GetTargets()
        {
            return _targets;
        }
        #region 打印AI_TICK日志

        private StringBuilder _tickLogContent = new StringBuilder();

        /// <summary>
        /// Records entries only while per-tick logging is armed, each followed by " | ".
        /// </summary>
        public void PushLog(string str)
        {
            if (_sendTickLogTimes > 0)
            {
                _tickLogContent.Append(str);
                _tickLogContent.Append(" | ");
            }
        }

        /// <summary>
        /// Sends at most once per tree tick and counts down from MAX_LOG_TICK_TIMES, so three ticks
        /// are logged after each watchdog report.
        /// </summary>
        private void SendLog()
        {
            if (_sendTickLogTimes > 0)
            {
                SendLogToServer(_tickLogContent);
                _tickLogContent.Clear();
                _sendTickLogTimes--;
            }
        }

        private void SendLogToServer(StringBuilder log)
        {
            PtcC2M_SendDebugLog ptc = PtcC2M_SendDebugLog.GetInstance();
            ptc.Data.Log = log.ToString();
            MSingleton<MNetClient>.singleton.Send(ptc);
        }

        #endregion

        /// <summary>
        /// Whole seconds since the Unix epoch in UTC; every timer in this class compares values
        /// from it.
        /// </summary>
        private int GetTimeStamp()
        {

            return Convert.ToInt32((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        /// <summary>
        /// Resets the LateUpdate watchdog.
        /// </summary>
        public void UpdateFireSkillTime()
        {
            _lastFireSkillTime = GetTimeStamp();
        }


        /// <summary>
        /// Sends a one-off snapshot straight to the server, whatever the per-tick counter says. It
        /// contains the attack-all flag, the monster filter with table names, the player's target,
        /// the auto skill ids, and the player stats and conditions that onAITick checks.
        /// </summary>
        public void PrintSpecialLog()
        {
            StringBuilder sb = SharedStringBuilder.Get();

            sb.Append("is_attackAll="); sb.Append(MSingleton<MPlayerInfo>.singleton.AutoBattleAttackAll); sb.Append(" | ");
            sb.Append("auto filter targets: ");
            HashSet<int> autoBattleList = MSingleton<MPlayerInfo>.singleton.AutoBattleList;
            foreach (int monsterId in autoBattleList)
            {
                sb.Append(monsterId); sb.Append("=");
                EntityTable.RowData entityCsv = EntityTable.singleton.GetById(monsterId);
                if (entityCsv != null) sb.Append(entityCsv.Name);
                sb.Append(" | ");
            }

            MEntity target = MSingleton<MEntityMgr>.singleton.PlayerEntity.Target;
            if (target == null)
            {
                sb.Append("playertarget = null"); sb.Append(" | ");
            }
            else
            {
                sb.Append("playertarget = "); sb.Append(target.UID); sb.Append(","); sb.Append(target.Name); sb.Append(" | ");
            }


            sb.Append("auto skills: ");
            for (int i = 0; i < MAIDefine.SKILL_SLOT_COUNT; i++)
            {
                MSkillInfo autoSkillInfo = MSingleton<MPlayerInfo>.singleton.AutoSkillSlots[i];
                // With SKILL_SLOT_COUNT at 6, slots 0 to 4 are followed by "," and slot 5 by " |
                // ".
                if (i < 5)
                {
                    sb.Append(autoSkillInfo.id); sb.Append(",");
                }
                else
                {
                    sb.Append(autoSkillInfo.id); sb.Append(" | ");
                }
            }

            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            sb.Append("hp:"); sb.Append(player.AttrComp.HP);
            sb.Append(", max_hp:"); sb.Append(player.AttrComp.MaxHP);
            sb.Append(",mp:"); sb.Append(player.AttrComp.SP);
            sb.Append(", max_mp:"); sb.Append(player.AttrComp.MaxSP);
            sb.Append(",is_valid:"); sb.Append(MEntity.ValideEntity(player));
            sb.Append(", is_seat:"); sb.Append(player.IsOnSeat);
            sb.Append(",is_ride_pub_vehicle:"); sb.Append(player.IsRidePubVehicle);
            sb.Append(", is_pause:"); sb.Append(Pause);
            sb.Append(",state:"); sb.Append(player.Machine.Current.SelfState);
            sb.Append(",is_move:"); sb.Append(MSingleton<MVirtualTab>.singleton.IsMoving);
            sb.Append(",is_navigation:"); sb.Append(player.NavComp.IsNavigation);
            sb.Append(",is_ai_action:"); sb.Append(player.NavComp.IsAiAction);
            sb.Append(" | ");

            SendLogToServer(sb);
        }

        /// <summary>
        /// Returns 0.1 for bosses, 0.2 for MVPs and 0.3 for every other unit level.
        /// </summary>
        public float GetAITickTimeLimit(ROGameLibs.UnitTypeLevel type)
        {
            switch(type)
            {
                case ROGameLibs.UnitTypeLevel.kUnitTypeLevel_BOSS:
                    return 0.1f;
                case ROGameLibs.UnitTypeLevel.kUnitTypeLevel_MVP:
                    return 0.2f;
                default:
                    return 0.3f;
            }
        }

        private MAIBehaviorTree _behaviorTree;
        /// <summary>
        /// INVALID_HTIMER (0) means no timer is pending.
        /// </summary>
        private uint _aiTickTimer;
        private float _tickIntervalFactor;
        private MSkillInfo _autoSkillInfo;
        /// <summary>
        /// Seconds timestamp checked by the LateUpdate watchdog.
        /// </summary>
        private int _lastFireSkillTime;
        /// <summary>
        /// Watchdog reports left for this enable.
        /// </summary>
        private int _specialLogTimes;
        /// <summary>
        /// Ticks left to log after a watchdog report.
        /// </summary>
        private int _sendTickLogTimes;
        public const int MAX_LOG_TICK_TIMES = 3;
        public const int MAX_SPECIAL_LOG_TIMES = 2;
        public static readonly int FIRST_AUTO_SKILL_INDEX = 0;
        /// <summary>
        /// In seconds.
        /// </summary>
        public const int MAX_CAST_SKILL_INTERVAL = 30;
        public const uint INVALID_HTIMER = 0;
        private bool _aiEnable;
        private bool _isFollow;
        /// <summary>
        /// Gates onAITick; true only after a successful tree init.
        /// </summary>
        private bool _initFinished;

        #region Handler
        private MEventHandler _onAIEnable = null;
        private MEventHandler _onAIStop = null;
        private MEventHandler _onAITick = null;
        private MEventHandler _onPauseAI = null;
        private MEventHandler _onResumeAI = null;
        private MEventHandler _onTransfigure = null;
        private MEventHandler _onUnTransfigure = null;

        private MEventHandler _onStartMoveEvent = null;
        private MEventHandler _onStopMoveEvent = null;
        #endregion

        #region AutoBattle

        /// <summary>
        /// Pooled; it exists only between attach and detach.
        /// </summary>
        private List<MEntity> _targets;

        /// <summary>
        /// Semi-auto writes 0, full auto with the full-map range writes -1, and any other case
        /// writes AutoFightRange. Example: full auto with a limited range of 15 writes 15. Nothing
        /// is written before the tree exists.
        /// </summary>
        public void SetAutoBattleRange()
        {
            int range = MSingleton<MPlayerInfo>.singleton.AutoFightRange;
            if (MSingleton<MPlayerInfo>.singleton.AutoFightType == EAutoFightType.SemiAuto)
            {
                range = 0;
            }
            else if (MSingleton<MPlayerInfo>.singleton.AutoFightType == EAutoFightType.FullAuto && MSingleton<MPlayerInfo>.singleton.AutoFightRangeType == EAutoFightRangeType.FullMap)
            {
                range = -1;
            }
            if (_behaviorTree != null)
            {
                _behaviorTree.Data().SetFloatByIndex(MSharedData.auto_battle_radius_float_index_, range);
            }
        }
        /// <summary>
        /// Reads the radius from the player's own AI component. Invalid or unselectable targets are
        /// rejected. Team auto-follow accepts any target. A negative or unset radius accepts every
        /// target. A radius of 0 compares the skill's cast-point distance with its range, and a
        /// positive radius compares the distance from AutoBattleCenter.
        /// </summary>
        public bool IsInMyAutoBattleRange(MEntity target)
        {
            if (!MEntity.ValideEntity(target))
                return false;
            if (target.GetAttr(TALNEVEX.AttrType.AttrSpecialUnableSelect) > 0)
                return false;
            if (MSingleton<MPlayerInfo>.singleton.IsInTeam && MSingleton<MPlayerInfo>.singleton.IsAutoFollow)
                return true;

            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            if (player == null || player.AIComp == null)
                return false;
            MSharedData sharedData = player.AIComp.GetSharedData();
            // When the radius was never set, the default of -1 is read, which means full map.
            float battle_radius = sharedData.GetFloatByIndex(MSharedData.auto_battle_radius_float_index_, -1);
            if (battle_radius < 0)
                return true;

            if(MCommonFunctions.IsEqual(battle_radius,0))
            {
                //半自动用技能射程判断
                float distance = 0;
                float upRange = 0;
                var skillInfo = player.AIComp?.AutoSkillInfo;

                // With no skill, upRange and distance stay 0 and IsGreater(0, 0) is false, so the
                // target counts as out of range.
                if(skillInfo!=null)//半自动可能会随时修改技能 导致这里获取不到技能
                {
                    var skillCore = player.Skill?.GetSkill((uint)skillInfo.currentSkillEffectId);
                    if (skillCore == null)
                        return false;
                    var dir = (target == null) ? Vector3.zero : (target.Position - player.Position);
                    var castPoint = skillCore.GetCastPoint(target, dir);
                    distance = Vector3.Distance(castPoint, player.Position);

                    // A self-centred skill counts half its UpRange; for example 10 becomes 5.
                    upRange = skillCore.IsSelfCenter() ? skillCore.UpRange / 2 : skillCore.UpRange;
                }

                return MCommonFunctions.IsGreater(upRange, distance);
            }
            else
            {
                float distance = 0;
                distance = Vector3.Distance(target.Position, player.AIComp.AutoBattleCenter);
                // The comparison is strict: a radius of 15 and a distance of exactly 15 gives
                // false.
                return distance < battle_radius;
            }
        }

        #endregion
    }
}
