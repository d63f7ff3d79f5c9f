/*
 * Incoming notification carrying AskFollowNtfData. The stream is parsed into Data, and Process
 * forwards the object to its handler before returning it to the pool for reuse.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_AskFollowNtf : MPtc
	{
		public AskFollowNtfData Data = new AskFollowNtfData();

		public override uint GetProtocolId()
		{
			// Returns the same value on every call; Serialize and DeSerialize neither write nor
			// check it themselves.
			return 1296283378u;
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
			this.Data = AskFollowNtfData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_AskFollowNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
