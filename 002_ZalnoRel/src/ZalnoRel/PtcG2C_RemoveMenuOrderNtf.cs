/*
 * Receives RemoveMenuOrderData under id 1195597975. DeSerialize fills Data, then Process invokes
 * Process_PtcG2C_RemoveMenuOrderNtf.Process and returns the instance to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_RemoveMenuOrderNtf : MPtc
    {
        /// <summary>
        /// Empty until DeSerialize assigns a parsed message.
        /// </summary>
        public TALNEVEX.RemoveMenuOrderData Data = new TALNEVEX.RemoveMenuOrderData();
        public PtcG2C_RemoveMenuOrderNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195597975;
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
            Data = TALNEVEX.RemoveMenuOrderData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_RemoveMenuOrderNtf.Process(this);
            // The pool takes the object back only once the handler has returned.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
