/*
 * Carries a DPSInfoData message as a pooled notice. DeSerialize replaces Data with a newly parsed
 * message using a per-thread buffer, Serialize writes Data out with one, and Process hands the
 * notice to Process_PtcG2C_DPSInfoNtf.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	/// <summary>
	/// Damage-per-second statistics, dispatched to Process_PtcG2C_DPSInfoNtf.
	/// </summary>
	public class PtcG2C_DPSInfoNtf : MPtc
	{
		public DPSInfoData Data = new DPSInfoData();

		public override uint GetProtocolId()
		{
			return 1195599645u;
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
			this.Data = DPSInfoData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcG2C_DPSInfoNtf.Process(this);
			// The notice goes back to the pool only after the handler returns, so Data stays
			// intact for the whole call.
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
