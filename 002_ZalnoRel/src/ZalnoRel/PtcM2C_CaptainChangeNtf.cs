/*
 * Incoming notification carrying CaptainChangeNtfData. It is parsed from the stream into Data and
 * delivered to its handler by Process, which pools the object afterwards.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_CaptainChangeNtf : MPtc
	{
		public CaptainChangeNtfData Data = new CaptainChangeNtfData();

		public override uint GetProtocolId()
		{
			return 1296247723u;
		}

		public override void Serialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			Google.Protobuf.MessageExtensions.WriteTo(this.Data, stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			this.Data = CaptainChangeNtfData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_CaptainChangeNtf.Process(this);
			// If the handler throws, the pool return is skipped and this object is not reused.
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
