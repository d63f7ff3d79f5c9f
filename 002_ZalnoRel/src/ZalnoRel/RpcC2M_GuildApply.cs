/*
 * Sends a GuildApplyArg request and takes back a GuildApplyRes reply, reusing a per-thread pooled
 * instance when one is available. A caller gets the object from GetInstance and fills oArg.
 * Serialize then writes oArg, and DeSerialize fills oRes from the reply. Process hands both to
 * Process_RpcC2M_GuildApply.OnReply; OnTimeout hands over only oArg. Both paths return the object
 * to the pool as their last step.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildApplyArg out, GuildApplyRes back, handled by Process_RpcC2M_GuildApply.
/// </summary>
public class RpcC2M_GuildApply : MRpc
{
    public GuildApplyArg oArg = new GuildApplyArg();
    /// <summary>
    /// Stays null until DeSerialize has parsed a reply.
    /// </summary>
    public GuildApplyRes oRes = null;

    public RpcC2M_GuildApply()
    {
    }

    public static RpcC2M_GuildApply GetInstance()
    {
        // Looked up under the same id that GetProtocolId reports. A null result means no pooled
        // instance exists, so a new one is built.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129123552u);
        if (protocol != null)
        {
            return (RpcC2M_GuildApply)protocol;
        }
        return new RpcC2M_GuildApply();
    }

    public override uint GetProtocolId()
    {
        return 1129123552u;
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
        oRes = GuildApplyRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        Process_RpcC2M_GuildApply.OnReply(oArg, oRes);
        // Runs after OnReply, so the handler sees oArg and oRes before the object is pooled again.
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        // No reply arrived, so only the request goes to the handler; the args parameter is not
        // used.
        Process_RpcC2M_GuildApply.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
