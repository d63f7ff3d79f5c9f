/*
 * Passes the server's list of entities with visible buffs to the local player as a buff-visibility
 * event.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncBuffDataNotity
    {
        public static void Process(PtcG2C_SyncBuffDataNotity roPtc)
        {
            TALNEVEX.BuffDataSyncInfo data = roPtc.Data;

            var player = MEntityMgr.singleton.PlayerEntity;

            var _buff_visible_event = MEventPool<MBuffVisibbleListEventArgs>.GetEvent();
            _buff_visible_event.uids = data.VisibleEntityList;

            // The event is fired on whatever PlayerEntity returns, with no null check.
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Buff_VisibleHiding, player, _buff_visible_event);
        }
    }
}
