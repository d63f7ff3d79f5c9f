/*
 * Incoming MazeEndSyncData message under id 1195610818. DeSerialize fills Data from the stream,
 * then Process calls Process_PtcG2C_MazeEndSyncNtf.Process with this object and returns it to the
 * pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_MazeEndSyncNtf : MPtc
    {
        public TALNEVEX.MazeEndSyncData Data = new TALNEVEX.MazeEndSyncData();
        public PtcG2C_MazeEndSyncNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195610818;
        }
        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            Data.WriteTo(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            // The borrowed buffer is returned right after the parse.
            Data = TALNEVEX.MazeEndSyncData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_MazeEndSyncNtf.Process(this);
            // Placed after the handler so the object is not released while still in use.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
