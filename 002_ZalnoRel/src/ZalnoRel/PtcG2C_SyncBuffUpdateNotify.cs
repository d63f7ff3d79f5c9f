/*
 * Receives a TALNEVEX.ROBuffInfo, the same message type as PtcG2C_SyncBuffAddNotity, but under its
 * own protocol id and with Process_PtcG2C_SyncBuffUpdateNotify.Process as its handler. The
 * instance returns to MProtocolPool after handling.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncBuffUpdateNotify : MPtc
    {
        public TALNEVEX.ROBuffInfo Data = new TALNEVEX.ROBuffInfo();

        public PtcG2C_SyncBuffUpdateNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195621523u;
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
            // Data is reassigned to the newly parsed message, and any reference to the previous
            // Data object keeps the old contents.
            Data = TALNEVEX.ROBuffInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_SyncBuffUpdateNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
