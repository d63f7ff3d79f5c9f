/*
 * Handles an incoming LevelChanged notification. DeSerialize fills Data, and Process forwards this
 * instance to Process_PtcG2C_LevelChangeNtf and then returns it to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_LevelChangeNtf : MPtc
{
    /// <summary>
    /// Uses the same payload type as PtcG2C_JobLevelChangeNtf; the protocol id, not the data,
    /// decides which handler runs.
    /// </summary>
    public LevelChanged Data = new LevelChanged();

    public PtcG2C_LevelChangeNtf()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195603965u;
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
        Data = LevelChanged.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        Process_PtcG2C_LevelChangeNtf.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
