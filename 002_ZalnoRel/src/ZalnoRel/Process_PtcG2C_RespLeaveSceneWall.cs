/*
 * Ends climbing when the server answers a leave-scene-wall request: the packet's destination is
 * copied into a pooled vector event and MEvent_StopClimb is fired on the local player.
 */
using UnityEngine;
using MoonCommonLib;
using TALNEVEX;

namespace ZalnoRel
{
    internal class Process_PtcG2C_RespLeaveSceneWall
    {
        public static void Process(PtcG2C_RespLeaveSceneWall roPtc)
        {
            MEntity playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MOneVector3EventArgs @event = MEventPool<MOneVector3EventArgs>.GetEvent();
            @event.position = new Vector3(roPtc.Data.Dest.X, roPtc.Data.Dest.Y, roPtc.Data.Dest.Z);
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopClimb, playerEntity, @event);
        }
    }
}
