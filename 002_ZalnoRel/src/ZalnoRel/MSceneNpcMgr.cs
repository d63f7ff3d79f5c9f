/*
 * Finds an NPC's position in a given scene from two sources in order. The first is positions
 * pushed in through RegisterNpcInfo, kept per scene in pooled dictionaries. The second is
 * registered lookup functions, which Init seeds with world-event and task lookups on MPlayerInfo.
 * A position of (-1,-1,-1) counts as not found at each step, and GetNpcInfo returns false with
 * that value when no source gives one. Per-scene dictionaries go back to MDictionaryPool when a
 * scene's last NPC is removed, on logout and on Uninit.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// 用于获取指定场景中的某个NPC位置信息
    /// 因为园艺系统中有一个很特殊的需求，需要在宅邸server侧保存指定场景指定NPC的动态位置信息，因此在这里统一管理下
    /// 而不是直接使用Lua中的NpcMgr，以方便来直接获取
    /// </summary>
    public class NpcInfo
    {
        public Vector3 position;
    }
    public class MSceneNpcMgr : MSingleton<MSceneNpcMgr>
    {
        public override bool Init()
        {
            // Cleared first so that after Init the set holds exactly these two lookups plus
            // anything registered later.
            _getNpcInfoFuncs.Clear();
            RegisterGetNpcInfoFunc(GetWorldEventNpcPosition);
            RegisterGetNpcInfoFunc(GetTaskNpcPosition);
            return base.Init();
        }

        /// <summary>
        /// 注册完成了切换场景，同时hold获取指定sceneId中的NPC的信息的方法
        /// </summary>
        /// <param name="getNpcInfoFunc"></param>
        public void RegisterGetNpcInfoFunc(Func<uint, uint, NpcInfo> getNpcInfoFunc)
        {
            _getNpcInfoFuncs.Add(getNpcInfoFunc);
        }

        public void RemoveGetNpcInfoFunc(Func<uint, uint, NpcInfo> getNpcInfoFunc)
        {
            _getNpcInfoFuncs.Remove(getNpcInfoFunc);
        }

        /// <summary>
        /// 注册npc动态位置信息，优先级比GetNpcInfoFunc高
        /// 主要目的是为了在宅邸中保存宅邸的动态位置数据，server没有一个很好的驱动器
        /// </summary>
        /// <param name="sceneId"></param>
        /// <param name="npcId"></param>
        /// <param name="npcInfo"></param>
        public void RegisterNpcInfo(uint sceneId, uint npcId, NpcInfo npcInfo)
        {
            // The first NPC of a scene takes a dictionary from the pool. A second registration of
            // the same scene and NPC logs the Lua stack and then overwrites the earlier entry.
            if (!_npcInfoCache.ContainsKey(sceneId))
            {
                var npcInfoDic = MDictionaryPool<uint, NpcInfo>.Get();
                _npcInfoCache.Add(sceneId, npcInfoDic);
                npcInfoDic.Add(npcId, npcInfo);
            }
            else
            {
                var npcInfoDic = _npcInfoCache[sceneId];
                if (!npcInfoDic.ContainsKey(npcId))
                {
                    npcInfoDic.Add(npcId, npcInfo);
                }
                else
                {
                    MDebug.singleton.AddRedLog("Lua堆栈" + MLuaClientHelper.GetLuaStackTrace());
                    MDebug.singleton.AddRedLogF(string.Format("重复注册了npc信息 sceneId:{0} npcId:{1} !!", sceneId, npcId));
                    npcInfoDic[npcId] = npcInfo;
                }
            }
        }

        /// <summary>
        /// 移除实时变化的Npc位置，在切房间时，需要立刻移除一部分信息。
        /// </summary>
        /// <param name="sceneId"></param>
        public void RemoveNpcInfo(uint sceneId, uint npcId)
        {
            Dictionary<uint, NpcInfo> npcInfoDic;
            if (_npcInfoCache.TryGetValue(sceneId, out npcInfoDic))
            {
                npcInfoDic.Remove(npcId);

                // An emptied scene dictionary is removed and returned to the pool, so the cache
                // never keeps empty scenes.
                if (npcInfoDic.Count == 0)
                {
                    _npcInfoCache.Remove(sceneId);
                    MDictionaryPool<uint, NpcInfo>.Release(npcInfoDic);
                }
            }
        }

        /// <summary>
        /// 或者指定场景中的指定Npc的信息
        /// </summary>
        /// <param name="sceneId"></param>
        /// <param name="npcId"></param>
        /// <returns></returns>
        public bool GetNpcInfo(uint sceneId, uint npcId, out NpcInfo result)
        {
            Dictionary<uint, NpcInfo> npcInfoDic;

            if (_npcInfoCache.TryGetValue(sceneId, out npcInfoDic))
            {
                if (npcInfoDic.TryGetValue(npcId, out NpcInfo info))
                {
                    // A cached entry holding the not-found position does not count, and the lookup
                    // falls through to the registered functions.
                    if(CheckPositionValidate(info))
                    {
                        result = info;
                        return true;
                    }
                }
            }

            foreach(var func in _getNpcInfoFuncs)
            {
                var info = func(sceneId, npcId);
                if (CheckPositionValidate(info))
                {
                    result = info;
                    return true;
                }
            }
            // DefaultInfo is one shared static instance, so changing the returned object on a miss
            // would change the result of every later miss.
            result = DefaultInfo;
            return false;
        }

        private bool CheckPositionValidate(NpcInfo info)
        {
            return info.position != new Vector3(-1, -1, -1);
        }

        public override void OnLogout(bool clearAccountData = true)
        {
            base.OnLogout(clearAccountData);
            // Logout returns the cached dictionaries to the pool but keeps the registered lookup
            // functions; Uninit clears both.
            foreach(var dic in _npcInfoCache)
            {
                MDictionaryPool<uint, NpcInfo>.Release(dic.Value);
            }
            _npcInfoCache.Clear();
        }

        public override void Uninit()
        {
            _getNpcInfoFuncs.Clear();
            foreach (var dic in _npcInfoCache)
            {
                MDictionaryPool<uint, NpcInfo>.Release(dic.Value);
            }
            _npcInfoCache.Clear();
            base.Uninit();
        }

        /// <summary>
        /// 获取世界事件中的所有npc的位置
        /// </summary>
        private NpcInfo GetWorldEventNpcPosition(uint sceneId, uint npcId)
        {
            var v3 = MPlayerInfo.singleton.GetWorldEventNpcPosition(npcId, sceneId);
            var ret = new NpcInfo { position = v3 };
            return ret;
        }

        private NpcInfo GetTaskNpcPosition(uint sceneId,uint npcId)
        {
            var v3 = MPlayerInfo.singleton.GetTaskNpcPosition(npcId, sceneId);
            var ret = new NpcInfo { position = v3 };
            return ret;
        }

        private readonly HashSet<Func<uint, uint, NpcInfo>> _getNpcInfoFuncs = new HashSet<Func<uint, uint, NpcInfo>>();
        private readonly Dictionary<uint, Dictionary<uint, NpcInfo>> _npcInfoCache = new Dictionary<uint, Dictionary<uint, NpcInfo>>();

        private static readonly NpcInfo DefaultInfo = new NpcInfo {position = new Vector3(-1, -1, -1)};
    }
}
