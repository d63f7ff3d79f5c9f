/*
 * Sends an NpcTalkArgs payload. Instances come from GetInstance, Serialize writes Data with a
 * borrowed buffer, and Process throws because this message is not handled on receipt.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_NpcTalkReq : MPtc
{
    public NpcTalkArgs Data = new NpcTalkArgs();

    private PtcC2G_NpcTalkReq()
    {
    }

    public static PtcC2G_NpcTalkReq GetInstance()
    {
        // A non-null pool result is cast to this class, which holds only if the pool filed it
        // under this protocol id.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128782160u);
        if (protocol != null)
        {
            return (PtcC2G_NpcTalkReq)protocol;
        }
        return new PtcC2G_NpcTalkReq();
    }
    
    public override uint GetProtocolId()
    {
        return 1128782160u;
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
        Data = NpcTalkArgs.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        throw new Exception("Send only protocol can not call process");
    }
}

}
