/*
 * Decodes a DynamicDisplayNPCUpdetaData payload and runs Process_PtcG2C_DynamicDisplayNpcUpdate on
 * it. This is a different type from the one the NPC set notification carries. After the handler
 * returns, Process gives the instance back to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195637863u)]
    public class PtcG2C_DynamicDisplayNpcUpdate : MPtc
    {
        public DynamicDisplayNPCUpdetaData Data = new DynamicDisplayNPCUpdetaData();

        public PtcG2C_DynamicDisplayNpcUpdate()
        {
        }

        /// <summary>
        /// Matches the ProtocolAssignment id on the class.
        /// </summary>
        public override uint GetProtocolId()
        {
            return 1195637863u;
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
            // A new payload object is assigned to Data rather than merged into the old one.
            this.Data = TALNEVEX.DynamicDisplayNPCUpdetaData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_DynamicDisplayNpcUpdate.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
