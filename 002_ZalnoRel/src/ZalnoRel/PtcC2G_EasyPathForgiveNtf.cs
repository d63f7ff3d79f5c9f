/*
 * Wraps an outgoing EasyPathForgive message. Serialization borrows a scratch byte buffer, passes
 * it to the protobuf writer or parser, and hands it back once the call finishes.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_EasyPathForgiveNtf : MPtc
{
    public EasyPathForgive Data = new EasyPathForgive();

    private PtcC2G_EasyPathForgiveNtf()
    {
    }

    public static PtcC2G_EasyPathForgiveNtf GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128778623u);
        if (protocol != null)
        {
            return (PtcC2G_EasyPathForgiveNtf)protocol;
        }
        return new PtcC2G_EasyPathForgiveNtf();
    }
    
    public override uint GetProtocolId()
    {
        return 1128778623u;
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
        // The parsed result replaces Data outright instead of merging into the existing object, so
        // earlier field values do not carry over.
        Data = EasyPathForgive.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        // Reaching this is an error, because only sending is supported.
        throw new Exception("Send only protocol can not call process");
    }
}

}
