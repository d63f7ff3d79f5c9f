/*
 * Turns a server buff-add message into a pooled buff event on the target entity. It copies ids,
 * stack count, timing and firer, appends the related entity ids, and maps each extra parameter's
 * type to its value before firing. Messages for unknown entities are dropped.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncBuffAddNotity
    {
        public static void Process(PtcG2C_SyncBuffAddNotity roPtc)
        {
            TALNEVEX.ROBuffInfo info = roPtc.Data;

            var entity = MEntityMgr.singleton.GetEntity(info.EntityId);
            if (entity != null)
            {
                var buffargs = MEventPool<MBuffInfoEventArgs>.GetEvent();
                buffargs.uid = info.BuffUuid;
                buffargs.buffTableID = info.BuffId;
                buffargs.replaceUID = info.ReplaceBuffUuid;
                // A newly added buff plays its start effect. The snapshot sync handler sets this
                // to false instead.
                buffargs.playBeginFx = true;
                buffargs.appendCount = info.AppendCount;
                buffargs.leftTime = info.LeftTime;
                buffargs.totalTime = info.TotalTime;
                buffargs.firerUID = info.FirerUuid;

                if (info.RelatedEntityUuids != null)
                    buffargs.relatedEntityUuids.AddRange(info.RelatedEntityUuids);

                if (info.ExtraParams != null)
                {
                    foreach (TALNEVEX.ROBuffExtraParam param in info.ExtraParams)
                    {
                        int type = param.Type;
                        int value = param.Value;
                        // The indexer overwrites, so if two params share a type the later value
                        // wins.
                        buffargs.buffAttrDecision[type] = value;
                    }
                }
                
                MEventMgr.singleton.FireEvent(MEventType.MEvent_BUFF, entity, buffargs);
            }
        }
    }
}
