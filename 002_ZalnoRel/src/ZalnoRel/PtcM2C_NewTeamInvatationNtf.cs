/*
 * Incoming notification with a TeamInvatationData payload. DeSerialize fills Data from the stream
 * using a borrowed scratch buffer, and Process dispatches the object to its handler and then pools
 * it.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_NewTeamInvatationNtf : MPtc
	{
		public TeamInvatationData Data = new TeamInvatationData();

		public override uint GetProtocolId()
		{
			return 1296290081u;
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
			// A failed parse throws before the assignment, so Data keeps its earlier value.
			this.Data = TeamInvatationData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_NewTeamInvatationNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
