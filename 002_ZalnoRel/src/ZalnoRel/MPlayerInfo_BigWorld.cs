/*
 * Keeps the world events last received from the server. OnRoleWorldEventNtf replaces the whole
 * list and then asks Lua's WorldMapInfoMgr to refresh. Other code removes single events by id or
 * looks up an event NPC's position.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    // 大世界
    public partial class MPlayerInfo
    {
        public List<TALNEVEX.WorldEventDB> WorldEvents
        {
            get => worldEvents;
            set => worldEvents = value;
        }

        /// <summary>
        /// The backing list comes from MListPool; the public setter can replace it with any list.
        /// </summary>
        private List<TALNEVEX.WorldEventDB> worldEvents = MListPool<TALNEVEX.WorldEventDB>.Get();

        /// <summary>
        /// 移除本地暂存的事件
        /// </summary>
        /// <param name="eventId"></param>
        public void RemoveWorldEvent(int eventId)
        {
            // Removes only the first event with a matching id. The break is needed because
            // changing a List during foreach makes the next iteration throw.
            foreach(var worldEvent in WorldEvents)
            {
                if((long)worldEvent.Worldeventid == eventId)
                {
                    WorldEvents.Remove(worldEvent);
                    break;
                }    
            }
        }
        
        /// <summary>
        /// The first event in that scene whose object id matches wins; (-1, -1, -1) means no match.
        /// </summary>
        public Vector3 GetWorldEventNpcPosition(uint npcId, uint sceneId)
        {
            foreach (var worldEvent in WorldEvents)
            {
                if (worldEvent.Sceneid == sceneId &&
                    worldEvent.Eventobjid == npcId)
                {
                    return new Vector3(worldEvent.X, worldEvent.Y, worldEvent.Z);
                }
            }

            // 之前没有，理论上NpcAppear的显示时机要比RoleWorldEventNotify晚，不会出现这种情况
            return new Vector3(-1, -1, -1);
        }
        
        /// <summary>
        /// The list is cleared before the null check, so a message without event data empties the
        /// local events and then tells Lua.
        /// </summary>
        public void OnRoleWorldEventNtf(PtcG2C_RoleWorldEventNotify roPtc)
        {
            WorldEvents.Clear();
            if (roPtc.Data.Allworldeventdb == null)
            {
                MGame.singleton.LuaEngine.CallFunc("ModuleMgr.WorldMapInfoMgr.OnWorldEventUpdate");
                return;
            }
            foreach (var worldEvent in roPtc.Data.Allworldeventdb.AllEvents)
            {
                WorldEvents.Add(worldEvent);
            }
            MGame.singleton.LuaEngine.CallFunc("ModuleMgr.WorldMapInfoMgr.OnWorldEventUpdate");
        }
    }
}
