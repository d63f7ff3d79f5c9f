/*
 * Tracks a game entity's skill casting: the current skill (_skill), skills that keep running
 * outside the Skill state (_skills), lookup and lazy attachment of skill cores, and skill and
 * group cooldowns. Server start data enters through OnSkillStart, which fires either MEvent_Skill
 * or MEvent_Skill_No_Anim on the entity. The first is checked by OnGetEvent/OnAttack and fired in
 * OnStart through FireSkill into _skill. The second goes through OnSkillWithOutAnim and
 * FireSkillNoAnim straight into _skills. When the state finishes, a still-casting _skill moves
 * into _skills, and Update keeps ticking those and, for the player only, counts down the pooled
 * cooldown entries. OnAttachToHost acquires the skill and QTE managers and OnDetachFromHost
 * returns them, so most lookups give null while the component is detached.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// 技能部件，使用技能必须依赖的部件
    /// </summary>
    public class MSkillComponent : MActionComponent
    {
        public override uint ID
        {
            // The id comes from MUUID generic over this type, so it is per component type, not per
            // instance.
            get { return MoonCommonLib.MUUID<MSkillComponent>.UUID; }
        }
        public override string StateName
        {
            get { return "Skill"; }
        }

        public override bool WithBattleVehicle
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 技能管理器
        /// </summary>
        public MSkillMgr SkillMgr
        {
            get { return _skillMgr; }
        }

        /// <summary>
        /// Set once in the constructor so that EventSubscribe and EventUnsubscribe pass the same
        /// delegate instance.
        /// </summary>
        private MEventHandler _onSkillWithOutAnim;
        private MEventHandler _onSkillEnd;
        private MSkillMgr _skillMgr = null;

        private MQteSkillMgr _qteSkillMgr = null;

        /// <summary>
        /// The skill owned by the Skill state; FireSkill sets it, and EndSkill, OnSkillAutoEnd and
        /// OnSkillEnd(MSkill) clear it.
        /// </summary>
        private MSkill _skill = null;
        /// <summary>
        /// Skills still running without owning the state: moved here by OnSkillAutoEnd or added by
        /// FireSkillNoAnim, ticked by Update until they are ceased.
        /// </summary>
        private List<MSkill> _skills = new List<MSkill>();

        /// <summary>
        /// Set by OnStop and read-and-cleared by BeenStop.
        /// </summary>
        private bool stop = false;

        /// <summary>
        /// Handle of the pending onSkillEndDelay timer; 0 means none is pending, and
        /// OnDetachFromHost kills it.
        /// </summary>
        private uint _endHandler = 0;
        private MTimerMgr.TimerEventHandler _onSkillEndDelay;


        // 存储所有技能组的CD，key=GetSkillGroupType
        private List<SkillCDGroupInfo> SkillCDGroupList = new List<SkillCDGroupInfo>();
        // 存储所有单技能的CD，key=SkillID,只有CurrentCD大于CD的才进入该列表(共公CD)
        private List<SkillCDGroupInfo> SkillCDList = new List<SkillCDGroupInfo>();

        // 用以快速查找的技能组的CD表,key=GetSkillGroupType
        public Dictionary<int, SkillCDGroupInfo> SkillCDGroupDic = new Dictionary<int, SkillCDGroupInfo>();
        // 用以快速查找的技能CD表,key=SkillID,只有CurrentCD大于CD的才进入该列表(共公CD)
        public Dictionary<int, SkillCDGroupInfo> SkillCDDic = new Dictionary<int, SkillCDGroupInfo>();

        /// <summary>
        /// Filled by SyncData, keyed by skill id; entries are overwritten, never removed one by
        /// one, and cleared on detach.
        /// </summary>
        public Dictionary<int, int> SkillPower = new Dictionary<int, int>();

        private MEventHandler _onSkillCoreSync;

        /// <summary>
        /// 技能部件默认构造方法
        /// </summary>
        public MSkillComponent()
        {
            // Each handler becomes a delegate once here, so registration and removal reuse it
            // instead of allocating a new delegate per call.
            _selfState = StateDefine.kStateSkill;
            _onSkillWithOutAnim = OnSkillWithOutAnim;
            _onSkillEnd = OnSkillEnd;
            _onSkillCoreSync = OnSkillCoreSync;

            _onSkillEndDelay = onSkillEndDelay;
        }

        /// <summary>
        /// 是否正在施放该UUID的技能
        /// </summary>
        /// <returns>返回?true表示正在施放,false表示没有施放</returns>
        public bool IsAlreadyCasting(ulong skillUuid)
        {
            // With _skill null the lifted comparison is false, so the search falls through to the
            // lingering skills. FireSkill and FireSkillNoAnim use this to drop a second fire for a
            // UUID that is already running.
            if (_skill?.GetUUID == skillUuid)
            {
                return true;
            }
            foreach (var item in _skills)
            {
                if (item?.GetUUID == skillUuid)
                {
                    return true;
                }
            }
            return false;
        }

        public float GetSkillCD(int skill_id)
        {
            // Only the per-skill table is read; a skill held only by a group cooldown reports 0
            // here. A negative remainder, left after an Update overshoot, is clamped to 0.
            if (SkillCDDic.TryGetValue(skill_id, out SkillCDGroupInfo info))
            {
                return info.CurrentCD > 0 ? info.CurrentCD : 0;
            }
            return 0;
        }

        public float GetSkillTotalCD(int skill_id)
        {
            if (SkillCDDic.TryGetValue(skill_id, out SkillCDGroupInfo info))
            {
                return info.CD > 0 ? info.CD : 0;
            }
            return 0;
        }

        public void SetSkillCD(int skill_id, float cd)
        {
            if (SkillCDDic.TryGetValue(skill_id, out SkillCDGroupInfo info))
            {
                // A zero or negative value deletes the entry from both the list and the
                // dictionary, which must stay in step.
                if (cd <= 0)
                {
                    SkillCDList.Remove(info);
                    SkillCDDic.Remove(skill_id);
                }
                else if (Mathf.Abs(cd - info.CurrentCD) > 0.1f)
                {
                    info.CurrentCD = cd;
                }
            }
            else
            {
                if (cd <= 0)
                {
                    return;
                }
                // New entries come from the factory pool; SkillGroupType holds the skill id here,
                // because Update removes expired entries from SkillCDDic by that field.
                info = MoonCommonLib.MSingleton<MSkillFactory>.singleton.GetSkillCdGroupInfo();
                info.CurrentCD = info.CD = cd;
                info.SkillGroupType = skill_id;
                SkillCDDic[skill_id] = info;
                SkillCDList.Add(info);
            }
        }

        /// <summary>
        /// 技能部件是否停止
        /// </summary>
        public bool BeenStop
        {
            get
            {
                // Reading the property resets the flag, so a second read returns false until
                // OnStop sets it again.
                bool ret = stop;
                stop = false;
                return ret;
            }
        }

        public override bool IsPreperformance
        {
            get
            {
                if(_skill != null)
                {
                    return _skill.IsPerformance();
                }
                return false;
            }
        }

        public MQteSkillMgr QteSkillMgr { get => _qteSkillMgr; }

        /// <summary>
        /// 结束所有技能
        /// </summary>
        public void StopAllSkill(bool clearCD = false)
        {
            // EndSkill ceases the current skill first; the loop then drains the lingering skills.
            EndSkill(true);
            while (_skills.Count > 0)
            {
                // Casting entries are only ceased here, not removed, so the loop moves on only
                // when Cease takes the skill out of _skills, as OnSkillEnd(MSkill) does;
                // non-casting entries are removed directly.
                if (_skills[0].Casting)
                    _skills[0].Cease(true, SkillEndReason.KSkillEndReason_Unknow);
                else
                    _skills.RemoveAt(0);
            }

            if(clearCD)
            {
                ClearGroupCd();
            }
        }

        /// <summary>
        /// 将该部件添加到目标组件上时的操作
        /// </summary>
        /// <param name="hostObj">宿主对象</param>
        public override void OnAttachToHost(MObject hostObj)
        {
            // The base call comes first because the lines below read _entity.
            base.OnAttachToHost(hostObj);
            _entity.Skill = this;
            // The skill manager and the pooled QTE manager are owned by this component until
            // OnDetachFromHost returns them.
            _skillMgr = MoonCommonLib.MSingleton<MSkillFactory>.singleton.CreateSkillMgr(_entity);
            _qteSkillMgr = MoonCommonLib.MCommonObjectPool<MQteSkillMgr>.Get();
            _qteSkillMgr.Initialize(_entity);

            if (_skill != null)
            {
                // A leftover current skill means state survived from an earlier host; it is
                // logged, and StopAllSkill below clears it.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog("###### _skill is not null OnAttachToHost !!!");
            }
            StopAllSkill();
            // Only the player gets all role skills attached up front; other entities get cores
            // lazily through GetSkill(uint).
            if (_entity.IsPlayer)
            {
                AttachSkill();
            }
        }

        /// <summary>
        /// 去除目标上该部件时
        /// </summary>
        public override void OnDetachFromHost()
        {
            // Resets the external combo state tied to this component before anything is torn down.
            MIBELIX.MonkComboRuntime20260918.Reset(this);
            // Stopping with clearCD also returns all pooled cooldown entries through ClearGroupCd.
            StopAllSkill(true);
            stop = false;
            // Killing the timer keeps onSkillEndDelay from running against a detached component.
            MoonCommonLib.MSingleton<MTimerMgr>.singleton.KillTimer(_endHandler);
            _endHandler = 0;
            // After these are nulled, the GetSkill overloads return null because they check
            // _skillMgr.
            if (_skillMgr != null)
            {
                MoonCommonLib.MSingleton<MSkillFactory>.singleton.ReturnSkillMgr(_skillMgr);
                _skillMgr = null;
            }
            if (_qteSkillMgr != null)
            {
                _qteSkillMgr.Uninitialize();
                MoonCommonLib.MCommonObjectPool<MQteSkillMgr>.Release(_qteSkillMgr);
                _qteSkillMgr = null;
            }
            // Any cooldown entries still listed go back to the factory pool before the collections
            // are cleared below.
            for (int i = SkillCDGroupList.Count - 1; i >= 0; i--)
            {
                var info = SkillCDGroupList[i];
                MoonCommonLib.MSingleton<MSkillFactory>.singleton.ReturnSkillCdGroupInfo(info);
            }
            for (int i = SkillCDList.Count - 1; i >= 0; i--)
            {
                var info = SkillCDList[i];
                MoonCommonLib.MSingleton<MSkillFactory>.singleton.ReturnSkillCdGroupInfo(info);
            }
            SkillPower.Clear();
            SkillCDGroupList.Clear();
            SkillCDGroupDic.Clear();
            SkillCDList.Clear();
            SkillCDDic.Clear();


            // The entity's back-reference is cleared before the base detach runs.
            _entity.Skill = null;
            base.OnDetachFromHost();
        }

        /// <summary>
        /// 获得当前施法技能
        /// </summary>
        public MSkill CurrentSkill
        {
            get
            {
                return _skill;
            }
        }

        /// <summary>
        /// 是否是可移动
        /// </summary>
        public override bool IsActiveMovable
        {
            get
            {
                // Any null along the chain (no current skill or no data) yields false.
                return CurrentSkill?._data?.MoveCasting ?? false;
            }
        }

        /// <summary>
        /// 当前技能是否是可中断的
        /// </summary>
        public override bool IsActiveInterrupt
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 是否正在技能中
        /// </summary>
        public bool IsCasting()
        {
            // Only the state-owned skill counts; skills in _skills do not make this true.
            return _skill != null && _skill.Casting ;
        }

        /// <summary>
        /// 能否使用技能
        /// </summary>
        /// <param name="core">要使用的技能核心</param>
        /// <param name="target">目标对象</param>
        /// <param name="is_ignore_target"> 是否无视目标,QTE逻辑（传入Target为Self,但是无视目标合法性）</param>
        /// <returns>返回?true表示能使用,false表示不能使用 </returns>
        public bool CanSkill(MSkillCore core, MEntity target, bool is_ignore_target = false)
        {
            // The checks run in order and the first failing one returns false; this external combo
            // gate is consulted first.
            if (!MIBELIX.MonkComboRuntime20260918.CanSkill(this, core))
                return false;

            // The current state must either allow singing or be interruptible.
            if(!CommonStateTypeTool.StatePermitted(Entity.Machine.Current.SelfState, StateDefine.kStateSinging) && !Entity.Machine.Current.IsActiveInterrupt)
                return false;

            if (Entity.InCarrying)
            {
                return false;
            }
            if (Entity.IsDead)
            {
                return false;
            }
            if (core == null || core._skill_table == null)
            {
                return false;
            }

            // 如果存在可打断技能
            if (Entity.Machine.Current.SelfState == StateDefine.kStateSkill)
            {
                if (CurrentSkill != null)
                {
                    //技能作用打断技能或者技能作用配置的
                    if (!global::ArrayEx.Contains(core._skill_table.InteruptSkill, CurrentSkill._skillTable.Id))
                    {
                        return false;
                    }
                }
            }
            // A true result from CheckScene means the scene blocks the skill.
            if (core.CheckScene())
            {
                return false;
            }
            if (!core.CooledDown)
            {
                return false;
            }
            if (!core.IsWeaponTypeLimit())
            {
                return false;
            }
            if (!_qteSkillMgr.CheckSkill(core._skill_table.Id, core.Level()))
            {
                return false;
            }
            // Target checks are skipped entirely when is_ignore_target is set, as for QTE casts
            // that pass the caster itself.
            if (core.NeedTarget && !is_ignore_target)
            {
                switch (core._skill_table.TargetType)
                {
                    // A dead-target skill needs a valid entity that is actually dead and not an
                    // enemy.
                    case (int)SkillTargetType.eSkillTarget_Dead:
                        {
                            if (!MEntity.ValideEntityIncludeDead(target) || !target.IsDead || MEntityMgr.IsEnemy(target.AttrComp.FightGroup, Entity.AttrComp.FightGroup))
                            {
                                return false;
                            }
                            break;
                        }
                    case (int)SkillTargetType.eSkillTarget_Self:
                        {
                            if (!MEntity.ValideEntityIncludeDead(target))
                                return false;
                            break;
                        }
                    default:
                        {
                            // The target must be a valid, non-NPC entity, and its being an enemy
                            // must match whether the skill targets enemies: an enemy with an
                            // Enemy-type skill passes, while an ally with an Enemy-type skill or
                            // an enemy with any other type fails.
                            if (!(MEntity.ValideEntity(target) && !target.IsNpc) || MEntityMgr.IsEnemy(target.AttrComp.FightGroup, Entity.AttrComp.FightGroup) != (core._skill_table.TargetType == (int)SkillTargetType.eSkillTarget_Enemy))
                            {
                                return false;
                            }
                            break;
                        }
                }
            }

            //这是技能控制部分
            if (!Player.Buff.HasDeControlBuff(core._skill_table.SkillType))
            {
                if (Entity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoActiveSkill) > 0 &&
                    !core._skill_table.IsPassive && !core.IsCommon())
                {
                    return false;
                }
                if (Entity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoSkill) > 0 && !core.IsCommon())
                    return false;
                if (Entity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoAttack) > 0 && core.IsCommon())
                    return false;
                if (Entity.GetAttr(TALNEVEX.AttrType.AttrSpecialNoMove) > 0 && core._skill_table.SkillType == (int)SkillType.eSkill_Movement)
                    return false;
            }

            // Cost and script checks run last, after all cheaper state checks have passed.
            if (!core.CostConfirm())
            {
                return false;
            }

            if (!core.ConfirmScriptCheck(target, false, is_ignore_target))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 重写处理组件事件父类方法
        /// </summary>
        /// <param name="e">事件</param>
        /// <param name="last">上一次状态</param>
        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            MSkillEventArgs arg = e as MSkillEventArgs;

            // Acceptance of the event depends only on the checks in OnAttack; the actual fire
            // happens later in OnStart.
            return OnAttack(arg);
        }

        /// <summary>
        /// 请求添加技能状态的回调方法
        /// </summary>
        /// <param name="e">事件</param>
        protected void OnSkillWithOutAnim(IEventArg e)
        {
            MSkillEventArgs arg = e as MSkillEventArgs;
            var core = GetSkill(arg.Identify);
            // When only the id is given, the target is resolved through the entity manager before
            // validation.
            if (arg.Target == null && arg.TargetID != 0)
            {
                arg.Target = MoonCommonLib.MSingleton<MEntityMgr>.singleton.GetEntity(arg.TargetID, true);
            }
            // Same guard as OnAttack, but on success the skill fires at once without entering the
            // Skill state.
            if (core == null || !MEntity.ValideEntityIncludeDead(_entity) || (core.NeedTarget && !MEntity.ValideEntityIncludeDead(arg.Target)))
                return;

            FireSkillNoAnim(core, arg.Target, arg);
        }

        /// <summary>
        /// 技能结束回调方法
        /// </summary>
        protected void OnSkillEnd(IEventArg e)
        {
            MSkillEndEventArgs arg = e as MSkillEndEventArgs;

            // When the current skill ends, EndSkill also clears _skill; otherwise the first
            // lingering skill with the UUID is ceased. Unknown UUIDs are ignored.
            if (_skill != null && _skill.GetUUID == arg.skillUuid)
            {
                EndSkill(true, arg.reason);
                return;
            }

            for (int i = 0; i < _skills.Count; ++i)
            {
                if (_skills[i].GetUUID == arg.skillUuid)
                {
                    _skills[i].Cease(true, arg.reason);
                    return;
                }
            }
        }

        /// <summary>
        /// 重写注册事件监听方法
        /// </summary>
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Skill, _onActionEvent);
            RegisterEvent(MEventType.MEvent_Skill_No_Anim, _onSkillWithOutAnim);
            RegisterEvent(MEventType.MEvent_SkillEnd, _onSkillEnd);
            // Core sync is registered only for the player; EventUnsubscribe removes it under the
            // same condition, and the two must stay matched.
            if (_entity.IsPlayer)
            {
                RegisterEvent(MEventType.MEvent_Skill_Core_Sync, _onSkillCoreSync);
            }
        }

        /// <summary>
        /// 重写取消事件监听方法
        /// </summary>
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Skill, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_SkillEnd, _onSkillEnd);
            RemoveEventListener(MEventType.MEvent_Skill_No_Anim, _onSkillWithOutAnim);
            if (_entity.IsPlayer)
            {
                RemoveEventListener(MEventType.MEvent_Skill_Core_Sync, _onSkillCoreSync);
            }
            base.EventUnsubscribe();
        }

        /// <summary>
        /// 接受服务器信息，技能组公CD
        /// </summary>
        /// <param name="e"></param>
        private void OnSkillCoreSync(IEventArg e)
        {
            var arg = e as MSkillCoreArgs;
            // GetSkill(uint) may attach the core on demand, so a sync for a missing core can
            // create it.
            var core = GetSkill((uint)arg.effectId);
            if (core != null)
            {
                core.SetTimer(arg.cd, arg.groupCD);
            }
        }

        /// <summary>
        /// 技能完成执行回调方法
        /// </summary>
        /// <returns>返回是否执行成功</returns>
        protected bool OnSkillAutoEnd()
        {
            if (_skill != null)
            {
                // A skill that is still casting moves to _skills, so Update keeps ticking it after
                // the state is left; a finished one is simply dropped.
                if (_skill.Casting)
                {
                    _skills.Add(_skill);
                }
                _skill = null;
            }
            return true;
        }

        /// <summary>
        /// 技能结束后清理请求
        /// </summary>
        /// <param name="skill">将要结束的技能</param>
        public void OnSkillEnd(MSkill skill)
        {
            if (_skill == skill)
            {
                // Cleanup from either place: the current slot is cleared when it matches, and
                // List.Remove does nothing if the skill is not listed.
                _skill = null;
            }
            _skills.Remove(skill);
        }

        /// <summary>
        /// 释放技能(实际判断再往下走)
        /// </summary>
        /// <param name="skill_event">技能事件</param>
        protected virtual bool OnAttack(MSkillEventArgs skill_event)
        {
            // Only validates the core, the caster and, when needed, the target; it fires nothing.
            MSkillCore core = GetSkill(skill_event.Identify);
            if (skill_event.Target == null && skill_event.TargetID != 0)
            {
                skill_event.Target = MoonCommonLib.MSingleton<MEntityMgr>.singleton.GetEntity(skill_event.TargetID, true);
            }

            if (core == null || !MEntity.ValideEntityIncludeDead(_entity) || (core.NeedTarget && !MEntity.ValideEntityIncludeDead(skill_event.Target)))
                return false;

            return true;
        }

        /// <summary>
        /// 技能核心(逻辑集合)附加方法
        /// </summary>
        /// <param name="skills">所附加的技能的集合</param>
        public void OnAttachSkill(List<MSkillInfo> skills)
        {
            bool isPlayer = _entity.IsRole || _entity.IsPlayer;
            // Levels are attached only when Role exists.
            if (Role != null)
            {
                MAttrRole player = Role.AttrRole;

                for (int i = 0; i < skills.Count; ++i)
                {
                    MSkillInfo info = skills[i];
                    if (!player.RoleSkillMap.ContainsKey(info.id))
                    {
                        // A skill new to the role map gets every level from 1 to lv attached.
                        for (int j = 1; j <= info.lv; ++j)
                        {
                            AttachSkillInfo(info.currentSkillId, j);
                        }
                    }
                    else
                    {
                        int old_skill_lv = player.RoleSkillMap[info.id].lv;
                        // A known skill attaches from the old level up to the new one; from 2 to 4
                        // that is levels 2, 3 and 4, and level 2 returns early in AttachSkillInfo
                        // because its core already exists.
                        for (int j = old_skill_lv; j <= info.lv; ++j)
                        {
                            AttachSkillInfo(info.currentSkillId, j);
                        }
                    }
                    // The map is updated after attaching, so the next call sees the new level as
                    // the old one.
                    player.RoleSkillMap[info.id] = info;
                }
            }
        }

        /// <summary>
        /// 附加技能核心
        /// </summary>
        /// <param name="skillId">技能ID</param>
        /// <param name="skillLv">技能等级</param>
        public MSkillCore CheckAndAttackSkillCore(int skillId, int skillLv)
        {
            SkillTable.RowData skillrow = SkillTable.singleton.GetById(skillId);
            // Valid levels are 1 through EffectIDs.Length; level n uses EffectIDs[n-1], so level 3
            // reads EffectIDs[2].
            if (skillrow == null || skillLv < 1 || skillLv > skillrow.EffectIDs.Length)
            {
                return null;
            }
            int skillConfigId = skillrow.EffectIDs[skillLv - 1];
            var core = GetSkill((uint)skillConfigId);
            if (core == null)
            {
                AttachSkillInfo(skillId, skillLv);
            }
            // The second lookup can still be null if attaching failed, for example for a passive
            // skill or a missing effect row.
            return GetSkill((uint)skillConfigId);
        }

        /// <summary>
        /// 是否有该id的技能核心
        /// </summary>
        /// <param name="id">技能核心Id</param>
        public bool HasSkillCore(uint id)
        {
            // Requires an attached component, since _skillMgr is null before OnAttachToHost and
            // after OnDetachFromHost.
            return _skillMgr.GetSkill(id) != null;
        }

        /// <summary>
        /// 是否有该技能核心
        /// </summary>
        /// <param name="id">技能Id</param>
        /// <param name="lv">技能Lv</param>
        /// <returns>返回?true有,false没有</returns>
        public bool HasSkillCore(int id, int lv)
        {
            SkillTable.RowData skillInfo = SkillTable.singleton.GetById(id);
            // Levels outside 1 through EffectIDs.Length report false.
            if (skillInfo.EffectIDs.Length < lv || lv <= 0)
            {
                return false;
            }
            uint core_id = (uint)skillInfo.EffectIDs[lv - 1];
            return HasSkillCore(core_id);
        }

        /// <summary>
        /// 根据技能Id和技能等级来获取技能核心对象
        /// </summary>
        /// <param name="skill_id">技能Id</param>
        /// <param name="lv">技能等级</param>
        /// <returns>返回技能核心对象</returns>
        public MSkillCore GetSkill(int skill_id, int lv)
        {
            if (skill_id == 0)
            {
                return null;
            }
            if (_skillMgr == null)
            {
                return null;
            }
            var skillInfo = SkillTable.singleton.GetById(skill_id);
            // Level n maps to the core id at EffectIDs[n-1].
            if (skillInfo == null || skillInfo.EffectIDs.Length < lv)
            {
                return null;
            }
            uint core_id = (uint)skillInfo.EffectIDs[lv - 1];
            return GetSkill(core_id);
        }

        /// <summary>
        /// 获取技能核心
        /// </summary>
        /// <param name="id">技能核心Id</param>
        /// <returns>技能核心</returns>
        public MSkillCore GetSkill(uint id)
        {
            if (id == 0)
            {
                return null;
            }
            if(_skillMgr == null)
            {
                return null;
            }
            // On a miss, the effect table gives the owning skill id and level; that level is
            // attached and the manager is queried again.
            var core = _skillMgr.GetSkill(id);
            if (core == null)
            {
                var effectInfo = SkillEffectTable.singleton.GetById((int)id);
                if (effectInfo == null)
                {
                    return null;
                }
                AttachSkillInfo(effectInfo.SkillID, effectInfo.Level);
                return _skillMgr.GetSkill(id);
            }
            return core;
        }

        /// <summary>
        /// 根据技能UUID和技能等级序号获取技能对象
        /// </summary>
        /// <param name="id">技能UUID</param>
        /// <param name="skill_num">技能等级序号</param>
        /// <returns>技能</returns>
        public MSkill GetSkill(ulong id, int skill_num = -1)
        {
            // The current skill is searched first, then the lingering ones; skill_num is passed on
            // to the found skill's own GetSkill.
            if (_skill != null && _skill.GetUUID == id)
            {
                return _skill.GetSkill(skill_num);
            }
            for (int i = 0; i < _skills.Count; ++i)
            {
                if (_skills[i].GetUUID == id)
                {
                    return _skills[i].GetSkill(skill_num);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新技能服务器模型
        /// </summary>
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            // Walks backward because Cease can remove the skill from _skills during the loop. This
            // runs every frame whatever state the entity is in.
            for (int i = _skills.Count - 1; i >= 0; --i)
            {
                MSkill skill = _skills[i];
                if (!skill.Update(fDeltaT))
                {
                    skill.Cease(true);
                }
            }

            // Cooldowns are counted down only for the player entity.
            if (_entity.IsPlayer)
            {
                for (int i = SkillCDGroupList.Count - 1; i >= 0; --i)
                {
                    var info = SkillCDGroupList[i];
                    // With 0.02 left and a 0.033 frame, CurrentCD becomes -0.013 and the entry is
                    // removed from both collections and returned to the pool.
                    info.CurrentCD -= fDeltaT;
                    if (info.CurrentCD <= 0)
                    {
                        SkillCDGroupList.RemoveAt(i);
                        SkillCDGroupDic.Remove(info.SkillGroupType);
                        MoonCommonLib.MSingleton<MSkillFactory>.singleton.ReturnSkillCdGroupInfo(info);
                    }
                }

                for (int i = SkillCDList.Count - 1; i >= 0; --i)
                {
                    var info = SkillCDList[i];
                    info.CurrentCD -= fDeltaT;
                    if (info.CurrentCD <= 0)
                    {
                        SkillCDList.RemoveAt(i);
                        // SkillGroupType holds the skill id for these entries, as SetSkillCD sets
                        // it.
                        SkillCDDic.Remove(info.SkillGroupType);
                        MoonCommonLib.MSingleton<MSkillFactory>.singleton.ReturnSkillCdGroupInfo(info);
                    }
                }
            }
        }

        /// <summary>
        /// 角色技能预添加方法
        /// </summary>
        private void AttachSkill()
        {
            if (Entity.IsRole)
            {
                var player = Role.AttrRole;
                // An entity with no transfigure id attaches its normal and buff skills; a
                // transfigured one attaches only the transfigured set.
                if (_entity.AttrComp.TransfigureID <= 0)
                {
                    foreach (var info in player.RoleSkillMap.Values)
                    {
                        // Every level from 1 to currentSkillLv is attached, because each level has
                        // its own core.
                        for (int j = 1; j <= info.currentSkillLv; ++j)
                        {
                            AttachSkillInfo(info.currentSkillId, j);
                        }
                    }

                    foreach (var info in player.RoleBuffSkillMap.Values)
                    {
                        for (int j = 1; j <= info.currentSkillLv; ++j)
                        {
                            AttachSkillInfo(info.currentSkillId, j);
                        }
                    }
                }
                else
                {
                    foreach (var info in player.RoleSkillMapTransfigured.Values)
                    {
                        for (int j = 1; j <= info.currentSkillLv; ++j)
                        {
                            AttachSkillInfo(info.currentSkillId, j);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 技能附加方法
        /// </summary>
        /// <param name="skillId">附加技能Id</param>
        /// <param name="lv">技能等级</param>
        public void AttachSkillInfo(int skillId, int lv)
        {
            SkillTable.RowData skillrow = SkillTable.singleton.GetById(skillId);
            if (skillrow == null)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog("can't find data in Skilltable! id=", skillId.ToString());
                return;
            }
            // Passive skills get no core and return without a log.
            if (skillrow.IsPassive)
                return;
            var count = skillrow.EffectIDs == null ? 0 : skillrow.EffectIDs.Length;
            if (lv <= 0 || count == 0)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(string.Format("技能Id：{0}的EffectId长度为{1}，但是等级为{2}", skillId, count, lv));
                return;
            }
            // Levels above the table are clamped to the last entry: level 5 with 3 effect ids uses
            // index 2.
            int idx = Math.Min(lv, count) - 1;
            int skill_id = skillrow.EffectIDs[idx];
            // Duplicate attaches stop here, so the callers' repeated level loops are harmless.
            if (HasSkillCore((uint)skill_id)) // 如果已经存在该技能，直接返回
            {
                return;
            }
            var skill_info = MoonCommonLib.MSingleton<MSkillEffectTableConfig>.singleton.GetSkillEffectInfo(skill_id);
            if (skill_info == null)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog("can't find data in SkillEffectTable! id=", skill_id.ToString());
                return;
            }
            _skillMgr.AttachSkill(MoonCommonLib.MSingleton<MSkillFactory>.singleton.Build(skill_info, _entity, skillrow), false);
        }

        /// <summary>
        /// 结束技能
        /// </summary>
        /// <param name="cleanUp">是否需要安全处理</param>
        /// <param name="reason">结束原因</param>
        private void EndSkill(bool cleanUp = false, SkillEndReason reason = SkillEndReason.KSkillEndReason_Unknow)
        {
            if (_skill != null)
            {
                // Ceases with the given cleanup flag and reason, then drops the reference even if
                // Cease did not clear it.
                _skill.Cease(cleanUp, reason);
                _skill = null;
            }
        }

        /// <summary>
        /// 技能边界开始
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            // The event stored on the state (_evt) is the one OnGetEvent accepted, so firing here
            // uses the already checked skill and target.
            MSkillEventArgs evt = _evt as MSkillEventArgs;
            MSkillCore skill_core = GetSkill(evt.Identify);
            FireSkill(skill_core, evt.Target, evt);
        }

        /// <summary>
        /// 技能边界结束
        /// </summary>
        protected override void OnFinished()
        {
            base.OnFinished();

            // After a skill the entity is marked as being in its after-cast and battle-idle phase.
            Entity.IsHouyao = true;
            Entity.BattleIdle = true;

            if (Entity is MPlayer)
            {
                // Only the local player's virtual tab pause is removed, here and in OnStop.
                MoonCommonLib.MSingleton<MVirtualTab>.singleton.RmPause();
            }
        }

        private void onSkillEndDelay(uint token, object[] args)
        {
            // The handle is cleared first, marking that no end timer is pending any more.
            _endHandler = 0;
            MoonCommonLib.MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_LoadNavigation, null);
            // During navigation with saved data, a waiting common attack is cleared once the
            // navigation reload has been requested.
            if (_entity.NavComp.IsNavigation && _entity.NavComp.HaveSave())
            {
                MoonCommonLib.MSingleton<MWaitingDataMgr>.singleton.ClearWaitingCommonAttack();
            }
        }

        /// <summary>
        /// 安全结束
        /// </summary>
        /// <param name="selfTrans">是否自我变换</param>
        protected override void AfterFinish(bool selfTrans)
        {
            if (_skill != null)
            {
                // Before leaving the state, a still-casting skill moves to _skills so it keeps
                // updating.
                OnSkillAutoEnd();
            }


            if (_entity.IsPlayer)
            {
                // The player's post-skill work waits for a short timer; the handle is kept so
                // detach can kill it.
                _endHandler = MoonCommonLib.MSingleton<MTimerMgr>.singleton.SetTimer(0.01f, _onSkillEndDelay);
            }
        }

        /// <summary>
        /// 触发动作
        /// </summary>
        public override string PlayAnim(string preState)
        {
            if (_skill != null)
            {
                // The animation is triggered on the current skill, while the state name is always
                // returned so the state machine plays the Skill state.
                _skill.TriggerAnim();
            }
            return StateName;
        }

        /// <summary>
        /// 技能停止
        /// </summary>
        /// <param name="selfTrans">是否自我变换</param>
        protected override void OnStop(bool selfTrans = false)
        {
            base.OnStop(selfTrans);

            // Recorded for BeenStop, which reports and resets it once.
            stop = true;

            if (Entity is MPlayer)
            {
                MoonCommonLib.MSingleton<MVirtualTab>.singleton.RmPause();
            }
        }

        /// <summary>
        /// 获得最后技能
        /// </summary>
        public MSkill GetLastSkill()
        {
            // Prefers the current skill, then the oldest lingering one.
            if (_skill != null) return _skill;
            if (_skills.Count > 0) return _skills[0];
            return null;
        }
        /// <summary>
        /// 技能中
        /// </summary>
        /// <param name="deltaTime">这一帧的时间消耗</param>
		protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);

            if (_skill != null)
            {
                // A false Update means the skill failed: it is ceased and the state stops. A skill
                // whose IsEnd holds finishes the state normally, which leads to AfterFinish.
                if (!_skill.Update(deltaTime))
                {
                    _skill.Cease(true);
                    Stop(true, false);
                }
                else if (_skill.IsEnd())
                {
                    Finish();
                }
            }
            else
            {
                // A Skill state with no current skill has nothing to run and stops at once.
                Stop(true, false);
            }
        }

        /// <summary>
        /// 开启技能组CD
        /// 开启后，从服务器获取该CD信息
        /// 具体参考<see cref="OnSkillCoreSync"/>每一帧服务端会将该信息广播
        /// </summary>
        /// <param name="core">技能核心</param>
        /// <param name="cd">冷却时间</param>
        public void SetGroupCd(MSkillCore core, float cd)
        {
            // Only the player with a positive duration gets a group entry, keyed by the effect
            // row's PVE group cooldown type.
            if (_entity.IsPlayer && cd > 0)
            {
                SkillCDGroupInfo info = null;
                if (SkillCDGroupDic.TryGetValue(core.EffectRowData.PVEGroupCoolTimeType, out info))
                {
                    // Same 0.1 tolerance as SetSkillCD: small drift between client and server
                    // values is ignored.
                    if (Mathf.Abs(cd - info.CurrentCD) > 0.1f)
                        info.CurrentCD = cd;
                }
                else
                {
                    info = MoonCommonLib.MSingleton<MSkillFactory>.singleton.GetSkillCdGroupInfo();
                    info.SkillGroupType = core.EffectRowData.PVEGroupCoolTimeType;
                    info.CD = cd;
                    info.CurrentCD = cd;
                    SkillCDGroupDic[info.SkillGroupType] = info;
                    SkillCDGroupList.Add(info);
                }
            }

        }
        /// <summary>
        /// 清除技能组CD
        /// </summary>
        public void ClearGroupCd()
        {
            // Both tables are emptied: every pooled entry is returned first, then the lists and
            // dictionaries are cleared together.
            for (int i = SkillCDGroupList.Count - 1; i >= 0; --i)
            {
                var info = SkillCDGroupList[i];
                MoonCommonLib.MSingleton<MSkillFactory>.singleton.ReturnSkillCdGroupInfo(info);
            }
            for (int i = SkillCDList.Count - 1; i >= 0; --i)
            {
                var info = SkillCDList[i];
                MoonCommonLib.MSingleton<MSkillFactory>.singleton.ReturnSkillCdGroupInfo(info);
            }
            SkillCDGroupList.Clear();
            SkillCDGroupDic.Clear();
            SkillCDList.Clear();
            SkillCDDic.Clear();
        }

        /// <summary>
        /// 开启技能组CD
        /// 开启后，从服务器获取该CD信息
        /// 具体参考<see cref="OnSkillCoreSync"/>每一帧服务端会将该信息广播
        /// </summary>
        /// <param name="type">技能组类型</param>
        /// <param name="cd">冷却时间</param>
        public void SetGroupCdByType(int type, float cd)
        {
            // Unlike SetGroupCd, this applies no player or positive-duration condition and keys
            // directly by the given type.
            SkillCDGroupInfo info = null;
            if (SkillCDGroupDic.TryGetValue(type, out info))
            {
                if (Mathf.Abs(cd - info.CurrentCD) > 0.1f)
                    info.CurrentCD = cd;
            }
            else
            {
                info = MoonCommonLib.MSingleton<MSkillFactory>.singleton.GetSkillCdGroupInfo();
                info.SkillGroupType = type;
                info.CD = cd;
                info.CurrentCD = cd;
                SkillCDGroupDic[info.SkillGroupType] = info;
                SkillCDGroupList.Add(info);
            }
        }

        /// <summary>
        /// 释放没动作的技能
        /// 主要是QTE技能使用和跳跃的动作
        /// </summary>
        /// <param name="newOne">技能主体</param>
        /// <param name="target">施法目标</param>
        protected virtual void FireSkillNoAnim(MSkillCore newOne, MEntity target, MSkillEventArgs args)
        {
            if (args == null)
            {
                return;
            }
            // A repeat of a UUID that is already running is ignored.
            if (IsAlreadyCasting(args.UUID))
            {
                return;
            }
            // The weapon type and use count select the skill data, whose TypeToken picks the
            // carrier from the manager.
            int weapon_type = newOne.GetEffectiveWeaponType();
            var info = newOne.GetDataByWeaponType(weapon_type, args.UsingTimes);
            if (info == null)
            {
                return;
            }
            var carry = _skillMgr.GetCarrier(info.TypeToken);
            if (newOne._skill_table != null)
            {
                Vector3 forward = Vector3.zero;
                // The facing is taken from the target, the model's forward, or the cast point,
                // depending on the range type; other types leave it zero.
                switch (newOne._skill_table.SkillTargetRangeType)
                {
                    case (int)SkillTargetRangeType.eSkillTargetRange_Target:
                        forward = target.Position - Entity.Position;
                        break;
                    case (int)SkillTargetRangeType.eSkillTargetRange_Fix_Forward:
                        forward = Entity.VehicleOrModel.Forward;
                        break;
                    case (int)SkillTargetRangeType.eSkillTargetRange_Mouse:
                        forward = args.CastPoint - Entity.Position;
                        break;
                    case (int)SkillTargetRangeType.eSkillTargetRange_Point:
                        forward = args.CastPoint - Entity.Position;
                        break;
                }
                // Vectors of 0.1 or less are ignored so that a near-zero offset does not turn the
                // model; others are flattened to the horizontal plane first.
                if (forward.magnitude > 0.1f)
                {
                    forward = MoonCommonLib.MCommonFunctions.HorizontalNormal(forward);
                    _entity.VehicleOrModel.Forward = forward;
                }
                
                carry.Fire(newOne, weapon_type, target, args);

                // The skill bar is shown unless the state-owned skill is a movement skill.
                if (_skill == null || _skill.SkillType != (int)SkillType.eSkill_Movement)
                {
                    carry.ShowSkillBar();
                }

                // The carrier goes straight into _skills and never becomes _skill, so it runs
                // beside whatever owns the Skill state.
                _skills.Add(carry);
            }
        }

        /// <summary>
        /// 释放技能
        /// 默认使用技能
        /// </summary>
        /// <param name="newOne">技能主体</param>
        /// <param name="target">施法目标</param>
		protected virtual void FireSkill(MSkillCore newOne, MEntity target, MSkillEventArgs args)
        {
            if (args == null)
            {
                return;
            }
            if (IsAlreadyCasting(args.UUID))
            {
                return;
            }
            if (_skill != null)
            {
                // A current skill is moved out first, so one still casting keeps running in
                // _skills while the new carrier takes the slot.
                OnSkillAutoEnd();
            }
            if (Entity == null || newOne == null)
            {
                return;
            }

            int weapon_type = newOne.GetEffectiveWeaponType();
            var info = newOne.GetDataByWeaponType(weapon_type, args.UsingTimes);
            if (info == null)
            {
                return;
            }
            _skill = _skillMgr.GetCarrier(info.TypeToken);

            if (newOne._skill_table != null)
            {
                Vector3 forward = Vector3.zero;
                switch (newOne._skill_table.SkillTargetRangeType)
                {
                    // Here the target range type faces the cast point, not the target's position
                    // as in FireSkillNoAnim.
                    case (int)SkillTargetRangeType.eSkillTargetRange_Target:
                        forward = args.CastPoint - Entity.Position;
                        break;
                    case (int)SkillTargetRangeType.eSkillTargetRange_Fix_Forward:
                        forward = Entity.VehicleOrModel.Forward;
                        break;
                    case (int)SkillTargetRangeType.eSkillTargetRange_Mouse:
                        // Self-centred skills with a singing time keep their current facing;
                        // otherwise the model faces the cast point.
                        forward = newOne.IsSelfCenter() && newOne.SingingTime() > 0 ? Entity.VehicleOrModel.Forward : (args.CastPoint - Entity.Position);
                        break;

                    case (int)SkillTargetRangeType.eSkillTargetRange_Point:
                        forward = args.CastPoint - Entity.Position;
                        break;
                }
                if (forward.magnitude > 0.1f)
                {
                    forward = MoonCommonLib.MCommonFunctions.HorizontalNormal(forward);
                    _entity.VehicleOrModel.Forward = forward;
                }
                
                _skill.Fire(newOne, weapon_type, target, args);
                _skill.ShowSkillBar();
            }
        }

        /// <summary>
        /// 起手技能
        /// </summary>
        /// <param name="data">技能信息</param>
        public void OnSkillStart(TALNEVEX.SkillStartInfo data)
        {
            // An effect id with no core, even after lazy attachment, drops the message.
            var core=GetSkill((uint)data.SkillEffectId);
            if(core==null)
            {
                return;
            }
            // Replacement applies when the buff gives a positive replacement id and the core is
            // either the hard-coded id or already that replacement.
            int replace_skill_id_effect = Entity.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill, 520211/*redlotus replace id*/);
            bool replace_skill_effectId_enable =
                replace_skill_id_effect > 0 &&
                (core.SkillID == 520211 /*redlotus replace id*/ || core.SkillID == replace_skill_id_effect);
            if(replace_skill_effectId_enable && core.SkillID == 520211 /*redlotus replace id*/)  
            {
                int replaceSkillLevel = Entity.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkillLevel, 520211/*redlotus replace id*/);
                // Levels of 0 or below are forced to 1 before looking up the replacement core.
                if (replaceSkillLevel <= 0)
                    replaceSkillLevel = 1;//如果Buff配置错误，但是服务器传的值没有修正过去，这里强转，避免服务崩溃
                MSkillCore new_core = GetSkill(replace_skill_id_effect, replaceSkillLevel);
                if (new_core != null)
                {
                    core = new_core;
                }
            }

            // 如果是主角的技能 需要检查一下
            if (Entity.IsPlayer)
            {
                MSkill check_skill = GetSkill(data.SkillUuid);
                // When the player's skill with this UUID is already running with the same effect
                // id, it was started locally: the server result is confirmed, ServerFire is
                // applied, the self-use event is fired, and nothing is fired again.
                if (!replace_skill_effectId_enable && check_skill != null && check_skill._effect.Id == data.SkillEffectId)
                {
                    core.ServerFire(data.UsingTimes);
                    check_skill.ServerConfirm();
                    MSkillSelfUseEventArgs args = MEventPool<MSkillSelfUseEventArgs>.GetEvent();
                    args.skillId = core.SkillID;
                    MoonCommonLib.MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Skill_Self_Use, args);
                    return;
                }
            }

            var eventArg = MEventPool<MSkillEventArgs>.GetEvent();
            eventArg.CastPoint = new Vector3(data.CastPoint.X, data.CastPoint.Y, data.CastPoint.Z);
            eventArg.Target = MoonCommonLib.MSingleton<MEntityMgr>.singleton.GetEntity(data.Target, true);
            eventArg.TargetID = data.Target;
            // With replacement, the event names the replacement core's id instead of the server's
            // effect id.
            eventArg.Identify = (uint)(replace_skill_effectId_enable /*redlotus replace id*/ ? (int)core.ID : data.SkillEffectId);
            eventArg.UsingTimes = data.UsingTimes;
            eventArg.AttrType = data.AttrType;
            eventArg.TimeScale = data.TimeScale;
            eventArg.TimeElapsed = data.TimeElapsed - 0.05f;

            // The attack is recorded against the target entity looked up from the server data.
            MGamelibNetEventListener.RecordPlayerAttackInfo(Entity, MoonCommonLib.MSingleton<MEntityMgr>.singleton.GetEntity(data.Target, true));


            if (data.Anim)
            {
                if (Entity.IsPlayer) // 只有是主角的时候才做
                {
                    // ServerFire for an animated cast is applied only on the player entity.
                    core.ServerFire(data.UsingTimes);
                }
            }
            eventArg.UUID = data.SkillUuid;
            eventArg.Performance = false;
            bool is_enable_fire_skill = true;
            // 如果内容正在受击状态，并且当前技能不是QTE使用   || 如果取消禁止所有操作条件：当前技能不是QTE使用
            if (Entity.IsMonster && (Entity.Model.Ator.InState(Entity.BeHitComp.StateName) || Entity.CurrentState == StateDefine.kStateBehit))
            {
                //判断状态机的当前状态，如果在受击状态，并且当前技能不是QTE技能的话，处理一下受击和技能，计算击退时间
                if (core.IsCommon())
                {
                    is_enable_fire_skill = false;
                }
            }
            if(Entity.IsMercenary)
            {
                is_enable_fire_skill = true;
            }
            if (data.NoResultIndex != null)
            {
                //获取事件
                eventArg.serverArgs = MEventPool<MSkillServerEventArgs>.GetEvent();
                eventArg.serverArgs.NoResultIndexList.AddRange(data.NoResultIndex);
            }
            // The non-short-circuit & gives the same result as && for two bools. An animated cast
            // goes through the Skill state, and anything else runs through OnSkillWithOutAnim.
            if (data.Anim & is_enable_fire_skill)
            {
                MoonCommonLib.MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill, _entity, eventArg);
            }
            else
            {
                MoonCommonLib.MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_No_Anim, _entity, eventArg);
            }
        }
        /// <summary>
        /// 命中多目标的情况
        /// </summary>
        /// <param name="data">多目标信息</param>
        public void OnSkillResultTarget(TALNEVEX.SkillResultTargetInfo data)
        {
            MSkill skill1 = GetSkill(data.SkillUuid);
            if (skill1 == null)
            {
                return;
            }
            // Multi-target effects are played only for general skills that are MArtSkill
            // instances; anything else is ignored.
            if (skill1.SkillType != (int)SkillType.eSkill_General)
            {
                return;
            }
            MArtSkill skill = skill1 as MArtSkill;
            if (skill == null)
            {
                return;
            }
            skill.PlayMultiTargetFx(data);
        }

        /// <summary>
        /// 同步数据
        /// </summary>
        /// <param name="skillCoreInfo">技能信息</param>
        internal void SyncData(Google.Protobuf.Collections.RepeatedField<TALNEVEX.SyncSkillInfo> skillCoreInfo)
        {
            for (int i = 0; i < skillCoreInfo.Count; i++)
            {
                // Later entries with the same skill id overwrite earlier ones.
                SkillPower[skillCoreInfo[i].SkillId] = skillCoreInfo[i].AttrPower;
            }
        }
    }
}
