/*
 * Carries a GuildCreateArg request and its GuildCreateRes reply, reusing pooled instances per
 * thread. The caller fills oArg on the object from GetInstance. Serialize writes oArg, and
 * DeSerialize fills oRes. Process sends both to Process_RpcC2M_GuildCreate.OnReply, and OnTimeout
 * sends only oArg. Either way the object is returned to the pool afterwards.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildCreateArg out, GuildCreateRes back, handled by Process_RpcC2M_GuildCreate.
/// </summary>
public class RpcC2M_GuildCreate : MRpc
{
    public GuildCreateArg oArg = new GuildCreateArg();
    /// <summary>
    /// Null until DeSerialize parses a reply.
    /// </summary>
    public GuildCreateRes oRes = null;

    public RpcC2M_GuildCreate()
    {
    }

    public static RpcC2M_GuildCreate GetInstance()
    {
        // The id equals GetProtocolId's. On a null result from the pool, a new instance is
        // created.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129171225u);
        if (protocol != null)
        {
            return (RpcC2M_GuildCreate)protocol;
        }
        return new RpcC2M_GuildCreate();
    }

    public override uint GetProtocolId()
    {
        return 1129171225u;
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
        oRes = GuildCreateRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // Runs before the instance goes back to the pool.
        Process_RpcC2M_GuildCreate.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildCreate.OnTimeout(oArg);
        // Only oArg exists when no reply has come, and args is unused.
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
