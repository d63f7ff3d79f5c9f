/*
 * Runs a request/reply call. The caller fills oArg and Serialize writes it out. When a reply
 * arrives, DeSerialize parses it into oRes and Process reports both to the handler; if no reply
 * comes, OnTimeout reports oArg alone. Either way the instance goes back to the pool at the end.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class RpcC2G_AttrRaisedChoose : MRpc
{
    /// <summary>
    /// This is the same AttrRaisedArg type that PtcG2C_AttrRaisedNotify receives as Data.
    /// </summary>
    public AttrRaisedArg oArg = new AttrRaisedArg();
    /// <summary>
    /// Stays null until DeSerialize parses a reply; OnTimeout does not read it.
    /// </summary>
    public AttrRaisedRes oRes = null;

    public RpcC2G_AttrRaisedChoose()
    {
    }

    public static RpcC2G_AttrRaisedChoose GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128762972u);
        if (protocol != null)
        {
            return (RpcC2G_AttrRaisedChoose)protocol;
        }
        return new RpcC2G_AttrRaisedChoose();
    }
    
    public override uint GetProtocolId()
    {
        return 1128762972u;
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
        oRes = AttrRaisedRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        base.Process();
        Process_RpcC2G_AttrRaisedChoose.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }
    
    public override void OnTimeout(object args)
    {
        Process_RpcC2G_AttrRaisedChoose.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
