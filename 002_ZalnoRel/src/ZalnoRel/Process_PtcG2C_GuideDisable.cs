/*
 * Stops guidance by firing MEvent_StopGuide on the local player entity with no event arguments;
 * the packet is not read.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class Process_PtcG2C_GuideDisable
    {
        public static void Process(PtcG2C_GuideDisable roPtc)
        {
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopGuide, MSingleton<MEntityMgr>.singleton.PlayerEntity, null);
        }
    }
}
