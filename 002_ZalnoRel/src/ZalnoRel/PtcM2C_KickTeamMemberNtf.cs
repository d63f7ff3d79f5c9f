/*
 * Incoming notification carrying a UserID. DeSerialize parses it into Data, and Process hands this
 * object to its handler, then returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_KickTeamMemberNtf : MPtc
	{
		public UserID Data = new UserID();

		public override uint GetProtocolId()
		{
			return 1296288652u;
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
			// The parsed UserID replaces the default one created along with the object.
			this.Data = UserID.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_KickTeamMemberNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
