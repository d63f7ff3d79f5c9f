/*
 * Sends an EmptyMsg and gets a RouletteInfo back. GetInstance reuses a pooled object for this id
 * or makes a new one. Serialize writes oArg, DeSerialize parses oRes, and the reply or a timeout
 * goes to Process_RpcC2G_RunRoulette, after which the object returns to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: EmptyMsg out, RouletteInfo back, handled by Process_RpcC2G_RunRoulette.
/// </summary>
public class RpcC2G_RunRoulette : MRpc
{
    public EmptyMsg oArg = new EmptyMsg();
    /// <summary>
    /// Stays null until a reply has been parsed.
    /// </summary>
    public RouletteInfo oRes = null;

    public RpcC2G_RunRoulette()
    {
    }

    public static RpcC2G_RunRoulette GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128774358u);
        if (protocol != null)
        {
            return (RpcC2G_RunRoulette)protocol;
        }
        return new RpcC2G_RunRoulette();
    }

    public override uint GetProtocolId()
    {
        return 1128774358u;
    }

    public override void Serialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        oArg.WriteTo(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void DeSerialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        oRes = RouletteInfo.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        // base.Process runs first, then the handler, then the object goes back to the pool;
        // nothing of this object should be used after that last step.
        base.Process();
        Process_RpcC2G_RunRoulette.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2G_RunRoulette.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
