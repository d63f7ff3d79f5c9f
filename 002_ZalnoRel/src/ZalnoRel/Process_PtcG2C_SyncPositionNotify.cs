/*
 * Moves an entity to a server-given position. For the local player, the sync reason then decides
 * whether its navigation stops or is restarted.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcG2C_SyncPositionNotify
    {
        public static void Process(PtcG2C_SyncPositionNotify roPtc)
        {
            TALNEVEX.PositionSyncInfo data = roPtc.Data;

            MEntity entity = MEntityMgr.singleton.GetEntity(data.Uuid);
            if (entity != null)
            {
                // The arguments go in X, Z, Y order, followed by the sync reason.
                entity.SetPosition(data.X, data.Z, data.Y, roPtc.Data.Reason);

                if (entity.IsPlayer)
                {
                    // The cast relies on IsPlayer being true only for an MPlayer.
                    MPlayer player = (MPlayer)entity;

                    // These five reasons (AI set position, beatback end, fall, flywings, revive)
                    // interrupt the current path. Any other reason restarts navigation from the
                    // new position.
                    if (roPtc.Data.Reason == TALNEVEX.PositionSyncReason.KSyncPositionAiSetPosition ||
                        roPtc.Data.Reason == TALNEVEX.PositionSyncReason.KSyncPositionBeatbackEnd ||
                        roPtc.Data.Reason == TALNEVEX.PositionSyncReason.KSyncPositionFall ||
                        roPtc.Data.Reason == TALNEVEX.PositionSyncReason.KSyncPositionFlywings ||
                        roPtc.Data.Reason == TALNEVEX.PositionSyncReason.KSyncPositionRevive)
                    {
                        player.NavComp.Interrupt(true);
                    }
                    else
                    {
                        player.NavComp.ReNavigation();
                    }
                }
            }
        }
    }
}
