/*
 * Wraps an outgoing EnterDungeonsData message. GetInstance yields a pooled or new instance,
 * Serialize writes Data with a borrowed buffer, and Process refuses to run because the message is
 * send-only.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2G_EnterDungeons : MPtc
{
    /// <summary>
    /// Initialised here so a newly built instance can be filled and serialized without a null
    /// check.
    /// </summary>
    public EnterDungeonsData Data = new EnterDungeonsData();

    private PtcC2G_EnterDungeons()
    {
    }

    public static PtcC2G_EnterDungeons GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128745152u);
        if (protocol != null)
        {
            return (PtcC2G_EnterDungeons)protocol;
        }
        return new PtcC2G_EnterDungeons();
    }
    
    public override uint GetProtocolId()
    {
        return 1128745152u;
    }
    
    public override void Serialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        // The borrowed buffer is handed to the writer as working space.
        Data.WriteTo(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void DeSerialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        Data = EnterDungeonsData.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        throw new Exception("Send only protocol can not call process");
    }
}

}
