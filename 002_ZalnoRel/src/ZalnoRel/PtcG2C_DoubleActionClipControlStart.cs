/*
 * Incoming message whose DoubleActionClipControlStartData payload is parsed by DeSerialize.
 * Process passes the object to its handler, after which it goes back to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcG2C_DoubleActionClipControlStart : MPtc
	{
		public DoubleActionClipControlStartData Data = new DoubleActionClipControlStartData();

		public override uint GetProtocolId()
		{
			return 1195592050u;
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
			// Data is replaced by the parsed object, so references taken to the previous Data are
			// not updated.
			this.Data = DoubleActionClipControlStartData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcG2C_DoubleActionClipControlStart.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
