/*
 * Handles an incoming BodyChangeData notification. It has a public constructor and no GetInstance,
 * and its Process hands the instance to a handler before returning it to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_BodyChangeNtf : MPtc
{
    public BodyChangeData Data = new BodyChangeData();

    public PtcG2C_BodyChangeNtf()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195633625u;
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
        // Data is replaced by the parsed object, so a handler reads only what this message
        // carried.
        Data = BodyChangeData.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        Process_PtcG2C_BodyChangeNtf.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
