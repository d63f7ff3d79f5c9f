/*
 * Turns the server's fishing notification into a fishing-up-rod event, fired on the player entity
 * with no event arguments.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class Process_PtcG2C_LifeSkillFishingUpperNtf
    {
        public static void Process(PtcG2C_LifeSkillFishingUpperNtf roPtc)
        {
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_FishingUpRod, MSingleton<MEntityMgr>.singleton.PlayerEntity, null);
        }
    }
}
