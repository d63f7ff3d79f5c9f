/*
 * Wraps a request/reply call using RoleReviveArg and RoleReviveRes. Serialize writes oArg and a
 * reply is parsed into oRes. Process or OnTimeout then forwards the outcome to
 * Process_RpcC2G_RoleRevive before releasing the instance to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class RpcC2G_RoleRevive : MRpc
{
    public RoleReviveArg oArg = new RoleReviveArg();
    public RoleReviveRes oRes = null;

    public RpcC2G_RoleRevive()
    {
    }

    public static RpcC2G_RoleRevive GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128758728u);
        if (protocol != null)
        {
            return (RpcC2G_RoleRevive)protocol;
        }
        return new RpcC2G_RoleRevive();
    }
    
    public override uint GetProtocolId()
    {
        return 1128758728u;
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
        oRes = RoleReviveRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        // base.Process runs ahead of the reply handler, which then receives the original request
        // alongside the parsed response.
        base.Process();
        Process_RpcC2G_RoleRevive.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }
    
    public override void OnTimeout(object args)
    {
        // No reply exists here, so only the request is passed on.
        Process_RpcC2G_RoleRevive.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
