/*
 * Action node that casts the AI component's chosen skill (AutoSkillInfo), but only if its id
 * matches the node's configured skill id. The skill id and target come from named MSharedData
 * slots, with the parsed literal in args_ as the fallback. A pending skill held by MWaitingDataMgr
 * overrides the resolved core and target and is run first. Otherwise the node computes a cast
 * point, applies a range limit in semi-auto mode, registers the wait skill and runs it. After a
 * cast it stamps the fire time and may print a special log for non-role targets.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("释放指定技能")]
    public class MAICastSkill : MAINodeAction
    {
        public class MNodeArgs
        {
			//释放目标
			[NodeCommentAttribute("释放目标")] 
			public MEntity target = null;
			//技能ID
			[NodeCommentAttribute("技能ID")] 
			public int skill_id = 0;
        };
        public MNodeArgs args_ = new MNodeArgs(){target = null, skill_id = 0};

		#region SharedData
		/// <summary>
		/// Indices into MSharedData, filled in by ReadArgsFromPb; uint.MaxValue is their value
		/// before parsing.
		/// </summary>
		private uint target_transform_index_ = uint.MaxValue;
		private uint skill_id_int_index_ = uint.MaxValue;
		#endregion

        public override void Recycle()
        {
            MCommonObjectPool<MAICastSkill>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            if (MIBELIX.MonkComboRuntime20260918.Busy()) return false;
            MSharedData sharedData = (unit as MPlayer).AIComp.GetSharedData();
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MEntity target = sharedData.GetTransformByIndex(target_transform_index_);
            // args_.skill_id is passed as the default for the shared-data read.
            int skill_id = sharedData.GetIntByIndex(skill_id_int_index_, (int)args_.skill_id);
            MSkillInfo skillInfo = player.AIComp.AutoSkillInfo;
            // The node acts only when the AI's current auto skill is this node's skill.
            if (skillInfo == null || skillInfo.id != skill_id) return false;
            // The core is looked up by currentSkillEffectId, not by the skill id compared above.
            MSkillCore skillCore = MIBELIX.BookAttack20260922.Resolve(player.Skill.GetSkill((uint)skillInfo.currentSkillEffectId));
            // A waiting skill replaces both core and target, so CanSkill below checks the pending
            // skill rather than the one just resolved.
            if (MSingleton<MWaitingDataMgr>.singleton.WaitSkillCore != null)
            {
                skillCore = MSingleton<MWaitingDataMgr>.singleton.WaitSkillCore;
                target = MSingleton<MWaitingDataMgr>.singleton.WaitTarget;
            }
            if (skillCore == null) return false;
            if (!player.Skill.CanSkill(skillCore, target))
                return false;

            if (player.IsWaitingForServer || !player.Machine.CanSkill())
                return false;

            // With a pending skill, DoAction runs it as is and returns early. This skips the
            // cast-point calculation, the semi-auto range check and UpdateFireSkillTime.
            if (MSingleton<MWaitingDataMgr>.singleton.WaitSkillCore != null)
            {
                MSingleton<MWaitingDataMgr>.singleton.DoAction();
                return true;
            }
            // With no target the direction is zero, and that zero vector is passed to
            // GetCastPoint.
            Vector3 dir = target == null ? Vector3.zero : target.Position - player.Position; 
            Vector3 castPoint = skillCore.GetCastPoint(target, dir);
            float fMaxAutoBattleRadius = sharedData.GetFloatByIndex(MSharedData.auto_battle_radius_float_index_, -1.0f);
            // In semi-auto mode the cast point must be within UpRange, or within half of it for
            // self-centred skills. Example: a self-centred skill with UpRange 10 allows at most 5
            // units between player and cast point.
            if (MSingleton<MPlayerInfo>.singleton.AutoFightType == EAutoFightType.SemiAuto)
            {
                var tempDis = Vector3.Distance(player.Position, castPoint);
                var max = 0.0f;
                if (skillCore.IsSelfCenter())
                    max = skillCore.UpRange * 0.5f;
                else
                    max = skillCore.UpRange;

                if (tempDis.IsGreater(max))
                {
                    return false;
                }
            }
            MIBELIX.MonkComboRuntime20260918.RequestAuto();
            // The skill is stored as the wait skill before DoAction, which then runs whatever is
            // waiting.
            MSingleton<MWaitingDataMgr>.singleton.SetWaitSkill(skillCore, castPoint, target);
            MSingleton<MWaitingDataMgr>.singleton.DoAction();

            player.AIComp.UpdateFireSkillTime();

            // Applies to non-role targets when attack-all is off. The target's monster or NPC
            // entity id is checked against AutoBattleList; a missing id prints a special log but
            // does not change the returned true.
            if (target!= null && !target.IsRole)
            {
                if (!MSingleton<MPlayerInfo>.singleton.AutoBattleAttackAll)
                {
                    int monsterId = 0;
                    if (target.AttrMonster != null)
                    {
                        monsterId = target.AttrMonster.EntityID;
                    }
                    else if (target.AttrNPC != null)
                    {
                        monsterId = target.AttrNPC.EntityID;
                    }
                    if (monsterId != 0)
                    {
                        if (!MSingleton<MPlayerInfo>.singleton.AutoBattleList.Contains(monsterId))
                        {
                            // 特殊查询
                            player.AIComp.PrintSpecialLog();
                        }
                    }

                }
            }
            return true;
        }
        public override bool ReadArgsFromPb(IMessage obj)
        {
			if (obj != null)
			{
				PbLocal.BehaviorNodeData node = (PbLocal.BehaviorNodeData)obj;
				var node_comment = node.MaicastSkill;
				// Non-numeric text leaves skill_id at 0, since int.TryParse writes 0 on failure.
				int.TryParse(node_comment.SkillId.Value, out args_.skill_id);
				target_transform_index_ = MSharedData.CreateIndexByName(node_comment.Target.Name, MSharedDataType.kSharedDataTransform);
				skill_id_int_index_ = MSharedData.CreateIndexByName(node_comment.SkillId.Name, MSharedDataType.kSharedDataInt);
				return true;
			}
			return false;
        }

        /// <summary>
        /// Literal values are checked only when no shared-data name is set. The id must parse, be
        /// non-negative and exist in SkillTable; a named slot passes without checks.
        /// </summary>
        public override bool CheckData(object data)
        {
			PbLocal.MAICastSkill ss = (PbLocal.MAICastSkill)data;
			if (string.IsNullOrEmpty(ss.SkillId.Name))
			{
				int skill_id;
				if (!int.TryParse(ss.SkillId.Value, out skill_id) || skill_id < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICastSkill结点skill_id配置的{0}数值不合法！", ss.SkillId.Value ?? "null"));
					return false;
				}
				else if (SkillTable.singleton.GetById(skill_id) == null)
				{
					MSingleton<MDebug>.singleton.AddErrorLog(string.Format("MAICastSkill结点skill_id配置的{0}数值在表中不存在！", ss.SkillId.Value));
					return false;
				}
			}
			return true;
        }
    }
}
