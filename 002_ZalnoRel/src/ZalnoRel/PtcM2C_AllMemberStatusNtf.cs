/*
 * Incoming notification with an AllMemberStatusInfo payload. DeSerialize parses it into Data, and
 * Process hands the object to its handler and then puts it back in the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_AllMemberStatusNtf : MPtc
	{
		public AllMemberStatusInfo Data = new AllMemberStatusInfo();

		public override uint GetProtocolId()
		{
			return 1296253748u;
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
			this.Data = AllMemberStatusInfo.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			// The handler receives this whole object, so it reads the status through Data.
			Process_PtcM2C_AllMemberStatusNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
