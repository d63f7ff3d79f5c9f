/*
 * Turns a server guide packet into a pooled MGuideEventArgs carrying the packet's position and
 * scene id, and fires MEvent_Guide on the local player entity.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class Process_PtcG2C_Guide
    {
        public static void Process(PtcG2C_Guide roPtc)
        {
            MGuideEventArgs @event = MEventPool<MGuideEventArgs>.GetEvent();
           
            @event.position = roPtc.Data.Position;
            @event.sceneId = roPtc.Data.SceneId;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Guide, MSingleton<MEntityMgr>.singleton.PlayerEntity, @event);
        }
    }
}
