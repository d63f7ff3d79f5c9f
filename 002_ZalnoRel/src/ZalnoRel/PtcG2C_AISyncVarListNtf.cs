/*
 * Decodes an AISyncVarData payload and passes it to its handler class. Serialize and DeSerialize
 * both borrow and return a scratch buffer around the protobuf call, and Process finishes by
 * returning the instance to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195584500u)]
    public class PtcG2C_AISyncVarListNtf : MPtc
    {
        public AISyncVarData Data = new AISyncVarData();

        public PtcG2C_AISyncVarListNtf()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195584500u;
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
            // The parsed object replaces Data outright, and nothing from the previous payload is
            // merged in.
            this.Data = TALNEVEX.AISyncVarData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_AISyncVarListNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
