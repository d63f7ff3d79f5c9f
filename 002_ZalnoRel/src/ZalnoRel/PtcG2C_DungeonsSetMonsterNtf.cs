/*
 * Incoming protocol 1195605452 with a DungeonsSetMonsterData payload. DeSerialize parses it into
 * Data through a briefly borrowed buffer. Process then passes the object to
 * Process_PtcG2C_DungeonsSetMonsterNtf and returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_DungeonsSetMonsterNtf : MPtc
    {
        public TALNEVEX.DungeonsSetMonsterData Data = new TALNEVEX.DungeonsSetMonsterData();
        public PtcG2C_DungeonsSetMonsterNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195605452;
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
            // A new message object is assigned each time, not merged with the old one.
            Data = TALNEVEX.DungeonsSetMonsterData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_DungeonsSetMonsterNtf.Process(this);
            // The pool return comes second so the object is not released while the handler works
            // on it.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
