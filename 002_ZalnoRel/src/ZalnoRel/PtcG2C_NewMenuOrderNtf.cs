/*
 * Receives a NewMenuOrderData message as protocol 1195580216 and decodes it into Data.
 * Process_PtcG2C_NewMenuOrderNtf then acts on it before the object goes back to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_NewMenuOrderNtf : MPtc
    {
        /// <summary>
        /// Holds an empty message until DeSerialize assigns the parsed one.
        /// </summary>
        public TALNEVEX.NewMenuOrderData Data = new TALNEVEX.NewMenuOrderData();
        public PtcG2C_NewMenuOrderNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195580216;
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
            Data = TALNEVEX.NewMenuOrderData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            // The handler gets the whole protocol object and reads its Data.
            Process_PtcG2C_NewMenuOrderNtf.Process(this);
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
