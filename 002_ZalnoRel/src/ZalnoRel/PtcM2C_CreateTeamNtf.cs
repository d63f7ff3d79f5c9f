/*
 * Incoming notification with no payload. Serialize and DeSerialize only borrow and return the
 * shared buffer without touching the stream, so Process just signals the handler and pools the
 * object.
 */
using System.IO;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_CreateTeamNtf : MPtc
	{
		public override uint GetProtocolId()
		{
			return 1296281627u;
		}

		public override void Serialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_CreateTeamNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
