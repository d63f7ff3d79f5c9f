/*
 * Wraps a request/reply call for ReconnArg and ReconnRes. Serialize writes oArg and DeSerialize
 * fills oRes. Process reports the reply and OnTimeout reports the unanswered request, and each
 * path ends with the instance back in the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class RpcC2T_Reconnect : MRpc
{
    public ReconnArg oArg = new ReconnArg();
    /// <summary>
    /// Null is the state before any reply. A handler reached through OnTimeout gets only oArg, so
    /// it never sees this value.
    /// </summary>
    public ReconnRes oRes = null;

    public RpcC2T_Reconnect()
    {
    }

    public static RpcC2T_Reconnect GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1129629483u);
        if (protocol != null)
        {
            return (RpcC2T_Reconnect)protocol;
        }
        return new RpcC2T_Reconnect();
    }
    
    public override uint GetProtocolId()
    {
        return 1129629483u;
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
        // Each parse allocates a new ReconnRes rather than merging into an earlier reply held by a
        // reused instance.
        oRes = ReconnRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        base.Process();
        Process_RpcC2T_Reconnect.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }
    
    public override void OnTimeout(object args)
    {
        Process_RpcC2T_Reconnect.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
