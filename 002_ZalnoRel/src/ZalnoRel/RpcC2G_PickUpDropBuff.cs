/*
 * Sends a PickUpBuffArg and receives a PickUpBuffRes. GetInstance takes a pooled object for this
 * protocol id if there is one, or builds a new one. Serialize writes oArg, and DeSerialize fills
 * oRes. Process gives both to the handler, while OnTimeout gives only oArg; each then returns the
 * object to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: PickUpBuffArg out, PickUpBuffRes back, handled by Process_RpcC2G_PickUpDropBuff.
/// </summary>
public class RpcC2G_PickUpDropBuff : MRpc
{
    public PickUpBuffArg oArg = new PickUpBuffArg();
    public PickUpBuffRes oRes = null;

    public RpcC2G_PickUpDropBuff()
    {
    }

    public static RpcC2G_PickUpDropBuff GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128779462u);
        if (protocol != null)
        {
            // The pooled object found under this id is cast without a check; if the pool held
            // another type under it, the cast would throw InvalidCastException.
            return (RpcC2G_PickUpDropBuff)protocol;
        }
        return new RpcC2G_PickUpDropBuff();
    }

    public override uint GetProtocolId()
    {
        return 1128779462u;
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
        oRes = PickUpBuffRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        // The handler gets the sent argument together with the reply, so it sees both sides of the
        // call.
        Process_RpcC2G_PickUpDropBuff.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        Process_RpcC2G_PickUpDropBuff.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
