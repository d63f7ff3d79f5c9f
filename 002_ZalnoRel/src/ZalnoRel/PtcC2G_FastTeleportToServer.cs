/*
 * Sends an OnTeleportInfo message. The caller takes an instance from GetInstance, sets fields on
 * Data, and Serialize writes Data to the supplied MemoryStream.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_FastTeleportToServer : MPtc
{
    public OnTeleportInfo Data = new OnTeleportInfo();

    private PtcC2G_FastTeleportToServer()
    {
    }

    public static PtcC2G_FastTeleportToServer GetInstance()
    {
        // The literal here and the one in GetProtocolId name the same protocol and must be changed
        // together.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128770154u);
        if (protocol != null)
        {
            return (PtcC2G_FastTeleportToServer)protocol;
        }
        return new PtcC2G_FastTeleportToServer();
    }
    
    public override uint GetProtocolId()
    {
        return 1128770154u;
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
        Data = OnTeleportInfo.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        // This message is not processed on receipt, so calling Process is an error.
        throw new Exception("Send only protocol can not call process");
    }
}

}
