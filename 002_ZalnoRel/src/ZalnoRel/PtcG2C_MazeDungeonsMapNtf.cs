/*
 * Protocol 1195636190 parses a MazeSyncRoomsData message into Data. Process then sends it to
 * Process_PtcG2C_MazeDungeonsMapNtf before pooling the object.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_MazeDungeonsMapNtf : MPtc
    {
        /// <summary>
        /// Shares its message type with PtcG2C_MazeDungeonsIncreaseMapNtf, so the id 1195636190 is
        /// what routes it here.
        /// </summary>
        public TALNEVEX.MazeSyncRoomsData Data = new TALNEVEX.MazeSyncRoomsData();
        public PtcG2C_MazeDungeonsMapNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195636190;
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
            Process_PtcG2C_MazeDungeonsMapNtf.Process(this);
            // The object is handed back only after the handler returns.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
