/*
 * Incoming notification carrying TeamApplicationData. DeSerialize replaces Data with the parsed
 * message, and Process hands this object to its handler and then gives it back to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_TeamApplicationNtf : MPtc
	{
		public TeamApplicationData Data = new TeamApplicationData();

		public override uint GetProtocolId()
		{
			return 1296237838u;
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
			this.Data = TeamApplicationData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			// The handler runs before pooling, so it sees the Data that was just parsed.
			Process_PtcM2C_TeamApplicationNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
