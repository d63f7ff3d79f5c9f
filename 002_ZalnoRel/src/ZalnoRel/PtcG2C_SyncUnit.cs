/*
 * Handles an incoming SyncUnit message. DeSerialize parses the stream into Data, and Process
 * passes this wrapper to Process_PtcG2C_SyncUnit before returning it to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_SyncUnit : MPtc
{
    public SyncUnit Data = new SyncUnit();

    public PtcG2C_SyncUnit()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195597869u;
    }
    
    public override void Serialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        Data.WriteTo(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void DeSerialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        // Each call swaps in a freshly parsed SyncUnit rather than merging into the old one.
        Data = SyncUnit.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        Process_PtcG2C_SyncUnit.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
