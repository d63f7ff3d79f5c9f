/*
 * Sends a GuildGetListArg request and takes back a GuildGetListRes. Instances come from a
 * per-thread pool when possible. The caller fills oArg; Serialize writes it, and DeSerialize
 * parses oRes. Process calls Process_RpcC2M_GuildGetList.OnReply with both, and OnTimeout calls
 * Process_RpcC2M_GuildGetList.OnTimeout with oArg alone. Both then return the object to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildGetListArg out, GuildGetListRes back, handled by Process_RpcC2M_GuildGetList.
/// </summary>
public class RpcC2M_GuildGetList : MRpc
{
    public GuildGetListArg oArg = new GuildGetListArg();
    /// <summary>
    /// Left null until a reply is parsed.
    /// </summary>
    public GuildGetListRes oRes = null;

    public RpcC2M_GuildGetList()
    {
    }

    public static RpcC2M_GuildGetList GetInstance()
    {
        // Uses GetProtocolId's id; a null return means a new instance is built.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129122180u);
        if (protocol != null)
        {
            return (RpcC2M_GuildGetList)protocol;
        }
        return new RpcC2M_GuildGetList();
    }

    public override uint GetProtocolId()
    {
        return 1129122180u;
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
        oRes = GuildGetListRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // Runs before the object is handed back to the pool.
        Process_RpcC2M_GuildGetList.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildGetList.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
