/*
 * Sends a GuildChangePermissionArg and receives a GuildChangePermissionRes, with instances drawn
 * from a per-thread pool. After GetInstance the caller sets oArg. Serialize writes oArg with a
 * borrowed protobuf buffer, and DeSerialize reads oRes with one. Process passes both to
 * Process_RpcC2M_GuildChangePermission.OnReply; OnTimeout passes only oArg. Each path hands the
 * object back to the pool when it is done.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: GuildChangePermissionArg out, GuildChangePermissionRes back, handled by Process_RpcC2M_GuildChangePermission.
/// </summary>
public class RpcC2M_GuildChangePermission : MRpc
{
    public GuildChangePermissionArg oArg = new GuildChangePermissionArg();
    /// <summary>
    /// Set only by DeSerialize; it stays null if the call times out.
    /// </summary>
    public GuildChangePermissionRes oRes = null;

    public RpcC2M_GuildChangePermission()
    {
    }

    public static RpcC2M_GuildChangePermission GetInstance()
    {
        // Uses the same id as GetProtocolId. A null result leads to a fresh instance.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129159214u);
        if (protocol != null)
        {
            return (RpcC2M_GuildChangePermission)protocol;
        }
        return new RpcC2M_GuildChangePermission();
    }

    public override uint GetProtocolId()
    {
        return 1129159214u;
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
        oRes = GuildChangePermissionRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // Invoked before ReturnToPoolThread, so both messages are still attached to this object.
        Process_RpcC2M_GuildChangePermission.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2M_GuildChangePermission.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
