/*
 * Updates an existing buff by firing a buff-update event keyed by its uuid. Only the stack count
 * and remaining time are set on the pooled args.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncBuffUpdateNotify
    {
        public static void Process(PtcG2C_SyncBuffUpdateNotify roPtc)
        {
            TALNEVEX.ROBuffInfo info = roPtc.Data;
            var entity = MEntityMgr.singleton.GetEntity(info.EntityId);

            var args = MEventPool<MBuffInfoEventArgs>.GetEvent();
            args.uid = info.BuffUuid;
            args.appendCount = info.AppendCount;
            args.leftTime = info.LeftTime;

            MEventMgr.singleton.FireEvent(MEventType.MEvent_BUFF_UPDATE, entity, args);
        }
    }
}
