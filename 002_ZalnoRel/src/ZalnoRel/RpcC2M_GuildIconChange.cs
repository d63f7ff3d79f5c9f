/*
 * Carries a GuildIconChangeArg request and a GuildIconChangeRes reply on a pooled object.
 * GetInstance returns a pooled instance or a new one. Serialize writes oArg through a borrowed
 * buffer, and DeSerialize reads oRes the same way. Process sends both to
 * Process_RpcC2M_GuildIconChange.OnReply, and OnTimeout sends only oArg. Each path ends with
 * ReturnToPoolThread, after its handler has finished.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildIconChangeArg out, GuildIconChangeRes back, handled by Process_RpcC2M_GuildIconChange.
/// </summary>
public class RpcC2M_GuildIconChange : MRpc
{
    public GuildIconChangeArg oArg = new GuildIconChangeArg();
    /// <summary>
    /// Null until DeSerialize parses a reply, so it is null on timeout.
    /// </summary>
    public GuildIconChangeRes oRes = null;

    public RpcC2M_GuildIconChange()
    {
    }

    public static RpcC2M_GuildIconChange GetInstance()
    {
        // Same id as GetProtocolId; both must stay equal for the pool lookup to match.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129171992u);
        if (protocol != null)
        {
            return (RpcC2M_GuildIconChange)protocol;
        }
        return new RpcC2M_GuildIconChange();
    }

    public override uint GetProtocolId()
    {
        return 1129171992u;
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
        oRes = GuildIconChangeRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // Called before this instance is released back to the pool.
        Process_RpcC2M_GuildIconChange.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildIconChange.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
