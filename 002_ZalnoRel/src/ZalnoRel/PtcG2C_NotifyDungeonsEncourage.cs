/*
 * Incoming protocol 1195578442 parsing a DungeonsEncourageData message, the same type that
 * PtcC2G_DungeonsEncourage sends. Process passes the object to
 * Process_PtcG2C_NotifyDungeonsEncourage and then returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_NotifyDungeonsEncourage : MPtc
    {
        public TALNEVEX.DungeonsEncourageData Data = new TALNEVEX.DungeonsEncourageData();
        public PtcG2C_NotifyDungeonsEncourage()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195578442;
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
            // The parsed message replaces Data outright.
            Data = TALNEVEX.DungeonsEncourageData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_NotifyDungeonsEncourage.Process(this);
            // Pooling comes after handling, so the handler still sees valid Data.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
