/*
 * Receives a TreasureData payload and passes it to Process_PtcG2C_SyncMonsterTreasure, after which
 * Process returns the instance to MProtocolPool. Both Serialize and DeSerialize borrow a scratch
 * buffer from MProtocolBase around the protobuf call and return it before exiting.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195631720u)]
    public class PtcG2C_SyncMonsterTreasure : MPtc
    {
        public TreasureData Data = new TreasureData();

        public PtcG2C_SyncMonsterTreasure()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195631720u;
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
            // A fresh TreasureData replaces Data, and its fields are not merged with the previous
            // payload.
            this.Data = TALNEVEX.TreasureData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_SyncMonsterTreasure.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
