/*
 * Handles an incoming CheckQueuingNtf notification. DeSerialize parses the stream into Data, and
 * Process hands this wrapper to Process_PtcN2C_CheckQueuingNtf and then returns it to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcN2C_CheckQueuingNtf : MPtc
{
    public CheckQueuingNtf Data = new CheckQueuingNtf();

    public PtcN2C_CheckQueuingNtf()
    {
    }

    public override uint GetProtocolId()
    {
        return 1313048034u;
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
        // The payload class has the same name as this notification's message type,
        // CheckQueuingNtf; this call uses that payload class's static parser.
        Data = CheckQueuingNtf.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        Process_PtcN2C_CheckQueuingNtf.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
