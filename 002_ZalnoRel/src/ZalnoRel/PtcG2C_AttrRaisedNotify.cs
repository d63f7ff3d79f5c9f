/*
 * Receives an AttrRaisedArg notification. DeSerialize parses the stream into Data; Process then
 * passes this instance to its handler and returns it to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_AttrRaisedNotify : MPtc
{
    public AttrRaisedArg Data = new AttrRaisedArg();

    public PtcG2C_AttrRaisedNotify()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195608859u;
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
        Data = AttrRaisedArg.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        // The handler runs before the release below, so it reads Data while this instance is still
        // out of the pool.
        Process_PtcG2C_AttrRaisedNotify.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
