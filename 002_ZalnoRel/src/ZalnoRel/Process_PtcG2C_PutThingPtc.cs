/*
 * Clears what an entity carries by raising the same carry-item event used on pick-up. Unknown
 * entity ids are ignored.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_PutThingPtc
    {
        public static void Process(PtcG2C_PutThingPtc roPtc)
        {
            var entity = MEntityMgr.singleton.GetEntity(roPtc.Data.EntityUuid);
            if (entity != null)
            {
                var args = MEventPool<MCarryItemChangeEventArgs>.GetEvent();
                // Both fields are set to zero here, in place of the real item id and state sent on
                // pick-up.
                args.carryItemId = 0;
                args.state = 0;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CarryItem, entity, args);
            }
        }
    }
}
