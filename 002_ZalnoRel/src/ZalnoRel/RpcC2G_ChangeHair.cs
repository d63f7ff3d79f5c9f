/*
 * Sends a ChangeHairArg and gets back a ChangeHairRes. GetInstance reuses a pooled object for this
 * protocol id when one exists and otherwise makes a new one. Serialize writes oArg, DeSerialize
 * parses oRes, and either the reply or a timeout reaches Process_RpcC2G_ChangeHair before the
 * object returns to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
/// <summary>
/// Request with a reply: ChangeHairArg out, ChangeHairRes back, handled by Process_RpcC2G_ChangeHair.
/// </summary>
public class RpcC2G_ChangeHair : MRpc
{
    public ChangeHairArg oArg = new ChangeHairArg();
    /// <summary>
    /// Null until DeSerialize parses a reply into it.
    /// </summary>
    public ChangeHairRes oRes = null;

    public RpcC2G_ChangeHair()
    {
    }

    public static RpcC2G_ChangeHair GetInstance()
    {
        MProtocolBase protocol = MProtocolPool.GetProtocolThreadNoCreate(1128788792u);
        if (protocol != null)
        {
            return (RpcC2G_ChangeHair)protocol;
        }
        return new RpcC2G_ChangeHair();
    }

    public override uint GetProtocolId()
    {
        return 1128788792u;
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
        oRes = ChangeHairRes.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }

    public override void Process()
    {
        base.Process();
        Process_RpcC2G_ChangeHair.OnReply(oArg, oRes);
        MProtocolPool.ReturnToPoolThread(this);
    }

    public override void OnTimeout(object args)
    {
        // On timeout no reply was parsed here, so only the sent oArg is passed on.
        Process_RpcC2G_ChangeHair.OnTimeout(oArg);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
