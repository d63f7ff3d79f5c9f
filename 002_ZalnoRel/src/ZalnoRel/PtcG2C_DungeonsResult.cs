/*
 * Receives DungeonsResultData under id 1195573408. DeSerialize turns the stream into a new Data
 * object, and Process gives this instance to Process_PtcG2C_DungeonsResult before placing it back
 * in the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_DungeonsResult : MPtc
    {
        /// <summary>
        /// Replaced by the parsed message, so this initial empty instance only serves until the
        /// first DeSerialize.
        /// </summary>
        public TALNEVEX.DungeonsResultData Data = new TALNEVEX.DungeonsResultData();
        public PtcG2C_DungeonsResult()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195573408;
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
            Data = TALNEVEX.DungeonsResultData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_DungeonsResult.Process(this);
            // Must follow the handler, which still reads Data.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
