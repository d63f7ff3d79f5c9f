/*
 * Stores the state of a collectable entity: its collect table row, an end time, separate collect
 * counters for the owner and for others, and the owner's id. Each property reads and writes its
 * backing field directly, with no checks, and the constructor marks the entity's species as a
 * collection.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
    public class MAttrCollection : MAttrComponent
    {
        static MAttrCollection()
        {
            // Sets this type's UUID lookup to the attribute component's default getter, so the
            // UUID comes from that getter rather than from a separate value for this type.
            MUUID<MAttrCollection>.SetGetUUID(MUUID<MAttrComponent>.GetDefaultUUID);
        }
        public MAttrCollection():base()
        {
            _species = EntitySpecies.Entity_Collection;
        }

        private ulong endTime = 0;
        private int ownerCollectTimes = 0;
        private int otherCollectTimes = 0;
        private ulong ownerId=0;

        public CollectTable.RowData CollectionData { get; set; }
        public ulong EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public int OwnerCollectTimes
        {
            get { return ownerCollectTimes; }
            set { ownerCollectTimes = value; }
        }
        public int OtherCollectTimes
        {
            get { return otherCollectTimes; }
            set { otherCollectTimes = value; }
        }
        public ulong OwnerId
        {
            get { return ownerId; }
            set { ownerId = value; }
        }
    }
}
