/*
 * Notification with id 0x4743C4F5 whose CommondataRepeated payload DeSerialize replaces with a
 * fresh parse. Process passes it to its handler and then returns it to the pool, so the instance
 * should not be used after Process.
 */
namespace ZalnoRel
{
using System.IO;
using Google.Protobuf;
using TALNEVEX;
public class PtcG2C_CommondataNtf : MPtc
{
	public CommondataRepeated Data = new CommondataRepeated();
	public override uint GetProtocolId()
	{
		return 0x4743C4F5;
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
		Data = CommondataRepeated.Parser.ParseFrom(stream, data);
		MProtocolBase.ReturnPbBufferThread(data);
	}
	public override void Process()
	{
		Process_PtcG2C_CommondataNtf.Process(this);
		MProtocolPool.ReturnToPoolThread(this);
	}
}
}
