/*
 * Receives a message whose payload is an empty NullArg, the same payload type the outgoing
 * pass-cut-scene notification sends. Parsing still goes through NullArg.Parser, and Process
 * dispatches to Process_PtcG2C_BroadcastPassCutScene before returning the instance to
 * MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195591634u)]
    public class PtcG2C_BroadcastPassCutScene : MPtc
    {
        public NullArg Data = new NullArg();

        public PtcG2C_BroadcastPassCutScene()
        {
        }

        /// <summary>
        /// Returns the id declared in the ProtocolAssignment attribute above, and both values must
        /// stay equal.
        /// </summary>
        public override uint GetProtocolId()
        {
            return 1195591634u;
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
            this.Data = TALNEVEX.NullArg.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_BroadcastPassCutScene.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
