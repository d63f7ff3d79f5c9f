/*
 * Receives a DynamicDisplayNPCSet payload and forwards it to Process_PtcG2C_DynamicDisplayNpcNtf;
 * the companion update message uses DynamicDisplayNPCUpdetaData instead. DeSerialize builds the
 * payload, and Process consumes it and then returns the instance to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195614752u)]
    public class PtcG2C_DynamicDisplayNpcNtf : MPtc
    {
        public DynamicDisplayNPCSet Data = new DynamicDisplayNPCSet();

        public PtcG2C_DynamicDisplayNpcNtf()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195614752u;
        }

        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            // The scratch buffer is borrowed for the parse only and handed back after it.
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            this.Data = TALNEVEX.DynamicDisplayNPCSet.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_DynamicDisplayNpcNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
