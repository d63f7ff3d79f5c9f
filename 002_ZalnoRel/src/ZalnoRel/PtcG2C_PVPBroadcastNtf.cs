/*
 * Incoming protocol 1195580385 with a PVPBroadcastNotice payload. The payload is decoded into Data
 * and passed, as part of this object, to Process_PtcG2C_PVPBroadcastNtf before the object goes
 * back to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_PVPBroadcastNtf : MPtc
    {
        public TALNEVEX.PVPBroadcastNotice Data = new TALNEVEX.PVPBroadcastNotice();
        public PtcG2C_PVPBroadcastNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195580385;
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
            // Replaces Data with the newly parsed notice.
            Data = TALNEVEX.PVPBroadcastNotice.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_PVPBroadcastNtf.Process(this);
            // Done after handling so the object is not released mid-use.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
