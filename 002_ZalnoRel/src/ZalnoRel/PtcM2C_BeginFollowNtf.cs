/*
 * Incoming notification with a BeginFollowNtfData payload. DeSerialize replaces Data with the
 * parsed message, and Process passes this object to its handler, then returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_BeginFollowNtf : MPtc
	{
		public BeginFollowNtfData Data = new BeginFollowNtfData();

		public override uint GetProtocolId()
		{
			return 1296282961u;
		}

		public override void Serialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			// Serialize mirrors DeSerialize, writing Data with the same borrow and return of the
			// shared buffer.
			Google.Protobuf.MessageExtensions.WriteTo(this.Data, stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			this.Data = BeginFollowNtfData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_BeginFollowNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
