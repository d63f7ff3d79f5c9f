/*
 * Receives a GuideData payload, parses it into Data, and lets Process_PtcG2C_Guide act on it
 * before the instance goes back to MProtocolPool. Unlike the payload-free guide-disable message,
 * this one carries fields in its protobuf body.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195592968u)]
    public class PtcG2C_Guide : MPtc
    {
        public GuideData Data = new GuideData();

        public PtcG2C_Guide()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195592968u;
        }

        public override void Serialize(MemoryStream stream)
        {
            // The borrowed buffer supports the encode and is returned right after it.
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            // The parsed GuideData replaces whatever Data held before.
            this.Data = TALNEVEX.GuideData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_Guide.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
