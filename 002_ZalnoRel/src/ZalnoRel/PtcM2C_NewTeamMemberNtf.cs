/*
 * Incoming notification carrying NewMemberNtfData. The stream is parsed into Data, and Process
 * forwards this object to its handler before returning it to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_NewTeamMemberNtf : MPtc
	{
		public NewMemberNtfData Data = new NewMemberNtfData();

		public override uint GetProtocolId()
		{
			return 1296257613u;
		}

		public override void Serialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			// Serialize writes the same message type that DeSerialize reads, so an object can make
			// a round trip through a stream.
			Google.Protobuf.MessageExtensions.WriteTo(this.Data, stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			this.Data = NewMemberNtfData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_NewTeamMemberNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
