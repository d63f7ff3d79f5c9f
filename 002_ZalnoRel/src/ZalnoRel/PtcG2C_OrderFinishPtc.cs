/*
 * Notification 1195620734 carrying OrderFinishData. DeSerialize turns the bytes into Data, and
 * Process gives the object to Process_PtcG2C_OrderFinishPtc.Process before releasing it to the
 * pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_OrderFinishPtc : MPtc
    {
        public TALNEVEX.OrderFinishData Data = new TALNEVEX.OrderFinishData();
        public PtcG2C_OrderFinishPtc()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195620734;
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
            // Parsing borrows a buffer and returns it immediately after.
            Data = TALNEVEX.OrderFinishData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_OrderFinishPtc.Process(this);
            // The release follows the handler so Data stays valid while the handler runs.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
