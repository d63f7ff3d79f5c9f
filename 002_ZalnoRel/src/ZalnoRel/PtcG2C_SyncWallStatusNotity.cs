/*
 * Receives a TALNEVEX.WallData: DeSerialize parses it into Data, and Process passes this object to
 * Process_PtcG2C_SyncWallStatusNotity.Process, then returns it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncWallStatusNotity : MPtc
    {
        public TALNEVEX.WallData Data = new TALNEVEX.WallData();

        public PtcG2C_SyncWallStatusNotity()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195629904u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            // Borrows a buffer for WriteTo and hands it back through ReturnPbBufferThread right
            // after.
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.WallData.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // The handler runs first, then the pool return, so the handler sees Data as parsed.
            Process_PtcG2C_SyncWallStatusNotity.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
