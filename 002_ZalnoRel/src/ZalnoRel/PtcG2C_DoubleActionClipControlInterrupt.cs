/*
 * Incoming message. DeSerialize parses the stream into a fresh
 * DoubleActionClipControlInterruptData, then Process hands this object to its handler and returns
 * it to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcG2C_DoubleActionClipControlInterrupt : MPtc
	{
		public DoubleActionClipControlInterruptData Data = new DoubleActionClipControlInterruptData();

		public override uint GetProtocolId()
		{
			return 1195601691u;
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
			this.Data = DoubleActionClipControlInterruptData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcG2C_DoubleActionClipControlInterrupt.Process(this);
			// Because the object goes back to the pool after the handler, neither it nor its Data
			// should be held once Process finishes, since a later message may reuse it.
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
