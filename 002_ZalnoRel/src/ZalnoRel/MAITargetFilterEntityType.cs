/*
 * Narrows the AI component's target list to one entity category (role, NPC, monster or mercenary),
 * chosen by a configured type that defaults to monster. The type comes straight from the protobuf
 * node config with no shared-data override, and the filtered list replaces the targets even when
 * it is empty.
 */
using System;
using Google.Protobuf;
using MoonCommonLib;


namespace ZalnoRel
{
    [NodeComment("根据entity类型寻找目标组")]
    public class MAITargetFilterEntityType : MAINodeAction
    {

        [Serializable]
        public class MNodeArgs
        {
            [NodeComment("entity类型(玩家、怪物、npc、佣兵)")]
            public MEntityType entity_type;
        };

        public MNodeArgs args_;

        public MAITargetFilterEntityType()
        {
            args_ = new MNodeArgs
            {
                entity_type = MEntityType.kType_Monster,
            };
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAITargetFilterEntityType>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            var share_data = (unit as MPlayer).AIComp.GetSharedData();
            var targets = (unit as MPlayer).AIComp.GetTargets();
            if (targets.Count <= 0)
                return true;

            var new_targets = MListPool<MEntity>.Get();
            new_targets.Clear();
            for (int i = 0; i < targets.Count; ++i)
            {
                // Each branch pairs an enum value with the matching entity flag; an entity_type
                // that matches none of the four branches drops every target.
                if ((args_.entity_type == MEntityType.kType_Role && targets[i].IsRole) ||
                    (args_.entity_type == MEntityType.kType_Npc && targets[i].IsNpc) ||
                    (args_.entity_type == MEntityType.kType_Monster && targets[i].IsMonster) ||
                    (args_.entity_type == MEntityType.kType_Mercenary && targets[i].IsMercenary))
                {
                    new_targets.Add(targets[i]);
                }
            }

            (unit as MPlayer).AIComp.SetTargets(new_targets);
            MListPool<MEntity>.Release(new_targets);

            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (obj != null)
            {
                var order = (PbLocal.BehaviorNodeData) obj;
                var args = order.MaitargetFilterEntityType;

                // The protobuf integer is cast to MEntityType without any range check.
                args_.entity_type = (MEntityType)args.MEntityTypeentityType;

                return true;
            }
            else return false;
        }
    }
}
