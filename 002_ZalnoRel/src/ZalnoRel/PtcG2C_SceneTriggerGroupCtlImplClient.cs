/*
 * Decodes a SceneTriggerGroupCtlData payload, the same type the outgoing trigger-group control
 * message sends, and passes it to Process_PtcG2C_SceneTriggerGroupCtlImplClient. Because the
 * payload types match, a change to that protobuf message affects both directions.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195626031u)]
    public class PtcG2C_SceneTriggerGroupCtlImplClient : MPtc
    {
        public SceneTriggerGroupCtlData Data = new SceneTriggerGroupCtlData();

        public PtcG2C_SceneTriggerGroupCtlImplClient()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195626031u;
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
            this.Data = TALNEVEX.SceneTriggerGroupCtlData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            // The handler runs first and the pool return second, so the handler sees a fully
            // parsed Data.
            Process_PtcG2C_SceneTriggerGroupCtlImplClient.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
