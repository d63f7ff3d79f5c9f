/*
 * Receives a SceneTriggerGroupInfo payload, the same type the outgoing trigger-result message
 * sends, and passes it to Process_PtcG2C_TriggerResultToClientGroup. After the handler returns,
 * the instance goes back to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195604159u)]
    public class PtcG2C_TriggerResultToClientGroup : MPtc
    {
        /// <summary>
        /// Shares its protobuf type with the outgoing group trigger result, so a change to
        /// SceneTriggerGroupInfo alters both directions.
        /// </summary>
        public SceneTriggerGroupInfo Data = new SceneTriggerGroupInfo();

        public PtcG2C_TriggerResultToClientGroup()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195604159u;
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
            this.Data = TALNEVEX.SceneTriggerGroupInfo.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_TriggerResultToClientGroup.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
