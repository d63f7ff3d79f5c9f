/*
 * Handles a carry notification in two independent steps. If the carrying entity exists and the
 * message holds an item, it stops the entity's special action and then raises a carry-item event
 * with the item id and state. It also resets the cooking object found by the wall uuid.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_CarryThingPtc
    {
        public static void Process(PtcG2C_CarryThingPtc roPtc)
        {
            var entity = MEntityMgr.singleton.GetEntity(roPtc.Data.EntityUuid);
            if (entity != null && roPtc.Data.Item != null)
            {
                // The special action is stopped first, so the carry event arrives after it.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopSpecial, entity, null);
                var args = MEventPool<MCarryItemChangeEventArgs>.GetEvent();
                args.carryItemId = roPtc.Data.Item.Id;
                args.state = roPtc.Data.Item.State;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CarryItem, entity, args);
            }
            // This lookup runs whether or not the carrying entity was found.
            var cookingObj = MCookingMgr.singleton.GetCookingObj(roPtc.Data.WallUuid);
            if (cookingObj != null)
            {
                cookingObj.UpdateState(0, 0, 0, 0);
            }
        }
    }
}
