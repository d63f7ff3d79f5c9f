/*
 * Receives an EasyPath payload. DeSerialize parses it with a borrowed scratch buffer, and Process
 * passes this message to Process_PtcG2C_EasyPathNtf and then returns it to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195596528u)]
    public class PtcG2C_EasyPathNtf : MPtc
    {
        public EasyPath Data = new EasyPath();

        public PtcG2C_EasyPathNtf()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195596528u;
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
            this.Data = TALNEVEX.EasyPath.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            // The handler gets the whole message, not just Data, and must finish with it before
            // the pool return on the next line.
            Process_PtcG2C_EasyPathNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
