/*
 * Parses a TALNEVEX.EnterWallSyncInfo into Data and forwards the instance to
 * Process_PtcG2C_SyncEnterWallNotity.Process, then returns it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncEnterWallNotity : MPtc
    {
        public TALNEVEX.EnterWallSyncInfo Data = new TALNEVEX.EnterWallSyncInfo();

        public PtcG2C_SyncEnterWallNotity()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195592559u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            // Serialize and DeSerialize each take a buffer from GetPbBufferThread and give it back
            // with ReturnPbBufferThread after their single WriteTo or ParseFrom call.
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.EnterWallSyncInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // The handler runs first, and the pool return comes after it.
            Process_PtcG2C_SyncEnterWallNotity.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
