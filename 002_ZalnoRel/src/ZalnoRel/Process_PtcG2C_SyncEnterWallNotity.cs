/*
 * If the entity exists, raises an enter-wall event with the wall uuid and the wall speed,
 * converted to a Vector3 by Ptr2TALNEVEX. Unknown entity ids are ignored.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncEnterWallNotity
    {
        public static void Process(PtcG2C_SyncEnterWallNotity roPtc)
        {
            TALNEVEX.EnterWallSyncInfo data = roPtc.Data;

            var entity = MEntityMgr.singleton.GetEntity(data.Uuid);
            if (entity != null)
            {
                var args = MEventPool<MEnterWallEventArgs>.GetEvent();
                args.wallUuid = data.WallUuid;
                args.wallSpeed = Ptr2TALNEVEX.PtrToVector3(data.WallSpeed);
                MEventMgr.singleton.FireEvent(MEventType.MEvent_EnterWall, entity, args);
            }
        }
    }
}
