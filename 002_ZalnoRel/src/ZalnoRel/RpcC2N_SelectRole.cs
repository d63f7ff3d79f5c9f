/*
 * Wraps a request/reply call around SelectRoleArg and SelectRoleRes. A reply is handled by
 * Process_RpcC2N_SelectRole.OnReply, and a missing reply by its OnTimeout.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class RpcC2N_SelectRole : MRpc
{
    public SelectRoleArg oArg = new SelectRoleArg();
    public SelectRoleRes oRes = null;

    public RpcC2N_SelectRole()
    {
    }

    public static RpcC2N_SelectRole GetInstance()
    {
        // A null result from the pool means there is no reusable instance, so a new one is
        // allocated with an empty oArg and a null oRes.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129200538u);
        if (protocol != null)
        {
            return (RpcC2N_SelectRole)protocol;
        }
        return new RpcC2N_SelectRole();
    }
    
    public override uint GetProtocolId()
    {
        return 1129200538u;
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
        oRes = SelectRoleRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        base.Process();
        Process_RpcC2N_SelectRole.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }
    
    public override void OnTimeout(object args)
    {
        // The timeout args are ignored; the handler learns which request went unanswered only
        // through oArg.
        Process_RpcC2N_SelectRole.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
