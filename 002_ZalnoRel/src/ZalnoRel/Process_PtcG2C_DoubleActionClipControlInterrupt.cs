/*
 * Turns a server interrupt of double-action clip control into a local stop event on the player
 * entity. The event carries whether the double-action state was entered.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_DoubleActionClipControlInterrupt
    {
        static public void Process(PtcG2C_DoubleActionClipControlInterrupt roPtc)
        {
            // The args object comes from the event pool, not from a fresh allocation.
            MDoubleActionClipControlStopArgs args = MEventPool<MDoubleActionClipControlStopArgs>.GetEvent();
            args.success_enter_double_action_state = roPtc.Data.SuccessEnterDoubleActionState;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_DoubleActionClipControlStop, MEntityMgr.singleton.PlayerEntity, args);
        }
    }
}
