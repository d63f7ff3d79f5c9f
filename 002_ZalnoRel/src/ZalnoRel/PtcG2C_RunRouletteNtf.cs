/*
 * Protocol 1195588703 delivering a RouletteInfo message. DeSerialize parses the stream into Data,
 * and Process lets Process_PtcG2C_RunRouletteNtf handle it before returning the object to the
 * pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_RunRouletteNtf : MPtc
    {
        public TALNEVEX.RouletteInfo Data = new TALNEVEX.RouletteInfo();
        public PtcG2C_RunRouletteNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195588703;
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
            // The parse result replaces Data; nothing from the previous message carries over.
            Data = TALNEVEX.RouletteInfo.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_RunRouletteNtf.Process(this);
            // Handler first, pool second.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
