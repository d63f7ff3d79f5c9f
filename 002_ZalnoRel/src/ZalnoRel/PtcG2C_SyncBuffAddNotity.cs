/*
 * Parses a TALNEVEX.ROBuffInfo into Data and routes the instance to
 * Process_PtcG2C_SyncBuffAddNotity.Process, then back to MProtocolPool.
 * PtcG2C_SyncBuffUpdateNotify carries the same message type under a different protocol id.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncBuffAddNotity : MPtc
    {
        public TALNEVEX.ROBuffInfo Data = new TALNEVEX.ROBuffInfo();

        public PtcG2C_SyncBuffAddNotity()
        {

        }

        public override uint GetProtocolId()
        {
            // This id, not the message type, is what tells this class apart from
            // PtcG2C_SyncBuffUpdateNotify, which also carries TALNEVEX.ROBuffInfo.
            return 1195619423u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.ROBuffInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_SyncBuffAddNotity.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
