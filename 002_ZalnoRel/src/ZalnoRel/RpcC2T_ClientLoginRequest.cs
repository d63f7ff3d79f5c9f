/*
 * Wraps a request/reply call that sends a LoginArg and receives a LoginRes. Pooling via
 * GetInstance, the borrowed buffer during serialization, and the handler-then-release order work
 * the same way as in the other Rpc wrappers.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class RpcC2T_ClientLoginRequest : MRpc
{
    public LoginArg oArg = new LoginArg();
    public LoginRes oRes = null;

    public RpcC2T_ClientLoginRequest()
    {
    }

    public static RpcC2T_ClientLoginRequest GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129625954u);
        if (protocol != null)
        {
            return (RpcC2T_ClientLoginRequest)protocol;
        }
        return new RpcC2T_ClientLoginRequest();
    }
    
    public override uint GetProtocolId()
    {
        return 1129625954u;
    }
    
    public override void Serialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        // Only oArg is written; oRes is not serialized here because it only arrives through
        // DeSerialize.
        oArg.WriteTo(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void DeSerialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        oRes = LoginRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        base.Process();
        // The handler receives the request together with its reply, and the pool release comes
        // only after the handler returns.
        Process_RpcC2T_ClientLoginRequest.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }
    
    public override void OnTimeout(object args)
    {
        Process_RpcC2T_ClientLoginRequest.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
