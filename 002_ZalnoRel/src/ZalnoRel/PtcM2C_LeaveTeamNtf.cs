/*
 * Incoming notification whose payload is a UserID. DeSerialize parses it into Data, and Process
 * delivers the object to its handler before it is pooled again.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_LeaveTeamNtf : MPtc
	{
		public UserID Data = new UserID();

		public override uint GetProtocolId()
		{
			return 1296274472u;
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
			this.Data = UserID.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_LeaveTeamNtf.Process(this);
			// After this call a later message may reuse this object, so the handler must not keep
			// it.
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
