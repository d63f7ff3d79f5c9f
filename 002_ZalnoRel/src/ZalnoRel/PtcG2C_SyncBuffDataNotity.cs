/*
 * Holds a TALNEVEX.BuffDataSyncInfo in Data. DeSerialize replaces it with the parsed message, and
 * Process forwards the instance to Process_PtcG2C_SyncBuffDataNotity.Process and then returns it
 * to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncBuffDataNotity : MPtc
    {
        public TALNEVEX.BuffDataSyncInfo Data = new TALNEVEX.BuffDataSyncInfo();

        public PtcG2C_SyncBuffDataNotity()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195577568u;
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
            Data = TALNEVEX.BuffDataSyncInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // The handler gets the whole instance, not just Data, and runs before the object is
            // released to the pool.
            Process_PtcG2C_SyncBuffDataNotity.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
