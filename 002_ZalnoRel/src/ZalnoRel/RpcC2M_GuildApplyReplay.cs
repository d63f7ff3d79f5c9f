/*
 * Carries a GuildApplyReplayArg request and its GuildApplyReplayRes reply. Instances come from
 * GetInstance, either taken from the thread's protocol pool or newly built. Serialize writes oArg
 * through a per-thread buffer that it borrows and then returns. DeSerialize parses oRes the same
 * way. Process forwards the pair to Process_RpcC2M_GuildApplyReplay.OnReply; OnTimeout forwards
 * only oArg. Each then gives the instance back to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildApplyReplayArg out, GuildApplyReplayRes back, handled by Process_RpcC2M_GuildApplyReplay.
/// </summary>
public class RpcC2M_GuildApplyReplay : MRpc
{
    public GuildApplyReplayArg oArg = new GuildApplyReplayArg();
    /// <summary>
    /// Null until a reply is parsed, so it is null on the timeout path.
    /// </summary>
    public GuildApplyReplayRes oRes = null;

    public RpcC2M_GuildApplyReplay()
    {
    }

    public static RpcC2M_GuildApplyReplay GetInstance()
    {
        // Same constant as GetProtocolId; both must change together so that pooling and dispatch
        // agree.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129151561u);
        if (protocol != null)
        {
            return (RpcC2M_GuildApplyReplay)protocol;
        }
        return new RpcC2M_GuildApplyReplay();
    }

    public override uint GetProtocolId()
    {
        return 1129151561u;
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
        oRes = GuildApplyReplayRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // Called after base.Process and before the object goes back to the pool.
        Process_RpcC2M_GuildApplyReplay.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildApplyReplay.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
