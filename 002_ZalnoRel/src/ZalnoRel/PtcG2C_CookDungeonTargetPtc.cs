/*
 * Receives a CookDungeonTargetData message as protocol 1195610205. DeSerialize decodes the stream
 * into Data using a borrowed buffer, and Process forwards the object to
 * Process_PtcG2C_CookDungeonTargetPtc before returning it to the pool for reuse.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_CookDungeonTargetPtc : MPtc
    {
        public TALNEVEX.CookDungeonTargetData Data = new TALNEVEX.CookDungeonTargetData();
        public PtcG2C_CookDungeonTargetPtc()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195610205;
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
            // The previous Data reference is replaced, not updated in place.
            Data = TALNEVEX.CookDungeonTargetData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_CookDungeonTargetPtc.Process(this);
            // Comes last so the handler is finished with the object first.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
