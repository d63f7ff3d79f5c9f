/*
 * Sends a WearOrnamentArg and gets a WearOrnamentRes. GetInstance reuses a pooled object for this
 * protocol id, or creates one if the pool has none. Serialize writes oArg, DeSerialize parses
 * oRes, and Process_RpcC2G_WearOrnament receives the reply or the timeout before the object goes
 * back to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: WearOrnamentArg out, WearOrnamentRes back, handled by Process_RpcC2G_WearOrnament.
/// </summary>
public class RpcC2G_WearOrnament : MRpc
{
    public WearOrnamentArg oArg = new WearOrnamentArg();
    public WearOrnamentRes oRes = null;

    public RpcC2G_WearOrnament()
    {
    }

    public static RpcC2G_WearOrnament GetInstance()
    {
        // Asks the pool without letting it create; a null result falls through to constructing a
        // new instance.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128775996u);
        if (protocol != null)
        {
            return (RpcC2G_WearOrnament)protocol;
        }
        return new RpcC2G_WearOrnament();
    }

    public override uint GetProtocolId()
    {
        return 1128775996u;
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
        oRes = WearOrnamentRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        // The base step runs before the handler sees oArg and oRes, and pooling comes last.
        base.Process();
        Process_RpcC2G_WearOrnament.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2G_WearOrnament.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
