/*
 * Behavior-tree action node that picks the next usable skill from the player's auto-skill slots in
 * round-robin order. It does not cast the skill itself; it fires a global auto-battle cast event
 * carrying that skill. Update gives up early in four cases: either MIBELIX check blocks, every
 * resolved slot is empty, the virtual tab reports movement, or the player is navigating.
 * currentCastSkillIndex persists across calls on this instance, so each update continues the
 * rotation where the previous one stopped. ReadArgsFromPb reads nothing and accepts any non-null
 * message.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("释放技能")]
    public class MAIAutoBattleCastSkill : MAINodeAction
    {
        private MNodeArgs args_ = null;

        /// <summary>
        /// Rotation cursor into the resolved slot array; every update to it is taken modulo 5, so
        /// it stays in 0..4.
        /// </summary>
        private int currentCastSkillIndex = 0;

        public MAIAutoBattleCastSkill()
        {
            args_ = new MNodeArgs();
        }
        public override void Recycle()
        {
            MCommonObjectPool<MAIAutoBattleCastSkill>.Release(this);
        }
        public override bool Update(MEntity unit)
        {
            if (MIBELIX.MonkComboRuntime20260918.Busy()) return false;
            if (MIBELIX.PerformanceControls20260921.BlockSinging()) return false;

            // A slot whose id is 0 counts as empty; the node only gives up here when every slot is
            // empty.
            bool notEmpty = false;
            for (int i = 0; i < MIBELIX.RogueAutoForms20261003.ResolveSlots(MSingleton<MPlayerInfo>.singleton.AutoSkillSlots).Length; i++)
            {
                if (MIBELIX.RogueAutoForms20261003.ResolveSlots(MSingleton<MPlayerInfo>.singleton.AutoSkillSlots)[i].id != 0)
                {
                    notEmpty = true;
                }
            }
            if (!notEmpty)
                return false;
            if (MSingleton<MVirtualTab>.singleton.IsMoving)
                return false;
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity.NavComp.IsNavigation)
                return false;
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MSkillInfo skillInfo = MIBELIX.RogueAutoForms20261003.ResolveSlots(MSingleton<MPlayerInfo>.singleton.AutoSkillSlots)[currentCastSkillIndex];
            if (skillInfo == null)
                return false;

            // The cursor moves on before the picked skill is checked, so the retry loop below
            // starts from the following slot. Example: cursor 4 reads slot 4, then becomes (4 + 1)
            // % 5 = 0.
            currentCastSkillIndex = (currentCastSkillIndex + 1) % 5;
            
            MSkillCore skillCore = MIBELIX.BookAttack20260922.Resolve(player.Skill.GetSkill((uint)skillInfo.effectId));
            SkillEffectTable.RowData skillEffectData = SkillEffectTable.singleton.GetById(skillInfo.effectId);
            MSeq<int> use_value = skillEffectData?.SkillCost;
            int sleepLoop = 0;
            // Retry in any of four cases: the slot is empty, the skill core is missing, it is
            // still cooling down, or the skill costs SP (SkillCost[0] equals PLAYER_SP) and
            // SkillCost[1] exceeds the player's current SP. Each retry reads the slot at the
            // cursor and then advances it.
            while (skillInfo.id == 0 || skillCore == null || skillCore.CooledDown == false || (skillEffectData != null && use_value[0] == MGlobalHotkeyDefine.PLAYER_SP && use_value[1] > player.AttrComp.SP))
            {
                skillInfo = MIBELIX.RogueAutoForms20261003.ResolveSlots(MSingleton<MPlayerInfo>.singleton.AutoSkillSlots)[currentCastSkillIndex];
                currentCastSkillIndex = (currentCastSkillIndex + 1) % 5;

                skillCore = MIBELIX.BookAttack20260922.Resolve(player.Skill.GetSkill((uint)skillInfo.effectId));
                skillEffectData = SkillEffectTable.singleton.GetById(skillInfo.effectId);
                use_value = skillEffectData?.SkillCost;
                sleepLoop++;
                // After five retries the node fails for this tick. The cursor has then moved six
                // times in all, so the next Update starts one slot after where this call started.
                if (sleepLoop == 5)
                {
                    return false;
                }
            }

            // Returning true only means the chosen skill was published with
            // MEvent_AutoBattle_CastSkill; the cast itself happens in that event's handlers.
            var autoBattleEvent = MEventPool<MSkillInfoEventArgs>.GetEvent();
            autoBattleEvent.info = skillInfo;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_AutoBattle_CastSkill, autoBattleEvent);
            return true;
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj != null)
			{
				return true;
			}
			return false;
        }

        public class MNodeArgs
        {
        };
    }
}
