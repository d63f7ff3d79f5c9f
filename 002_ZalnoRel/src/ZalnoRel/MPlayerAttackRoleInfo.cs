/*
 * Tracks which role UIDs the player has recently attacked and been attacked by, each with an
 * expiry time of realtimeSinceStartup plus fightingRoleContinueTime. Adding an existing UID
 * extends its expiry, and queries treat an expired entry as absent. Both adding and querying prune
 * expired entries they scan past. Removed tuples go back to MCommonObjectPool, and Uninit returns
 * the rest.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 角色伤害的角色
    /// </summary>
    public class MPlayerAttackRoleInfo
    {
        private const int CAPACITY = 8;

        /// <summary>
        /// Entries are (role UID, expiry time). Order is not kept, because a removal moves the last
        /// entry into the freed slot.
        /// </summary>
        private List<MTuple<ulong, float>> _listAttacking = new List<MTuple<ulong, float>>(CAPACITY);

        private List<MTuple<ulong, float>> _listAttacked = new List<MTuple<ulong, float>>(CAPACITY);

        public bool Init()
        {
            return true;
        }

        public void Uninit()
        {
            for (int i = _listAttacking.Count - 1; i >= 0; --i)
                MCommonObjectPool<MTuple<ulong, float>>.Release(_listAttacking[i]);
            _listAttacking.Clear();
            for (int i = _listAttacked.Count - 1; i >= 0; --i)
                MCommonObjectPool<MTuple<ulong, float>>.Release(_listAttacked[i]);
            _listAttacked.Clear();
        }

        public void AddAttacked(ulong uid)
        {
            AddAttack(uid, _listAttacked);
        }

        public bool IsAttacked(ulong uid)
        {
            return IsAttack(uid, _listAttacked);
        }

        public void AddAttacking(ulong uid)
        {
            AddAttack(uid, _listAttacking);
        }

        public bool IsAttacking(ulong uid)
        {
            return IsAttack(uid, _listAttacking);
        }

        private static void AddAttack(ulong uid, List<MTuple<ulong, float>> listData)
        {
            if (listData == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("listData is null");
                return;
            }

            float time = Time.realtimeSinceStartup;

            bool hasUid = false;
            if (listData.Count > 0)
            {
                List<int> listRemove = MListPool<int>.Get();
                // The scan runs from the end and stops at a matching UID, so only entries after
                // the match are checked for expiry. Indices land in listRemove in descending
                // order, which ModifyDataList relies on.
                for (int i = listData.Count - 1; i >= 0; --i)
                {
                    var tuple = listData[i];
                    if (tuple.Item1 == uid)
                    {
                        tuple.Item2 = time + MSingleton<MGlobalConfig>.singleton.fightingRoleContinueTime;
                        hasUid = true;
                        break;
                    }
                    else if (tuple.Item2 < time)
                    {
                        listRemove.Add(i);
                    }
                }
                ModifyDataList(listData, listRemove);
                MListPool<int>.Release(listRemove);
            }

            if (!hasUid)
            {
                // Pooled tuples must be released later, which ModifyDataList and Uninit do.
                MTuple<ulong, float> tuple = MCommonObjectPool<MTuple<ulong, float>>.Get();
                tuple.Item1 = uid;
                tuple.Item2 = time + MSingleton<MGlobalConfig>.singleton.fightingRoleContinueTime;
                listData.Add(tuple);
            }
        }

        private static bool IsAttack(ulong uid, List<MTuple<ulong, float>> listData)
        {
            if (listData == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("listData is null");
                return false;
            }

            if (listData.Count > 0)
            {
                List<int> listRemove = MListPool<int>.Get();
                bool bRet = false;
                float time = Time.realtimeSinceStartup;
                for (int i = listData.Count - 1; i >= 0; --i)
                {
                    var tuple = listData[i];
                    if (tuple.Item1 == uid)
                    {
                        // A matching entry whose expiry has passed counts as not attacking but
                        // stays in the list.
                        bRet = tuple.Item2 >= time;
                        break;
                    }
                    else if (tuple.Item2 < time)
                    {
                        listRemove.Add(i);
                    }
                }
                ModifyDataList(listData, listRemove);
                MListPool<int>.Release(listRemove);
                return bRet;
            }

            return false;
        }

        private static void ModifyDataList(List<MTuple<ulong, float>> listData, List<int> listRemove)
        {
            if (listRemove == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("listRemove is null");
                return;
            }

            int removeCount = listRemove.Count;
            if (removeCount > 0)
            {
                // index tracks the last slot still kept. With five entries and listRemove [3, 1]:
                // slot 3 gets entry 4 and index becomes 3; slot 1 gets the entry now at 3 (old 4)
                // and index becomes 2; RemoveRange(3, 2) drops the tail, leaving entries 0, 4, 2.
                int index = listData.Count - 1;
                if (removeCount > index + 1)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("listData.Count[{0}] >= listRemove.Count[{}] not should", listData.Count, listRemove.Count);
                    return;
                }

                for (int i = 0; i < removeCount; ++i)
                {
                    int rindex = listRemove[i];
                    MCommonObjectPool<MTuple<ulong, float>>.Release(listData[rindex]);
                    // Because indices arrive in descending order, the entry copied in from slot
                    // index has not been released.
                    if (rindex != index)
                    {
                        listData[rindex] = listData[index];
                    }
                    --index;
                }

                // The slots above index now hold moved or released tuples, exactly removeCount of
                // them.
                listData.RemoveRange(index + 1, removeCount);
            }
        }
    }
}
