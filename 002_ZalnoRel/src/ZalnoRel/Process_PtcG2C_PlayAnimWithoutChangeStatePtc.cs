/*
 * Plays a temporary animation on the local player from a server message, passing the action id and
 * the no-interrupt flag in a pooled event. Nothing happens when there is no player entity.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    internal class Process_PtcG2C_PlayAnimWithoutChangeStatePtc
    {
        public static void Process(PtcG2C_PlayAnimWithoutChangeStatePtc roPtc)
        {
            var player = MEntityMgr.singleton.PlayerEntity;
            if (player != null)
            {
                var args = MEventPool<MTempAnimArgs>.GetEvent();
                args.action_id = roPtc.Data.ActionId;
                args.can_not_interrupt = roPtc.Data.CanNotInterrupt;
                // The event goes through the player's own dispatcher, not through the global event
                // manager.
                player.EventDispatcher.FireEvent(MEventType.MEvent_TempAnim, args);
            }
        }
    }
}
