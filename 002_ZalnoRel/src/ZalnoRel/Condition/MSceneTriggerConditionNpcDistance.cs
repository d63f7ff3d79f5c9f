/*
 * Decides whether a scene trigger fires by measuring the distance between one configured NPC and
 * the player entity and comparing it with a configured threshold, using one of five comparison
 * kinds. DoCanTrigger reads the NPC id, threshold and comparison kind from _data.NpcDistance on
 * every call, so the condition keeps no state of its own, and OnInit and OnUninit do nothing.
 */
using UnityEngine;
using MoonCommonLib;
using PbLocal;

namespace ZalnoRel.Condition
{
    public class MSceneTriggerConditionNpcDistance : MSceneTriggerCondition
    {
        /// <summary>
        /// Hands this instance to
        /// MActionObjectPool&lt;MSceneTriggerConditionNpcDistance&gt;.Release instead of dropping
        /// it.
        /// </summary>
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerConditionNpcDistance>.Release(this);
        }

        public override MSceneTriggerCondition.ConditonResultType DoCanTrigger(MSceneTriggerArgs args)
        {
            CompareNumberType compareType = _data.NpcDistance.CompareType;
            float             compareDis  = _data.NpcDistance.Distance;
            int               npcId       = _data.NpcDistance.Npcid;

            // If FindNpcInViewport gives no valid NPC, or the player entity is not valid according
            // to MEntity.ValideEntity, the condition fails at once and no distance is measured.
            MNpc    npc    = MSingleton<MNpcMgr>.singleton.FindNpcInViewport(npcId, false);
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (!MEntity.ValideEntity(npc) || !MEntity.ValideEntity(player))
            {
                return MSceneTriggerCondition.ConditonResultType.Failed;
            }

            // Vector3.Distance is the full 3D straight-line distance, so height difference counts
            // too: an NPC at (0,0,0) and a player at (3,4,0) are 5 apart.
            float distance = Vector3.Distance(npc.Position, player.Position);

            MSingleton<MDebug>.singleton.AddErrorLog($"distance:{distance} compareType:{compareType} compareDistance:{compareDis}");

            //距离大于
            if (compareType == CompareNumberType.Bigger)
            {
                // Each branch passes the measured distance first and the configured threshold
                // second, so every test reads as "distance compared to threshold".
                if (MCommonFunctions.IsGreater(distance, compareDis))
                {
                    return MSceneTriggerCondition.ConditonResultType.Success;
                }
            }
            //距离大于或等于
            else if (compareType == CompareNumberType.BiggerOrEqual)
            {
                if (MCommonFunctions.IsEqualGreater(distance, compareDis))
                {
                    return MSceneTriggerCondition.ConditonResultType.Success;
                }
            }
            //距离等于
            else if (compareType == CompareNumberType.Equal)
            {
                if (MCommonFunctions.IsEqual(distance, compareDis))
                {
                    return MSceneTriggerCondition.ConditonResultType.Success;
                }
            }
            //距离小于
            else if (compareType == CompareNumberType.Less)
            {
                if (MCommonFunctions.IsLess(distance, compareDis))
                {
                    return MSceneTriggerCondition.ConditonResultType.Success;
                }
            }
            //距离小于或等于
            else if (compareType == CompareNumberType.LessOrEqual)
            {
                if (MCommonFunctions.IsEqualLess(distance, compareDis))
                {
                    return MSceneTriggerCondition.ConditonResultType.Success;
                }
            }

            // Reached when the selected comparison does not hold, or when CompareType is none of
            // the five kinds handled above.
            return MSceneTriggerCondition.ConditonResultType.Failed;
        }

        public override void OnInit()
        {}

        public override void OnUninit()
        {}
    }
}
