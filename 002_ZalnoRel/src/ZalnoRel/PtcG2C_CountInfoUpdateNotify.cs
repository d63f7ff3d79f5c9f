/*
 * Incoming protocol 1195588959 whose payload is a CountUpdateSyncInfo message. DeSerialize decodes
 * it into Data, and Process hands the whole object to Process_PtcG2C_CountInfoUpdateNotify.Process
 * and then returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_CountInfoUpdateNotify : MPtc
    {
        /// <summary>
        /// Starts as an empty message and is replaced on each DeSerialize.
        /// </summary>
        public TALNEVEX.CountUpdateSyncInfo Data = new TALNEVEX.CountUpdateSyncInfo();
        public PtcG2C_CountInfoUpdateNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195588959;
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
            Data = TALNEVEX.CountUpdateSyncInfo.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            // The handler receives the protocol object itself and reads the payload from its Data.
            Process_PtcG2C_CountInfoUpdateNotify.Process(this);
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
