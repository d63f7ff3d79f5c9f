/*
 * Outgoing one-way message carrying a DanceArgs payload under id 0x4347E3ED. GetInstance reuses a
 * pooled instance under that id when one exists, otherwise it calls the private constructor.
 * Serialize and DeSerialize pass the payload through a borrowed buffer that is returned right
 * after. Process throws, so the message cannot be dispatched as an incoming one.
 */
namespace ZalnoRel
{

using System;
using System.IO;
using Google.Protobuf;
using TALNEVEX;
public class PtcC2G_DanceReq : MPtc
{
	public DanceArgs Data = new DanceArgs();
	private PtcC2G_DanceReq(){}
	
	static public PtcC2G_DanceReq GetInstance()
	{
		MProtocolBase prot = MProtocolPool.GetProtocolThreadNoCreate(0x4347E3ED);
		if (prot != null)
		{
			return (PtcC2G_DanceReq)prot;
		}
	    return new PtcC2G_DanceReq();
	}
	public override uint GetProtocolId()
	{
	    return 0x4347E3ED;
	}
	public override void Serialize(MemoryStream stream)
	{
		byte[] data = MProtocolBase.GetPbBufferThread();
		Data.WriteTo(stream, data);
		MProtocolBase.ReturnPbBufferThread(data);
	}
	public override void DeSerialize(MemoryStream stream)
	{
		byte[] data = MProtocolBase.GetPbBufferThread();
		Data = DanceArgs.Parser.ParseFrom(stream, data);
		MProtocolBase.ReturnPbBufferThread(data);
	}
		public override void Process()
		{
			throw new System.Exception("Send only protocol can not call process");
		}
}
}
