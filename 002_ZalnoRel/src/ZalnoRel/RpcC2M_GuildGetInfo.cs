/*
 * Wraps the GuildGetInfo request/reply exchange. GetInstance reuses a thread-pooled instance when
 * there is one. Serialize writes oArg and DeSerialize fills oRes, each with a borrowed per-thread
 * buffer. Process gives both to Process_RpcC2M_GuildGetInfo.OnReply, and OnTimeout gives only oArg
 * to that class's OnTimeout. After either call the object returns to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildGetInfoArg out, GuildGetInfoRes back, handled by Process_RpcC2M_GuildGetInfo.
/// </summary>
public class RpcC2M_GuildGetInfo : MRpc
{
    public GuildGetInfoArg oArg = new GuildGetInfoArg();
    /// <summary>
    /// Null until DeSerialize has run.
    /// </summary>
    public GuildGetInfoRes oRes = null;

    public RpcC2M_GuildGetInfo()
    {
    }

    public static RpcC2M_GuildGetInfo GetInstance()
    {
        // The same id as GetProtocolId. If the pool returns null, a new instance is built.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129131812u);
        if (protocol != null)
        {
            return (RpcC2M_GuildGetInfo)protocol;
        }
        return new RpcC2M_GuildGetInfo();
    }

    public override uint GetProtocolId()
    {
        return 1129131812u;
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
        oRes = GuildGetInfoRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        Process_RpcC2M_GuildGetInfo.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        // No reply exists here, so only the request is passed; args is ignored.
        Process_RpcC2M_GuildGetInfo.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
