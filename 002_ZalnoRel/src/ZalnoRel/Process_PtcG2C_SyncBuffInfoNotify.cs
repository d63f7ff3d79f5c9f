/*
 * Rebuilds the local player's full buff list from a server snapshot. It first raises a clear-all
 * event, then raises one buff event per entry in message order, with the start effect off. Each
 * entry copies the same fields as a single buff add, except that replaceUID is forced to 0.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncBuffInfoNotify
    {
        public static void Process(PtcG2C_SyncBuffInfoNotify roPtc)
        {
            var player = MEntityMgr.singleton.PlayerEntity;

            // 先清除上次的
            MEventMgr.singleton.FireEvent(MEventType.MEvent_Buff_ClearAll, player, null);

            // The clear must run before this loop; otherwise old buffs would stay next to the
            // snapshot's entries.
            for (int i = 0; i < roPtc.Data.Buff.Count; i++)
            {
                TALNEVEX.ROBuffInfo info = roPtc.Data.Buff[i];

                var buffargs = MEventPool<MBuffInfoEventArgs>.GetEvent();
                buffargs.uid = info.BuffUuid;
                buffargs.buffTableID = info.BuffId;
                // A snapshot applies no replacement, so replaceUID is 0 for every entry.
                buffargs.replaceUID = 0;
                buffargs.playBeginFx = false;         // 在重连获得数据时，buff的开始特效是不再播放的
                buffargs.appendCount = info.AppendCount;
                buffargs.leftTime = info.LeftTime;
                buffargs.firerUID = info.FirerUuid;
                buffargs.totalTime = info.TotalTime;

                if (info.RelatedEntityUuids != null)
                    buffargs.relatedEntityUuids.AddRange(info.RelatedEntityUuids);

                if (info.ExtraParams != null)
                {
                    foreach (TALNEVEX.ROBuffExtraParam param in info.ExtraParams)
                    {
                        int type = param.Type;
                        int value = param.Value;
                        // If a type key appears twice, the later value wins.
                        buffargs.buffAttrDecision[type] = value;
                    }
                }

                // Every entry goes to the player entity; the info's EntityId is not used here.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_BUFF, player, buffargs);
            }
        }
    }
}
