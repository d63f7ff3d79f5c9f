/*
 * Pairs a GuildDeclarationChangeArg request with a GuildDeclarationChangeRes reply. GetInstance
 * takes a thread-pooled object or builds a new one. Serialize encodes oArg through a per-thread
 * buffer that it returns right after, and DeSerialize decodes oRes the same way. Process forwards
 * both to Process_RpcC2M_GuildDeclarationChange.OnReply, and OnTimeout forwards oArg alone. Both
 * paths end by pooling the instance.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildDeclarationChangeArg out, GuildDeclarationChangeRes back, handled by Process_RpcC2M_GuildDeclarationChange.
/// </summary>
public class RpcC2M_GuildDeclarationChange : MRpc
{
    public GuildDeclarationChangeArg oArg = new GuildDeclarationChangeArg();
    /// <summary>
    /// Null until DeSerialize fills it.
    /// </summary>
    public GuildDeclarationChangeRes oRes = null;

    public RpcC2M_GuildDeclarationChange()
    {
    }

    public static RpcC2M_GuildDeclarationChange GetInstance()
    {
        // Matches GetProtocolId; a null result means no pooled instance is free, so one is
        // constructed.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129149358u);
        if (protocol != null)
        {
            return (RpcC2M_GuildDeclarationChange)protocol;
        }
        return new RpcC2M_GuildDeclarationChange();
    }

    public override uint GetProtocolId()
    {
        return 1129149358u;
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
        oRes = GuildDeclarationChangeRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // The handler runs before ReturnToPoolThread releases this object.
        Process_RpcC2M_GuildDeclarationChange.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildDeclarationChange.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
