/*
 * Wraps an outgoing SceneRequest message, and can be built only through GetInstance because the
 * constructor is private.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_EnterSceneReq : MPtc
{
    public SceneRequest Data = new SceneRequest();

    private PtcC2G_EnterSceneReq()
    {
    }

    public static PtcC2G_EnterSceneReq GetInstance()
    {
        // Asks the pool for an idle instance of this protocol id. A null result means none is
        // available, so a new object is constructed.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128772851u);
        if (protocol != null)
        {
            return (PtcC2G_EnterSceneReq)protocol;
        }
        return new PtcC2G_EnterSceneReq();
    }
    
    public override uint GetProtocolId()
    {
        return 1128772851u;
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
        // Rebuilds Data from the stream, using the same borrow-and-return buffer pattern as
        // Serialize.
        Data = SceneRequest.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        throw new Exception("Send only protocol can not call process");
    }
}

}
