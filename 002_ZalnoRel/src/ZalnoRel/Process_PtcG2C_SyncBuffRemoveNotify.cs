/*
 * Removes buffs from an entity by firing a buff-stop event that carries the message's list of buff
 * uuids. The lookup result is passed on even when it is null.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncBuffRemoveNotify
    {
        public static void Process(PtcG2C_SyncBuffRemoveNotify roPtc)
        {
            var data = roPtc.Data;

            var entity = MEntityMgr.singleton.GetEntity(data.EntityId);

            var removeArgs = MEventPool<MBuffRemoveEventArgs>.GetEvent();
            removeArgs.uids = data.BuffUuidList;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_BUFF_STOP, entity, removeArgs);
        }
    }
}
