/*
 * Copies the server's owner and other collect counts onto a collection entity and fires
 * MEvent_UpdateCollectTimes on that entity.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class Process_PtcG2C_SyncMonsterTreasure
    {
        public static void Process(PtcG2C_SyncMonsterTreasure roPtc)
        {
            MCollection collection = (MSingleton<MEntityMgr>.singleton.GetEntity(roPtc.Data.TreasureUid, true) as MCollection);
            // A uid naming a missing entity, or an entity that is not an MCollection, is ignored.
            if (collection == null)
                return;
            collection.AttrCollection.OwnerCollectTimes = roPtc.Data.OwnerCollectTimes;
            collection.AttrCollection.OtherCollectTimes = roPtc.Data.OtherCollectTimes;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_UpdateCollectTimes, collection, null);
        }
    }
}
