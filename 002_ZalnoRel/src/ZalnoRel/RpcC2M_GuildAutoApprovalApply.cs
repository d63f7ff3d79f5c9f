/*
 * Wraps the GuildAutoApprovalApply call as a pooled request/response pair. GetInstance reuses a
 * thread-pooled object when the pool has one and otherwise creates a new one. The caller fills
 * oArg, Serialize encodes it, and DeSerialize decodes the reply into oRes. Process gives both to
 * Process_RpcC2M_GuildAutoApprovalApply.OnReply, while OnTimeout gives only oArg to that class's
 * OnTimeout. Both paths end by returning the instance to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildAutoApprovalApplyArg out, GuildAutoApprovalApplyRes back, handled by Process_RpcC2M_GuildAutoApprovalApply.
/// </summary>
public class RpcC2M_GuildAutoApprovalApply : MRpc
{
    public GuildAutoApprovalApplyArg oArg = new GuildAutoApprovalApplyArg();
    /// <summary>
    /// Left null until DeSerialize runs.
    /// </summary>
    public GuildAutoApprovalApplyRes oRes = null;

    public RpcC2M_GuildAutoApprovalApply()
    {
    }

    public static RpcC2M_GuildAutoApprovalApply GetInstance()
    {
        // The id matches GetProtocolId. A null return means nothing is pooled for it, so a new
        // object is built.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129137729u);
        if (protocol != null)
        {
            return (RpcC2M_GuildAutoApprovalApply)protocol;
        }
        return new RpcC2M_GuildAutoApprovalApply();
    }

    public override uint GetProtocolId()
    {
        return 1129137729u;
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
        oRes = GuildAutoApprovalApplyRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        Process_RpcC2M_GuildAutoApprovalApply.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildAutoApprovalApply.OnTimeout(oArg);
        // Pooling comes last, after the timeout handler has read oArg.
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
