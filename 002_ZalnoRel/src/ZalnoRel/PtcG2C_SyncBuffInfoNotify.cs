/*
 * Receives a TALNEVEX.ROBuffInfos into Data and passes the instance to
 * Process_PtcG2C_SyncBuffInfoNotify.Process, after which it goes back to MProtocolPool. Serialize
 * can write Data out with a borrowed buffer.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncBuffInfoNotify : MPtc
    {
        public TALNEVEX.ROBuffInfos Data = new TALNEVEX.ROBuffInfos();

        public PtcG2C_SyncBuffInfoNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195586525u;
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
            // Assigning the parse result replaces whatever Data held before, including the empty
            // message from the field initializer.
            Data = TALNEVEX.ROBuffInfos.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_SyncBuffInfoNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
