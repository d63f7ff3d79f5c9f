/*
 * Handles an incoming EffectShowData notification; Process reaches the handler after DeSerialize
 * has filled Data.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_EffectShow : MPtc
{
    /// <summary>
    /// Starts as an empty message; DeSerialize replaces it with the parsed one.
    /// </summary>
    public EffectShowData Data = new EffectShowData();

    public PtcG2C_EffectShow()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195581110u;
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
        Data = EffectShowData.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        // Order matters: the handler consumes Data first, and only afterwards is the instance
        // handed back to the pool.
        Process_PtcG2C_EffectShow.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
