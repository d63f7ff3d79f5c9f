/*
 * Sends a GuildGetApplicationListArg and reads back a GuildGetApplicationListRes, with objects
 * reused from a per-thread pool. The caller fills oArg after GetInstance. Serialize writes it, and
 * DeSerialize parses the reply into oRes. Process passes the pair to
 * Process_RpcC2M_GuildGetApplicationList.OnReply, and OnTimeout passes only oArg. Each returns the
 * instance to the pool as its final call.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildGetApplicationListArg out, GuildGetApplicationListRes back, handled by Process_RpcC2M_GuildGetApplicationList.
/// </summary>
public class RpcC2M_GuildGetApplicationList : MRpc
{
    public GuildGetApplicationListArg oArg = new GuildGetApplicationListArg();
    /// <summary>
    /// Remains null unless a reply has been parsed.
    /// </summary>
    public GuildGetApplicationListRes oRes = null;

    public RpcC2M_GuildGetApplicationList()
    {
    }

    public static RpcC2M_GuildGetApplicationList GetInstance()
    {
        // Looked up by the id GetProtocolId returns. A null result falls through to a new
        // instance.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129121848u);
        if (protocol != null)
        {
            return (RpcC2M_GuildGetApplicationList)protocol;
        }
        return new RpcC2M_GuildGetApplicationList();
    }

    public override uint GetProtocolId()
    {
        return 1129121848u;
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
        oRes = GuildGetApplicationListRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // Called while oArg and oRes still belong to this object, before it is pooled.
        Process_RpcC2M_GuildGetApplicationList.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildGetApplicationList.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
