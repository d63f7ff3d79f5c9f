/*
 * Sends a CreateRoleArg request and receives a CreateRoleRes reply. Each of the two outcomes,
 * reply or timeout, ends in a handler call followed by a pool release.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class RpcC2N_CreateRoleNew : MRpc
{
    public CreateRoleArg oArg = new CreateRoleArg();
    /// <summary>
    /// Null until a reply is parsed; DeSerialize assigns a new object each time rather than filling
    /// an existing one.
    /// </summary>
    public CreateRoleRes oRes = null;

    public RpcC2N_CreateRoleNew()
    {
    }

    public static RpcC2N_CreateRoleNew GetInstance()
    {
        // Unlike the send-only wrappers, the constructor is public, but this factory still reuses
        // a pooled instance for the protocol id when one exists.
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129232997u);
        if (protocol != null)
        {
            return (RpcC2N_CreateRoleNew)protocol;
        }
        return new RpcC2N_CreateRoleNew();
    }
    
    public override uint GetProtocolId()
    {
        return 1129232997u;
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
        oRes = CreateRoleRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        base.Process();
        Process_RpcC2N_CreateRoleNew.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }
    
    public override void OnTimeout(object args)
    {
        Process_RpcC2N_CreateRoleNew.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
