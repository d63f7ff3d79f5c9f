namespace ZalnoRel
{
using System.IO;
using Google.Protobuf;
using TALNEVEX;
/// <summary>
/// Generated request wrapper: oArg is what is sent, oRes is filled only when the reply is decoded.
/// </summary>
public class RpcC2G_SetClientCommonDataRpc : MRpc
{
	public SetCommonDataArg oArg = new SetCommonDataArg();
	public SetCommonDataRes oRes;
	/// <summary>
	/// Reuses a pooled instance for this id when one exists, else allocates a new one; the pooled
	/// object is assumed to be of this class.
	/// </summary>
	static public RpcC2G_SetClientCommonDataRpc GetInstance()
	{
		MProtocolBase prot = MProtocolPool.GetProtocolThreadNoCreate(0x43471ED8);
		if (prot != null)
		{
			return (RpcC2G_SetClientCommonDataRpc)prot;
		}
	        return new RpcC2G_SetClientCommonDataRpc();
	}
	public override uint GetProtocolId()
	{
	    return 0x43471ED8;
	}
	public override void Serialize(MemoryStream stream)
	{
		byte[] data = MProtocolBase.GetPbBufferThread();
		// The borrowed buffer goes back to the pool after writing, so it must not be kept by the
		// message.
		oArg.WriteTo(stream, data);
		MProtocolBase.ReturnPbBufferThread(data);
	}
	public override void DeSerialize(MemoryStream stream)
	{
		byte[] data = MProtocolBase.GetPbBufferThread();
		oRes = SetCommonDataRes.Parser.ParseFrom(stream, data);
		MProtocolBase.ReturnPbBufferThread(data);
	}
	public override void Process()
	{
		Process_RpcC2G_SetClientCommonDataRpc.OnReply(oArg, oRes);
		// After the reply handler runs, the object returns to the pool, so a caller must not hold
		// on to it after Process.
		MProtocolPool.ReturnToPoolThread(this);
	}
	public override void OnTimeout(object args)
	{
		// A timeout also returns the object to the pool, so each request ends in exactly one of
		// Process or OnTimeout.
		Process_RpcC2G_SetClientCommonDataRpc.OnTimeout(oArg);
		MProtocolPool.ReturnToPoolThread(this);
	}
}
}
