/*
 * Carries a FailEnterFBData message as a pooled notice. Serialize writes Data, DeSerialize parses
 * a new one, and Process hands the notice to Process_PtcM2C_FailEnterFBNtf before returning it to
 * the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	/// <summary>
	/// Notice that the team failed to enter the dungeon, dispatched to Process_PtcM2C_FailEnterFBNtf.
	/// </summary>
	public class PtcM2C_FailEnterFBNtf : MPtc
	{
		public FailEnterFBData Data = new FailEnterFBData();

		public override uint GetProtocolId()
		{
			return 1296275459u;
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
			// Data is replaced, not filled in, so a reference to the old message taken earlier is
			// left unchanged by parsing.
			this.Data = FailEnterFBData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_FailEnterFBNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
