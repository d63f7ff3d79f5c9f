/*
 * Incoming notification with no payload and no Data field. Serialization leaves the stream
 * untouched and only cycles the shared buffer, while Process signals the handler and then pools
 * the object.
 */
using System.IO;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_InviteToFollowCaptainNtf : MPtc
	{
		public override uint GetProtocolId()
		{
			return 1296298910u;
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
			Process_PtcM2C_InviteToFollowCaptainNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
