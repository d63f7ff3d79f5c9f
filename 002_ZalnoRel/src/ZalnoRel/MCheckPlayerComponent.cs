/*
 * Watches how far the local player is from this entity and reports each time the player crosses
 * into or out of a distance threshold that depends on the entity's unit type level. Update runs
 * the check only once per CHECK_PLAYER_TIME of accumulated delta time. On a change it fires a
 * pooled MPlayerChangRange global event and sends "BossAimIn" or "BossAimOut" to Lua with the
 * entity UID and level. _inRange holds the last reported state, so each crossing is announced
 * once. OnDetachFromHost sends a final out-of-range notice if needed, so every "in" is matched by
 * an "out".
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCheckPlayerComponent : MComponent
    {
        private const float CHECK_PLAYER_TIME = 1.0f;
        /// <summary>
        /// Last state reported to listeners. Events fire only when a check disagrees with it, and
        /// attaching resets it to false.
        /// </summary>
        private bool _inRange = false;
        /// <summary>
        /// Accumulates delta time between checks. It is reset to 0 rather than reduced, so any
        /// overshoot past the interval is dropped.
        /// </summary>
        private float _nowCheckTime = 0;

        public override uint ID
        {
            get { return MUUID<MCheckPlayerComponent>.UUID; }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _inRange = false;
            _nowCheckTime = 0;
        }

        /// <summary>
        /// 检查距离，根据unit等级返回不同的值
        /// 客户端表演Buff的范围是1米 所以可见范围一般比这个大点
        /// </summary>
        public float CheckDistToPlayer
        {
            get
            {
                // Levels 5, 4 and 2 read the Mvp, Mini and Boss icon distances from the global
                // config.
                switch (Entity.GetUnitTypeLevel())
                {
                    case 5:
                    return MSingleton<MGlobalConfig>.singleton.MvpShowIconDistance;
                    case 4:
                    return MSingleton<MGlobalConfig>.singleton.MiniShowIconDistance;
                    case 2:
                    return MSingleton<MGlobalConfig>.singleton.BossShowIconDistance;
                    default:
                    MSingleton<MDebug>.singleton.AddLog(string.Format("[检查和玩家距离] [UnitTypeLevel={0}] Is Invalid", Entity.GetUnitTypeLevel()));
                        // Any other level logs the value and falls back to a fixed 9.
                        return 9;
                }
            }
        }
        
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            _nowCheckTime += fDeltaT;
            // With 0.4 per frame the sum reaches 0.4, 0.8 and then 1.2, so the check runs on the
            // third frame and the counter restarts at 0.
            if (_nowCheckTime < CHECK_PLAYER_TIME)
            {
                return;
            }
            _nowCheckTime = 0;
            // With no player entity the player counts as out of range, so a pending "in" state is
            // closed with an "out".
            if (MEntityMgr.singleton.PlayerEntity == null)
            {
                if (_inRange)
                {
                    _inRange = false;
                    MPlayerChangRange ev = MEventPool<MPlayerChangRange>.GetEvent();
                    ev.uuid = Entity.UID;
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_PlayerOutRange, ev);
                    MSingleton<MGame>.singleton.LuaEngine.SendEventToLua<ulong, int>("BossAimOut", Entity.UID, Entity.GetUnitTypeLevel());
                }
            }
            else{
                float distance = (MEntityMgr.singleton.PlayerEntity.Position - Entity.Position).magnitude;
                // The comparison is strict, so a distance exactly equal to the threshold counts as
                // out of range.
                bool nowState = distance < CheckDistToPlayer;
                if (nowState != _inRange)
                {
                    _inRange = nowState;
                    if (nowState)
                    {
                        MPlayerChangRange ev = MEventPool<MPlayerChangRange>.GetEvent();
                        ev.uuid = Entity.UID;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_PlayerInRange, ev);
                        MSingleton<MGame>.singleton.LuaEngine.SendEventToLua<ulong, int>("BossAimIn", Entity.UID, Entity.GetUnitTypeLevel());
                    }
                    else{
                        MPlayerChangRange ev = MEventPool<MPlayerChangRange>.GetEvent();
                        ev.uuid = Entity.UID;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_PlayerOutRange, ev);
                        MSingleton<MGame>.singleton.LuaEngine.SendEventToLua<ulong, int>("BossAimOut", Entity.UID, Entity.GetUnitTypeLevel());
                    }
                }
            }

        }

        public override void OnDetachFromHost()
        {
            // Closes an open "in" state before the component leaves its host, so listeners are not
            // left believing the player is still near.
            if (_inRange)
            {
                _inRange = false;
                MPlayerChangRange ev = MEventPool<MPlayerChangRange>.GetEvent();
                ev.uuid = Entity.UID;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_PlayerOutRange, ev);
                MSingleton<MGame>.singleton.LuaEngine.SendEventToLua<ulong, int>("BossAimOut", Entity.UID, Entity.GetUnitTypeLevel());
            }
            base.OnDetachFromHost();
        }
    }
}
