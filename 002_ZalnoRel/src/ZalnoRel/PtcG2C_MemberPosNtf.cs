/*
 * Incoming notification holding AllMemberPosInfo. DeSerialize parses it using a borrowed scratch
 * buffer, and Process forwards this object to its handler and then returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcG2C_MemberPosNtf : MPtc
	{
		public AllMemberPosInfo Data = new AllMemberPosInfo();

		public override uint GetProtocolId()
		{
			return 1195609131u;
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
			// If the stream is not a valid message, ParseFrom throws before the assignment,
			// leaving the previous Data in place.
			this.Data = AllMemberPosInfo.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcG2C_MemberPosNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
