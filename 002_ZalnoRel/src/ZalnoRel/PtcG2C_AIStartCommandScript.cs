/*
 * Receives an AIStartCommandData payload: DeSerialize parses it from the stream, then Process
 * hands this instance to Process_PtcG2C_AIStartCommandScript and returns it to MProtocolPool.
 * Serialize mirrors the parse, so the message can also be written.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195616374u)]
    public class PtcG2C_AIStartCommandScript : MPtc
    {
        public AIStartCommandData Data = new AIStartCommandData();

        public PtcG2C_AIStartCommandScript()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195616374u;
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
            this.Data = TALNEVEX.AIStartCommandData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            // The handler runs before the pool return, so it reads Data while this instance is
            // still in use.
            Process_PtcG2C_AIStartCommandScript.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
