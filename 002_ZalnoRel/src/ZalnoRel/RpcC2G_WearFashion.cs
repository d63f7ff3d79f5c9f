/*
 * Sends a WearFashionReq and receives a WearFashionRes. GetInstance prefers a pooled object under
 * this protocol id over a new one. Serialize writes oArg and DeSerialize parses oRes. A reply goes
 * to Process_RpcC2G_WearFashion.OnReply and a timeout to its OnTimeout, and each path returns the
 * object to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: WearFashionReq out, WearFashionRes back, handled by Process_RpcC2G_WearFashion.
/// </summary>
public class RpcC2G_WearFashion : MRpc
{
    public WearFashionReq oArg = new WearFashionReq();
    /// <summary>
    /// Set only by DeSerialize; null before a reply arrives.
    /// </summary>
    public WearFashionRes oRes = null;

    public RpcC2G_WearFashion()
    {
    }

    public static RpcC2G_WearFashion GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128758615u);
        if (protocol != null)
        {
            return (RpcC2G_WearFashion)protocol;
        }
        return new RpcC2G_WearFashion();
    }

    public override uint GetProtocolId()
    {
        return 1128758615u;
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
        oRes = WearFashionRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        Process_RpcC2G_WearFashion.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    /// <summary>
    /// A timeout passes the sent request alone, since oRes was never parsed on this path.
    /// </summary>
    public override void OnTimeout(object args)
    {
        Process_RpcC2G_WearFashion.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
