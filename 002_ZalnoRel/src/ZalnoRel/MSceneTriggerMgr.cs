/*
 * Singleton that maps a scene wall's type to a pooled trigger implementation and hands it back to
 * the matching pool later. Get takes an object from the pool for the wall type and initialises it.
 * If Init fails, the object is returned through Release and Get yields null. Release always calls
 * Uninit first and then picks the pool from the object's own ClassType. Refresh only forwards to
 * the object.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerMgr : MSingleton<MSceneTriggerMgr>
    {
        public IMSceneTrigger Get(MSceneWallTrigger triggerRef, PbLocal.MSceneWallData wallData)
        {
            IMSceneTrigger trigger = null;

            // Each case must pick the implementation whose ClassType reports the same wall type,
            // because Release chooses the pool by ClassType.
            switch (wallData.WallType)
            {
                case PbLocal.SceneWallType.TransPosition:

                    trigger = MCommonObjectPool<MSceneTriggerTransPosition>.Get();
                    break;
                case PbLocal.SceneWallType.SceneObj:

                    trigger = MCommonObjectPool<MSceneTriggerHUD>.Get();
                    break;
                case PbLocal.SceneWallType.FogTrigger:

                    trigger = MCommonObjectPool<MSceneTriggerFog>.Get();
                    break;
                case PbLocal.SceneWallType.Photo:
                   
                    trigger = MCommonObjectPool<MSceneTriggerPhoto>.Get();
                    break;
                case PbLocal.SceneWallType.TransAres:
                    trigger = MCommonObjectPool<MSceneTriggerTransAres>.Get();
                    break;
                case PbLocal.SceneWallType.BattlePowerStone:
                    trigger = MCommonObjectPool<MSceneTriggerPowerStone>.Get();
                    break;
                case PbLocal.SceneWallType.BattleSummonStone:
                    trigger = MCommonObjectPool<MSceneTriggerSummonStone>.Get();
                    break;
                case PbLocal.SceneWallType.Fishpond:
                    trigger = MCommonObjectPool<MSceneTriggerFishpond>.Get();
                    break;
                case PbLocal.SceneWallType.AnimWall:
                    trigger = MCommonObjectPool<MSceneTriggerAnim>.Get();
                    break;
                case PbLocal.SceneWallType.DungeonResult:
                    trigger = MCommonObjectPool<MSceneTriggerDungeonResult>.Get();
                    break;
                case PbLocal.SceneWallType.EnterDungeons:
                    trigger = MCommonObjectPool<MSceneTriggerEnterDungeons>.Get();
                    break;
                case PbLocal.SceneWallType.AddBuff:
                    trigger = MCommonObjectPool<MSceneTriggerAddBuff>.Get();
                    break;
                case PbLocal.SceneWallType.DungeonEnd:
                    trigger = MCommonObjectPool<MSceneTriggerDungeonEnd>.Get();
                    break;
                case PbLocal.SceneWallType.CheckBuff:
                    trigger = MCommonObjectPool<MSceneTriggerCheckBuff>.Get();
                    break;
                case PbLocal.SceneWallType.ResetDungeons:
                    trigger = MCommonObjectPool<MSceneTriggerDungeonsReset>.Get();
                    break;
                case PbLocal.SceneWallType.DistortedLight:
                    trigger = MCommonObjectPool<MSceneTriggerDistortedLight>.Get();
                    break;
                case PbLocal.SceneWallType.RoundTransfer:
                    trigger = MCommonObjectPool<MSceneTriggerRoundTransfer>.Get();
                    break;

                default:
                    // Returns early for unhandled wall types, so Init is never called with a null
                    // trigger.
                    return null;
            }

            if (!trigger.Init(triggerRef, wallData))
            {
                // Routing the failed object through Release makes sure Uninit runs before it goes
                // back to its pool.
                Release(trigger);
                trigger = null;
            }
            return trigger;
        }

        public bool IsStaticWallTrigger(PbLocal.SceneWallType type)
        {
            // SceneObj is the only type treated as static.
            return type == PbLocal.SceneWallType.SceneObj;
        }

        public void Refresh(IMSceneTrigger obj)
        {
            obj.Refresh();
        }

        public void Release(IMSceneTrigger obj)
        {
            // Uninit runs before the object goes back to the pool, so pooled instances hold no
            // live resources.
            obj.Uninit();
            switch (obj.ClassType)
            {
                case PbLocal.SceneWallType.TransPosition:
                    MCommonObjectPool<MSceneTriggerTransPosition>.Release(obj as MSceneTriggerTransPosition);
                    break;
                case PbLocal.SceneWallType.SceneObj:
                    MCommonObjectPool<MSceneTriggerHUD>.Release(obj as MSceneTriggerHUD);
                    break;
                case PbLocal.SceneWallType.FogTrigger:
                    MCommonObjectPool<MSceneTriggerFog>.Release(obj as MSceneTriggerFog);
                    break;
                case PbLocal.SceneWallType.Photo:
                    MCommonObjectPool<MSceneTriggerPhoto>.Release(obj as MSceneTriggerPhoto);
                    break;
                case PbLocal.SceneWallType.TransAres:
                    MCommonObjectPool<MSceneTriggerTransAres>.Release(obj as MSceneTriggerTransAres);
                    break;
                case PbLocal.SceneWallType.BattlePowerStone:
                    MCommonObjectPool<MSceneTriggerPowerStone>.Release(obj as MSceneTriggerPowerStone);
                    break;
                case PbLocal.SceneWallType.BattleSummonStone:
                    MCommonObjectPool<MSceneTriggerSummonStone>.Release(obj as MSceneTriggerSummonStone);
                    break;
                case PbLocal.SceneWallType.Fishpond:
                    MCommonObjectPool<MSceneTriggerFishpond>.Release(obj as MSceneTriggerFishpond);
                    break;
                case PbLocal.SceneWallType.AnimWall:
                    MCommonObjectPool<MSceneTriggerAnim>.Release(obj as MSceneTriggerAnim);
                    break;
                case PbLocal.SceneWallType.DungeonResult:
                    MCommonObjectPool<MSceneTriggerDungeonResult>.Release(obj as MSceneTriggerDungeonResult);
                    break;
                case PbLocal.SceneWallType.EnterDungeons:
                    MCommonObjectPool<MSceneTriggerEnterDungeons>.Release(obj as MSceneTriggerEnterDungeons);
                    break;
                case PbLocal.SceneWallType.AddBuff:
                    MCommonObjectPool<MSceneTriggerAddBuff>.Release(obj as MSceneTriggerAddBuff);
                    break;
                case PbLocal.SceneWallType.CheckBuff:
                    MCommonObjectPool<MSceneTriggerCheckBuff>.Release(obj as MSceneTriggerCheckBuff);
                    break;
                case PbLocal.SceneWallType.ResetDungeons:
                    MCommonObjectPool<MSceneTriggerDungeonsReset>.Release(obj as MSceneTriggerDungeonsReset);
                    break;
                case PbLocal.SceneWallType.DistortedLight:
                    MCommonObjectPool<MSceneTriggerDistortedLight>.Release(obj as MSceneTriggerDistortedLight);
                    break;
                case PbLocal.SceneWallType.RoundTransfer:
                    MCommonObjectPool<MSceneTriggerRoundTransfer>.Release(obj as MSceneTriggerRoundTransfer);
                    break;
            }
        }
    }
}
