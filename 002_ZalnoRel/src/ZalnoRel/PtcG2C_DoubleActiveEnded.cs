/*
 * Incoming message carrying DoubleActiveEndData. DeSerialize fills Data from the stream, and
 * Process dispatches to its handler before pooling the object.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcG2C_DoubleActiveEnded : MPtc
	{
		public DoubleActiveEndData Data = new DoubleActiveEndData();

		public override uint GetProtocolId()
		{
			return 1195611997u;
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
			this.Data = DoubleActiveEndData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			// The handler runs first and the pool return comes last, so the handler still sees a
			// live object.
			Process_PtcG2C_DoubleActiveEnded.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
