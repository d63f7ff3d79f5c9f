/*
 * Turns the server's notice of entering fishpond water into an MEvent_Fishpond event fired on the
 * local player entity. The event carries the water center, built from the three coordinates, and
 * the water radius.
 */
using TALNEVEX;
using UnityEngine;
namespace ZalnoRel
{
    internal class Process_PtcG2C_EnterFishpondWater
    {
        public static void Process(PtcG2C_EnterFishpondWater roPtc)
        {
            MPlayer player = MoonCommonLib.MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MSceneTriggerFishpondEventArgs args = MEventPool<MSceneTriggerFishpondEventArgs>.GetEvent();
            args.waterCenter = new Vector3(roPtc.Data.WaterCenterX, roPtc.Data.WaterCenterY, roPtc.Data.WaterCenterZ);
            args.waterRadius = roPtc.Data.WaterRadius;
            MoonCommonLib.MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Fishpond, player, args);
        }
    }
}
