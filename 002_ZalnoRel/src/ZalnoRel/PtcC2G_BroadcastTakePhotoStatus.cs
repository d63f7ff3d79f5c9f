/*
 * Wraps a BroadcastTakePhotoStatus message so it can be sent. Callers get an instance through
 * GetInstance, fill Data, and Serialize writes Data to a stream. Process throws because this side
 * only sends the message and never handles it on receipt.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_BroadcastTakePhotoStatus : MPtc
{
    public BroadcastTakePhotoStatus Data = new BroadcastTakePhotoStatus();

    private PtcC2G_BroadcastTakePhotoStatus()
    {
    }

    public static PtcC2G_BroadcastTakePhotoStatus GetInstance()
    {
        // The private constructor forces callers through here. A pooled instance filed under the
        // same id that GetProtocolId returns is reused; otherwise a new one is built.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128748879u);
        if (protocol != null)
        {
            return (PtcC2G_BroadcastTakePhotoStatus)protocol;
        }
        return new PtcC2G_BroadcastTakePhotoStatus();
    }
    
    public override uint GetProtocolId()
    {
        return 1128748879u;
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
        Data = BroadcastTakePhotoStatus.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        throw new Exception("Send only protocol can not call process");
    }
}

}
