/*
 * Sends a GuildAnnounceChangeArg and receives a GuildAnnounceChangeRes. GetInstance hands out a
 * pooled object for this protocol id when one is waiting, otherwise a new one. Serialize writes
 * oArg through a per-thread buffer and DeSerialize parses oRes with one. The reply goes to
 * Process_RpcC2M_GuildAnnounceChange.OnReply and a timeout to OnTimeout, and both paths end by
 * returning the object to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildAnnounceChangeArg out, GuildAnnounceChangeRes back, handled by Process_RpcC2M_GuildAnnounceChange.
/// </summary>
public class RpcC2M_GuildAnnounceChange : MRpc
{
    public GuildAnnounceChangeArg oArg = new GuildAnnounceChangeArg();
    /// <summary>
    /// Null until DeSerialize parses the reply into it.
    /// </summary>
    public GuildAnnounceChangeRes oRes = null;

    public RpcC2M_GuildAnnounceChange()
    {
    }

    public static RpcC2M_GuildAnnounceChange GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129137999u);
        if (protocol != null)
        {
            return (RpcC2M_GuildAnnounceChange)protocol;
        }
        return new RpcC2M_GuildAnnounceChange();
    }

    public override uint GetProtocolId()
    {
        return 1129137999u;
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
        oRes = GuildAnnounceChangeRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        Process_RpcC2M_GuildAnnounceChange.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    /// <summary>
    /// Only oArg reaches the timeout handler, as no reply was parsed; the object is then pooled
    /// like after a reply.
    /// </summary>
    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildAnnounceChange.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
