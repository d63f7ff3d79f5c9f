/*
 * Decodes a SyncTakePhotoNotify payload and runs Process_PtcG2C_SyncTakePhotoStatus on it. This
 * differs from the BroadcastTakePhotoStatus payload the outgoing photo-status message sends. The
 * instance then returns to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195601002u)]
    public class PtcG2C_SyncTakePhotoStatus : MPtc
    {
        public SyncTakePhotoNotify Data = new SyncTakePhotoNotify();

        public PtcG2C_SyncTakePhotoStatus()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195601002u;
        }

        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            // Parsing assigns a new object to Data.
            this.Data = TALNEVEX.SyncTakePhotoNotify.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            // The handler reads Data while this instance is still outside the pool.
            Process_PtcG2C_SyncTakePhotoStatus.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
