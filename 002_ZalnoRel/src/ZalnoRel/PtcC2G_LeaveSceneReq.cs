/*
 * Sends a request whose payload type is NullArg. Its pooling, serialization and throwing Process
 * behave the same way as in the other send-only wrappers.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_LeaveSceneReq : MPtc
{
    /// <summary>
    /// Even with a NullArg payload, Serialize still calls Data.WriteTo, so Data must stay non-null.
    /// </summary>
    public NullArg Data = new NullArg();

    private PtcC2G_LeaveSceneReq()
    {
    }

    public static PtcC2G_LeaveSceneReq GetInstance()
    {
        // Reuses a pooled instance for this id when there is one; otherwise it allocates a new
        // one.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128781931u);
        if (protocol != null)
        {
            return (PtcC2G_LeaveSceneReq)protocol;
        }
        return new PtcC2G_LeaveSceneReq();
    }
    
    public override uint GetProtocolId()
    {
        return 1128781931u;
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
        Data = NullArg.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        throw new Exception("Send only protocol can not call process");
    }
}

}
