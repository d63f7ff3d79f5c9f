/*
 * Handles an incoming OpenSystemInfo notification. The stream is parsed into Data, then Process
 * calls the matching handler and releases the instance to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_OpenSystemInfoNtf : MPtc
{
    public OpenSystemInfo Data = new OpenSystemInfo();

    public PtcG2C_OpenSystemInfoNtf()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195602084u;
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
        // Parsing allocates a new OpenSystemInfo and drops the previous Data object rather than
        // updating it in place.
        Data = OpenSystemInfo.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        Process_PtcG2C_OpenSystemInfoNtf.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
