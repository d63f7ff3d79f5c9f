/*
 * Sends an EasyPathDestination message. An instance comes from the pool or is newly built, the
 * caller fills Data, and Serialize writes it out. DeSerialize swaps Data for a freshly parsed
 * object.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_EasyPathDestinationNtf : MPtc
{
    public EasyPathDestination Data = new EasyPathDestination();

    private PtcC2G_EasyPathDestinationNtf()
    {
    }

    public static PtcC2G_EasyPathDestinationNtf GetInstance()
    {
        // This id must equal the one GetProtocolId returns; otherwise the cast below could meet an
        // instance of another protocol type and throw.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128762248u);
        if (protocol != null)
        {
            return (PtcC2G_EasyPathDestinationNtf)protocol;
        }
        return new PtcC2G_EasyPathDestinationNtf();
    }
    
    public override uint GetProtocolId()
    {
        return 1128762248u;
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
        Data = EasyPathDestination.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        throw new Exception("Send only protocol can not call process");
    }
}

}
