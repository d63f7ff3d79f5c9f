/*
 * Passes the start of a double-action clip to event listeners. It copies the driving uuid, passive
 * uuid and clip index from the packet into pooled args. It then fires the start event against the
 * local player entity.
 */
using System;
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_DoubleActionClipControlStart
    {
        static public void Process(PtcG2C_DoubleActionClipControlStart roPtc)
        {
            MDoubleActionClipArgs args = MEventPool<MDoubleActionClipArgs>.GetEvent();
            args.drivinguuid = roPtc.Data.DrivingUuid;
            args.passiveuuid = roPtc.Data.PassiveUuid;
            args.index = roPtc.Data.Index;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_DoubleActionClipControlStart, MEntityMgr.singleton.PlayerEntity, args);
        }
    }
}
