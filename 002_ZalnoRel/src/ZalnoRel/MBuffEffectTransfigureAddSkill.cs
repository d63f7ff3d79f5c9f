/*
 * Adds the skills listed in the param to the player's main UI skill slots when the buff starts and
 * removes them when it stops, then asks for a skill refresh. A tutorial id, found from the buff
 * row's EffectId, is passed with each added skill.
 */
using MoonCommonLib;
using EMotionAnim;

namespace ZalnoRel
{
    public class MBuffEffectTransfigureAddSkill : MBuffEffect
    {
        private MBuffEffectTransfigureAddSkillParam _addSkillParam = null;
        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            base.Init(data, entity, buff);
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();
            _addSkillParam = _data.BuffEffectParam as MBuffEffectTransfigureAddSkillParam;
            //检测buffID是否在TutorialSkill表BuffID中存在，存在则使用其教学ID
            TutorialSkillTable.RowData newRow = TutorialSkillTable.singleton.GetByBuffID(_data.RowData.EffectId);
            // Stays -1 when TutorialSkillTable has no row for this EffectId.
            int skillIndex = -1;
            if (newRow != null)
            {
                skillIndex = newRow.TutorialID;
            }

            foreach (var item in _addSkillParam.skillInfo)
            {
                // Slot -1 adds the skill with no slot index and does not check whether it is
                // already shown.
                if (item.Value.skill_slot == -1)
                {
                    MSingleton<MPlayerInfo>.singleton.AddMainUISkillSlot(
                        item.Value.skill_id,
                        item.Value.skill_lv,
                        skillIndex,
                        item.Value.show_new_skill);
                }
                else
                {
                    // A fixed slot is filled only if the skill is not already on the main UI. The
                    // slot is passed minus one, so 3 becomes 2.
                    if (!MSingleton<MPlayerInfo>.singleton.HasSkillOnMainUISkillSlot(item.Value.skill_id))
                    {
                        MSingleton<MPlayerInfo>.singleton.AddMainUISkillSlot(
                            item.Value.skill_id,
                            item.Value.skill_lv,
                            skillIndex,
                            item.Value.show_new_skill,
                            item.Value.skill_slot - 1);
                    }
                }
            }
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            // Every listed skill id is removed, including ones Start skipped. Clearing the param
            // makes a second Stop do nothing.
            if (_addSkillParam != null)
            {
                foreach (var item in _addSkillParam.skillInfo)
                {
                    MSingleton<MPlayerInfo>.singleton.RemoveMainUISkillSlot(item.Value.skill_id);
                }
                _addSkillParam = null;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_RefreshSkill);
            }
            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
