/*
 * Sends a DebugLogData payload, using the same pattern as the other request wrappers: pooled
 * instances, a borrowed buffer during serialization, and a Process that throws.
 */
using System;
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{

public class PtcC2M_SendDebugLog : MPtc
{
    public DebugLogData Data = new DebugLogData();

    private PtcC2M_SendDebugLog()
    {
    }

    public static PtcC2M_SendDebugLog GetInstance()
    {
        // When the pool returns null, a fresh instance is made with Data set by the field
        // initialiser; a pooled instance is cast and returned as it is.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129154238u);
        if (protocol != null)
        {
            return (PtcC2M_SendDebugLog)protocol;
        }
        return new PtcC2M_SendDebugLog();
    }
    
    public override uint GetProtocolId()
    {
        return 1129154238u;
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
        // Parsing produces a new DebugLogData object that replaces the current Data.
        Data = DebugLogData.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        throw new Exception("Send only protocol can not call process");
    }
}

}
