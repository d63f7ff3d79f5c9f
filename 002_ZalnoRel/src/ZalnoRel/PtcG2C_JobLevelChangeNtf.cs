/*
 * Handles an incoming LevelChanged notification and routes it to Process_PtcG2C_JobLevelChangeNtf.
 * PtcG2C_LevelChangeNtf carries the same LevelChanged type, so only the protocol id tells the two
 * apart.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_JobLevelChangeNtf : MPtc
{
    public LevelChanged Data = new LevelChanged();

    public PtcG2C_JobLevelChangeNtf()
    {
    }

    public override uint GetProtocolId()
    {
        // Must stay distinct from the id of PtcG2C_LevelChangeNtf, because the payload type alone
        // cannot distinguish the two messages.
        return 1195573953u;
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
        Process_PtcG2C_JobLevelChangeNtf.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
