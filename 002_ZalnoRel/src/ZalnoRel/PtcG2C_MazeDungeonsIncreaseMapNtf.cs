/*
 * Receives a MazeSyncRoomsData message as protocol 1195575463. Process routes it to
 * Process_PtcG2C_MazeDungeonsIncreaseMapNtf and then returns the object to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_MazeDungeonsIncreaseMapNtf : MPtc
    {
        /// <summary>
        /// Same message type as in PtcG2C_MazeDungeonsMapNtf; only the protocol id and the handler
        /// tell the two apart.
        /// </summary>
        public TALNEVEX.MazeSyncRoomsData Data = new TALNEVEX.MazeSyncRoomsData();
        public PtcG2C_MazeDungeonsIncreaseMapNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195575463;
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
            Data = TALNEVEX.MazeSyncRoomsData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_MazeDungeonsIncreaseMapNtf.Process(this);
            // Runs after the handler has read Data.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
