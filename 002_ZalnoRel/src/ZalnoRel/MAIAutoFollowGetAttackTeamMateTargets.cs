/*
 * Behavior-tree action node that picks targets from the entities attacking the player's teammates.
 * On each tick it resolves ids through MEntityMgr and permanently drops invalid or too-distant
 * ones from MPlayerInfo's list. Entities the player can see and that are inside the auto-battle
 * range go to MAIComponent.SetTargets. The distance limit comes from a blackboard float when one
 * is named, and otherwise from the parsed literal, which defaults to 100.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

namespace ZalnoRel
{
    [NodeComment("获取攻击队友的目标的节点")]
    public class MAIAutoFollowGetAttackTeamMateTargets : MAINodeAction
    {
        public class MNodeArgs
        {
            [NodeComment("帮忙打怪物的最大距离")]
            public float distance;
        }
        public MNodeArgs args_;

        /// <summary>
        /// Blackboard float slot for the distance. It stays at uint.MaxValue when no name is
        /// configured, and then the literal is used.
        /// </summary>
        uint distance_float_index_;

        public MAIAutoFollowGetAttackTeamMateTargets()
        {
            args_ = new MNodeArgs();
            args_.distance = 100.0f;
        }
        public override void Recycle()
        {
            MCommonObjectPool<MAIAutoFollowGetAttackTeamMateTargets>.Release(this);
        }
        public override bool Update(MEntity unit)
        {
            MPlayer player = unit as MPlayer;
            MAIComponent ai_comp = player.AIComp;
            MSharedData shared_data = ai_comp.GetSharedData();
            List<ulong> lists = MPlayerInfo.singleton.GetAttackTeamMateTargets();

            var ents = MListPool<MEntity>.Get();

            float distance = shared_data.GetFloatByIndex(distance_float_index_, args_.distance);
            for (int i = 0; i < lists.Count;)
            {
                MEntity ent = MEntityMgr.singleton.GetEntity(lists[i]);
                // Entities farther than the distance are removed from the shared list, not just
                // skipped. Example: with a distance of 100, an attacker 120 units away is removed
                // and stays gone unless it is added again.
                if (!MEntity.ValideEntity(ent) || Vector3.Distance(player.Position, ent.Position) > distance)
                {
                    MPlayerInfo.singleton.RemoveAttackTeamMateTarget(lists[i]);
                    lists.RemoveAt(i);
                    continue;
                }
                // Entities that are hidden or outside the auto-battle range are kept in the list
                // for later ticks.
                if (!MEntityMgr.IsACanSeeB(unit, ent) || !ai_comp.IsInMyAutoBattleRange(ent))
                {
                    i++;
                    continue;
                }
                ents.Add(ent);
                i++;
            }

            if (ents.Count > 0)
            {
                ai_comp.SetTargets(ents);
                MListPool<MEntity>.Release(ents);
                return true;
            }
            MListPool<MEntity>.Release(ents);
            return false;
        }

        public override bool ReadArgsFromPb(Google.Protobuf.IMessage obj)
        {
            if (obj == null)
            {
                return false;
            }
            var nodeData = (BehaviorNodeData)obj;
            var data = nodeData.MaiautoFollowGetAttackTeamMateTargets;
            // A failed parse sets the distance to 0 and overrides the default of 100.
            float.TryParse(data.Distance.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out args_.distance);
            distance_float_index_ = MSharedData.CreateIndexByName(data.Distance.Name, MSharedDataType.kSharedDataFloat);

            return true;
        }

        /// <summary>
        /// The literal must parse and be non-negative. For example, "-5" is rejected with an error
        /// log, while "1,000" is accepted as 1000 because AllowThousands is set. Any non-empty
        /// variable name skips these checks.
        /// </summary>
        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAIAutoFollowGetAttackTeamMateTargets)data;
            if (!string.IsNullOrEmpty(nodeData.Distance.Name))
            {
                return true;
            }
            float distance;
            if (!float.TryParse(nodeData.Distance.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out distance) || distance < 0)
            {
                MDebug.singleton.AddErrorLog(string.Format("MAIAutoFollowGetCaptainTargets结点Distance配置的{0}数值不合法！", nodeData.Distance.Value ?? "null"));
                return false;
            }
            return true;
        }
    }

}
