/*
 * Removes units that the server reports as gone. The player entity is always kept. Monsters
 * trigger a Lua boss message and mark the fight panel for refresh, and an empty list refreshes it
 * as well. Wave-reset and mirror reasons fade out through a life timer, and other reasons delete
 * at once. Public vehicles and UIDs without an entity are handled in a second pass after all
 * characters: vehicles unload their passengers first, picked-up drops stay, and UIDs with no
 * object are removed as air walls and wall triggers.
 */
using System.Collections.Generic;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_UnitDisappear
    {
        public static void Process(PtcG2C_UnitDisappear roPtc)
        {
            bool monsterCountChanged = false;

            Google.Protobuf.Collections.RepeatedField<UnitDisappear> units = roPtc.Data.Unit;
            //console内默认无共享的乘客会播放停下来的动作，要先删除共享车
            List<ulong> sharedVehUids = MListPool<ulong>.Get();
            if (units.Count == 0)
            {
                monsterCountChanged = true;
            }
            for (int i = 0, len = units.Count; i < len; ++i)
            {
                ulong uid = units[i].Uuid;
                MEntity e = MEntityMgr.singleton.GetEntity(uid, true);
                if (e != null)
                {
                    // The local player is never removed by this message.
                    if (e.IsPlayer)
                        continue;

                    if(e.IsMonster)
                    {
                        monsterCountChanged = true;
                        MGame.singleton.LuaEngine.SendMessageToLua("ENUM_BOSS_TARGET_CHANGE", uid, 0);
                    }
                    if (e.IsPubVehicle)
                    {
                        sharedVehUids.Add(uid);
                        // Deferred so that the vehicle is deleted only after the characters in
                        // this list have been handled.
                        continue;
                    }

                    switch ((ROGameLibs.LeaveSceneReason)units[i].LeaveSceneReason)
                    {
                        case ROGameLibs.LeaveSceneReason.LeaveSceneReason_WaveReset:
                            DelayDisappear(e, MGlobalConfig.singleton.OnWaveResetTime, MGlobalConfig.singleton.OnWaveResetTime);
                            break;
                        case ROGameLibs.LeaveSceneReason.LeaveSceneReason_Mirror:
                            DelayDisappear(e, MGlobalConfig.singleton.AlphaChangeTime, MGlobalConfig.singleton.AlphaChangeTime);
                            break;
                        default:
                            MEntityMgr.singleton.DeleteObject(e);
                            break;
                    }
                }
                else
                {
                    sharedVehUids.Add(uid);
                }
            }
            for (int i = 0, len = sharedVehUids.Count; i < len; i++)
            {
                ulong uid = sharedVehUids[i];
                MObject v = MEntityMgr.singleton.GetObject(uid);
                if (v != null)
                {
                    if (v.IsPubVehicle)
                    {
                        v.ToPubVehicle.RemoveAllPassenger();
                    }
                    // A drop that is already picked keeps its object, though a vehicle still loses
                    // its passengers first.
                    if (v.IsDrop && v.ToDrop.IsPicked)
                        continue;
                    MEntityMgr.singleton.DeleteObject(v);
                }
                else
                {
                    // wall
                    MAirWallMgr.singleton.RemoveWall(uid);
                    
                    MSceneWallTriggerMgr.singleton.RemoveDynamicWallTrigger(uid);
                }
            }
            MListPool<ulong>.Release(sharedVehUids);

            if (monsterCountChanged)
            {
                MGame.singleton.LuaEngine.SendEventToLua("REFRESH_FIGHT_AUTO_PANEL");
            }
        }

        /// <summary>
        /// Needs a lifetime component: it fires the lifetime event with the given time and starts a
        /// fade of the given length, and the entity is left in place. Without that component, the
        /// entity is deleted immediately.
        /// </summary>
        public static void DelayDisappear(MEntity entity, float lifeTime, float fadeTime)
        {
            var comp = entity.GetMComponent<MLifeTimeComponent>();
            if (comp != null)
            {
                MLifeTimeEndEvent eventArgs = MEventPool<MLifeTimeEndEvent>.GetEvent();
                eventArgs.lifeTime = lifeTime;
                entity.EventDispatcher.FireEvent(MEventType.MEvent_LifeTime, eventArgs);

                MCommonEventArgs<float> fadeEventArgs = MEventPool<MCommonEventArgs<float>>.GetEvent();
                fadeEventArgs.arg1 = fadeTime;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_UnitFadeOut, entity, fadeEventArgs);
            }
            else
            {
                MEntityMgr.singleton.DeleteObject(entity);
            }
        }

    }
}
