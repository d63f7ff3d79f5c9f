/*
 * Picks skill targets around the local player. FindAllTarget starts from the opponent list that
 * MEntityMgr gives for the player. It then drops entries that fail the caller's condition, have no
 * navigation distance, or are dead enemies. When asked, it keeps only monsters on the auto-battle
 * list, and it appends the player itself for non-enemy searches. Finally it sorts by the player's
 * target-tab setting. FindOneTarget takes the head of that sorted list. The static distance cache
 * is filled only by the range comparer during a sort, and FindAllTarget empties it before
 * returning.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSkillTargetDefine
    {
        /// <summary>
        /// Memoizes each entity's comparer distance, trap penalty included, so a sort computes the
        /// path distance once per entity instead of once per comparison.
        /// </summary>
        static Dictionary<MEntity, float> _entityDistanceCache = new Dictionary<MEntity, float>();
        public static Dictionary<MEntity, float> EntityDistanceCache => _entityDistanceCache; 
        /// <summary>
        /// Returns the first entry of the sorted list, or null when nothing survives the filters;
        /// the pooled list is returned to the pool before returning.
        /// </summary>
        public static MEntity FindOneTarget(bool findEnemy, float range = -1f, bool filtrate = false, Func<MEntity, bool> conditionFunc = null)
        {
            List<MEntity> targets = MListPool<MEntity>.Get();
            FindAllTarget(targets, findEnemy, range, filtrate, conditionFunc);
            MEntity rt = null;
            if (targets.Count > 0)
            {
                rt = targets[0];
            }

            MListPool<MEntity>.Release(targets);
            return rt;
        }

        /// <summary>
        /// The caller owns targets; the survivors are left in it, sorted, so index 0 is the
        /// preferred target.
        /// </summary>
        public static void FindAllTarget(List<MEntity> targets, bool findEnemy, float range = -1f, bool filtrate = false , Func<MEntity, bool> conditionFunc = null)
        {
            var player = MEntityMgr.singleton.PlayerEntity;
            
            MEntityMgr.singleton.GetOpponent(targets, MEntityMgr.singleton.PlayerEntity, findEnemy, range);

            if (conditionFunc != null)
            {
                // Walking backwards lets entries be removed without shifting the ones not yet
                // visited.
                for (int i = targets.Count - 1; i >=0 ; i--)
                {
                    if (!conditionFunc(targets[i]))
                        targets.Remove(targets[i]);
                }
            }

            for (int i = targets.Count - 1; i >= 0; --i)
            {
                float distance;
                // The distance value itself is discarded; only whether a navigation path can be
                // measured matters here, and dead entities are dropped only when searching for
                // enemies.
                if (!player.NavComp.TryCalcToDesDis(targets[i].Position, out distance) ||
                    (targets[i].IsDead && findEnemy))
                    targets.Remove(targets[i]);
            }

            // With filtrate set and attack-all off, only entities whose monster table Id is in the
            // auto-battle list remain; every remaining target is read through MAttrMonster here.
            if (findEnemy && filtrate && !MPlayerInfo.singleton.AutoBattleAttackAll)
            {
                List<MEntity> targetList = MListPool<MEntity>.Get();
                for (int i = 0; i < targets.Count; ++i)
                {
                    if (MPlayerInfo.singleton.AutoBattleList.Contains(((MAttrMonster)targets[i].AttrComp).EntityTableData.Id))
                    {
                        targetList.Add(targets[i]);
                    }
                }
                targets.Clear(); 
                targets.AddRange(targetList);
                MListPool<MEntity>.Release(targetList);
            }

            // The player is appended after the condition filter, so it is a candidate in every
            // non-enemy search, whatever conditionFunc returns.
            if (!findEnemy)
            {
                targets.Add(player);
            }

            if (targets.Count > 0)
            {
                // Any tab type other than these two leaves the list in GetOpponent's order.
                switch (MPlayerSetting.singleton.TargetTabType)
                {
                    case MPlayerSetting.ETargetTabType.TAB_BY_RNG:
                        targets.Sort(SortTargetByRng);
                        break;
                    case MPlayerSetting.ETargetTabType.TAB_BY_HP:
                        targets.Sort(SortTargetByHP);
                        break;
                }
            }
            
            // Cleared after the sort, so stale distances never carry over to the next search.
            _entityDistanceCache.Clear();
        }

        /// <summary>
        /// Sorts ascending by navigation distance from SkillEditorPlayer. Unreachable entities
        /// count as float.MaxValue. Traps get 15 added, e.g. a trap 2 away scores 17 and sorts
        /// after a monster 10 away.
        /// </summary>
        public static int SortTargetByRng(MEntity a, MEntity b)
        {
            MEntity me = MEntityMgr.singleton.SkillEditorPlayer;
            float valueA = float.MaxValue;
            if (!_entityDistanceCache.TryGetValue(a, out valueA))
            {
                if (!me.NavComp.TryCalcToDesDis(a.Position, out valueA))
                {
                    valueA = float.MaxValue;
                }
                if (a.IsTrap)
                {
                    valueA += 15;
                }

                _entityDistanceCache.Add(a, valueA);
            }

            float valueB = float.MaxValue;
            if (!_entityDistanceCache.TryGetValue(b, out valueB))
            {
                if (!me.NavComp.TryCalcToDesDis(b.Position, out valueB))
                {
                    valueB = float.MaxValue;
                }
                if (b.IsTrap)
                {
                    valueB += 15;
                }
                _entityDistanceCache.Add(b, valueB);
            }

            if (valueA < valueB) return -1;
            if (valueA > valueB) return 1;
            return 0;
        }

        /// <summary>
        /// Sorts ascending by HPPercent, so the most injured comes first; e.g. 0.3 against 0.8
        /// gives a negative diff and returns -1.
        /// </summary>
        public static int SortTargetByHP(MEntity a, MEntity b)
        {
            float diff = a.AttrComp.HPPercent - b.AttrComp.HPPercent;
            if (diff > 0)
                return 1;
            if (diff < 0)
                return -1;
            return 0;
        }
    }
}
