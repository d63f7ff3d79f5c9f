/*
 * Tracks, for one entity, which stage of each combo skill group is active, keyed by group ID from
 * MQteSkillTableConfig. OnChangeSkill creates or advances a group's entry, gives the stage's skill
 * core a fixed cooldown, and fires a global replace-skill event that maps the group's first skill
 * to the current stage. CheckSkill, CheckReplaceSkill, GetOriginSkillCore, IsFirstInQte and
 * GetOutdateTimeShowScale read that state to gate casts, redirect inputs and size the time bar.
 * ClearAllQteState fires resume events for groups not on their first stage and then drops every
 * entry. Initialize must run before OnChangeSkill or GetOriginSkillCore, because both reach the
 * entity's skill component.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// State of one active group: the stage now in effect, the realtimeSinceStartup value when it
    /// was set (FireTime), and the length of its window (OutdateTime).
    /// </summary>
    public class MQteSkillState
    {
        public int GroupID { get => _groupId; set => _groupId = value; }

        public int CurSkillId { get => _curSkillId; set => _curSkillId = value; }

        public int CurSkillLv { get => _curSkillLv; set => _curSkillLv = value; }

        public float FireTime { get => _fireTime; set => _fireTime = value; }

        public float OutdateTime { get => _outdateTime; set => _outdateTime = value; }

        private int _groupId = 0;
        private int _curSkillId = 0;
        private int _curSkillLv = 0;
        private float _fireTime = 0;
        private float _outdateTime = 0;
    };

    public class MQteSkillMgr
    {
        private MEntity _entity = null;

        /// <summary>
        /// A key is present only while its group is active. Entries are added only by OnChangeSkill
        /// and removed only all at once by ClearAllQteState.
        /// </summary>
        private Dictionary<int, MQteSkillState> _qteSkillStateList = new Dictionary<int, MQteSkillState>();

        public void Initialize(MEntity entity)
        {
            _entity = entity;
        }

        public void Uninitialize()
        {
            // States are cleared while the entity is still set, so the restore events go out
            // before the manager is unbound.
            ClearAllQteState();
            _entity = null;
        }

        public void ClearAllQteState()
        {
            foreach (MQteSkillState state in _qteSkillStateList.Values)
            {
                //恢复第一个技能
                MQteSkillGroupConfInfo cfgGroup = MSingleton<MQteSkillTableConfig>.singleton.GetSkillGroupInfo(state.GroupID);
                // Groups with no config or an empty skill list get no restore event, but the Clear
                // below still removes them.
                if (cfgGroup == null || cfgGroup.SkillList.Count == 0)
                    continue;

                MQteSkillConfInfo cfgFirstSkill = cfgGroup.SkillList[0];
                // A group still on its first stage needs no restore, since its slot already shows
                // that skill.
                if (state.CurSkillId != cfgFirstSkill.SkillID || state.CurSkillLv != cfgFirstSkill.SkillLV)
                {
                    //状态为首段
                    MReplaceSkillEventArgs recoverEvent = MEventPool<MReplaceSkillEventArgs>.GetEvent();
                    recoverEvent.srcSkillID = cfgFirstSkill.SkillID;
                    recoverEvent.srcSkillLv = cfgFirstSkill.SkillLV;
                    recoverEvent.resumeSkill = true;
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_ReplaceSkill, recoverEvent);
                }
            }

            _qteSkillStateList.Clear();
        }

        public bool CheckSkill(int skillId, int skillLv)
        {
            MQteSkillConfInfo cfg = MSingleton<MQteSkillTableConfig>.singleton.GetSkillInfo(skillId, skillLv);
            // Three cases follow: a skill with no QTE config is always allowed; in an inactive
            // group only a stage with no PrevSkill (the opener) is allowed; in an active group
            // only the exact current id and level pass.
            if (cfg == null)
                return true;  //非qte技能直接放

            if (!_qteSkillStateList.ContainsKey(cfg.GroupID))
                return cfg.PrevSkill == null;

            MQteSkillState state = _qteSkillStateList[cfg.GroupID];
            return state.CurSkillId == skillId && state.CurSkillLv == skillLv;
        }

        public MSkillCore GetOriginSkillCore(MSkillCore core)
        {

            MQteSkillConfInfo cfg = MSingleton<MQteSkillTableConfig>.singleton.GetSkillInfo(core.SkillID, core.Level());
            if (cfg == null)
            {
                return core;  //非qte技能直接放
            }
            if (!_qteSkillStateList.ContainsKey(cfg.GroupID))
            {
                return core;  //非激活状态
            }

            // Walks PrevSkill links back to the group's opener. For a chain A->B->C queried with
            // C, the result is A's core from the entity's skill component.
            while (cfg.PrevSkill != null)
            {
                cfg = cfg.PrevSkill;
            }
            return _entity.Skill.GetSkill(cfg.SkillID, cfg.SkillLV);
        }

        public bool CheckReplaceSkill(int skillId, int skillLv, out int replaceSkillId, out int replaceSkillLv)
        {
            replaceSkillId = 0;
            replaceSkillLv = 0;
            MQteSkillConfInfo cfg = MSingleton<MQteSkillTableConfig>.singleton.GetSkillInfo(skillId, skillLv);
            if (cfg == null)
            {
                return false;  //非qte技能直接放
            }
            // Example: for chain A->B with state at B, a query for A returns true with B's id and
            // level as outputs, while a query for B falls through to the false below.
            if (!_qteSkillStateList.ContainsKey(cfg.GroupID))
            {
                return false;  //非激活状态
            }
            MQteSkillState state = _qteSkillStateList[cfg.GroupID];
            if (state.CurSkillId == skillId && state.CurSkillLv == skillLv)
            {
                return false;  //最后一段技能
            }

            replaceSkillId = state.CurSkillId;
            replaceSkillLv = state.CurSkillLv;
            return true;
        }

        //第一段时，不开始显示技能时间条
        public bool IsFirstInQte(int skillId, int skillLv)
        {
            bool bFirst = false;
            MQteSkillConfInfo cfg = MSingleton<MQteSkillTableConfig>.singleton.GetSkillInfo(skillId, skillLv);
            if (cfg == null)
            {
                return bFirst;
            }
            if (!_qteSkillStateList.ContainsKey(cfg.GroupID))
            {
                return false;
            }
            // True only for an opener of an active group that has a following stage. A
            // single-stage group gives false.
            bFirst = cfg.PrevSkill == null && cfg.NextSkill != null;
            return bFirst;
        }

        public int GetQteBuffId(int skillId, int skillLv)
        {
            int BuffId = 0;
            MQteSkillConfInfo cfg = MSingleton<MQteSkillTableConfig>.singleton.GetSkillInfo(skillId, skillLv);
            if (cfg == null)
            {
                return BuffId;
            }

            // Unlike the other queries, this does not require the group to be active. It returns 0
            // when either config is missing.
            MQteSkillGroupConfInfo cfgGroup = MSingleton<MQteSkillTableConfig>.singleton.GetSkillGroupInfo(cfg.GroupID);
            if (cfgGroup == null)
            {
                return BuffId;
            }
            return cfgGroup.BuffId;
        }

        public float GetOutdateTimeShowScale(int skillId, int skillLv, out float outDateTime)
        {
            outDateTime = 0f;
            MQteSkillConfInfo cfg = MSingleton<MQteSkillTableConfig>.singleton.GetSkillInfo(skillId, skillLv);
            if (cfg == null)
            {
                return 0f;
            }
            if (!_qteSkillStateList.ContainsKey(cfg.GroupID))
            {
                return 0f;
            }
            MQteSkillState state = _qteSkillStateList[cfg.GroupID];
            // The raw window is reported even when the returned scale is 0. A window of 0 or less
            // also stops the division below.
            outDateTime = state.OutdateTime;
            if(state.OutdateTime<=0)
                return 0f;

            // Example: FireTime 10, OutdateTime 4, now 11 gives 3 seconds left and a scale of
            // 0.75. At 14 or later the result is 0.
            float leftDateTime = state.FireTime + state.OutdateTime - UnityEngine.Time.realtimeSinceStartup;
            if (leftDateTime <= 0)
            {
                return 0f;
            }
            return leftDateTime / state.OutdateTime;
        }

        public void OnChangeSkill(int skillId, int skillLv, float outdateTime, float cooldownTime)
        {
            MQteSkillConfInfo cfg = MSingleton<MQteSkillTableConfig>.singleton.GetSkillInfo(skillId, skillLv);
            if (cfg == null)
                return;

            MQteSkillGroupConfInfo cfgGroup = MSingleton<MQteSkillTableConfig>.singleton.GetSkillGroupInfo(cfg.GroupID);
            if (cfgGroup == null || cfgGroup.SkillList.Count == 0)
                return;

            MQteSkillState state = null;
            if (_qteSkillStateList.ContainsKey(cfg.GroupID))
            {
                //激活状态下替换
                state = _qteSkillStateList[cfg.GroupID];
            }
            else
            {
                //没激活.说明为第一个技能.新建一个qte技能状态
                state = new MQteSkillState();
                // These fill a fresh entry. The lines after the if overwrite the stage and timing
                // for both new and existing entries.
                state.GroupID = cfg.GroupID;
                state.CurSkillId = skillId;
                state.CurSkillLv = skillLv;
                state.OutdateTime = 0;
                state.FireTime = 0;
                _qteSkillStateList[cfg.GroupID] = state;
            }

            state.CurSkillId = cfg.SkillID;
            state.CurSkillLv = cfg.SkillLV;
            state.OutdateTime = outdateTime;
            // The window restarts at the moment of every stage change.
            state.FireTime = UnityEngine.Time.realtimeSinceStartup;

            MSkillCore core = _entity.Skill.CheckAndAttackSkillCore(cfg.SkillID, cfg.SkillLV);
            if (core == null)
            {
                // With no core, the state is already updated, but no cooldown is set and no
                // replace event is fired.
                return;
            }
            core.SetFixedCD(cooldownTime);

            // The event's source is always the group's first skill, so listeners swap the slot
            // that holds the opener to show the current stage.
            MQteSkillConfInfo tempCfg = cfgGroup.SkillList[0];
            MReplaceSkillEventArgs replaceEvent = MEventPool<MReplaceSkillEventArgs>.GetEvent();
            replaceEvent.srcSkillID = tempCfg.SkillID;
            replaceEvent.srcSkillLv = tempCfg.SkillLV;
            replaceEvent.replaceSkillID = cfg.SkillID;
            replaceEvent.replaceSkillLv = cfg.SkillLV;
            replaceEvent.resumeSkill = false;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_ReplaceSkill, replaceEvent);
        }
    }
}
