/*
 * Incoming notification with a PairOverData payload. DeSerialize parses it into Data, and Process
 * passes the object to its handler, after which it returns to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_PairOverNtf : MPtc
	{
		public PairOverData Data = new PairOverData();

		public override uint GetProtocolId()
		{
			return 1296265068u;
		}

		public override void Serialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			// The scratch buffer is borrowed and returned within the call and is never held by the
			// object.
			Google.Protobuf.MessageExtensions.WriteTo(this.Data, stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			this.Data = PairOverData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_PairOverNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
