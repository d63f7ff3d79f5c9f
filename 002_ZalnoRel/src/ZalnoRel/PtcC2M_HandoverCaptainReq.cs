/*
 * Outgoing message carrying a UserID. GetInstance takes it from the pool by protocol ID, or builds
 * a new one when the pool yields null. Serialize writes Data using a borrowed shared buffer, and
 * Process throws.
 */
using System;
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcC2M_HandoverCaptainReq : MPtc
	{
		public UserID Data = new UserID();

		private PtcC2M_HandoverCaptainReq()
		{
		}

		public static PtcC2M_HandoverCaptainReq GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1129128796u);
			if (protocolThreadNoCreate != null)
			{
				return (PtcC2M_HandoverCaptainReq)protocolThreadNoCreate;
			}
			return new PtcC2M_HandoverCaptainReq();
		}

		public override uint GetProtocolId()
		{
			return 1129128796u;
		}

		public override void Serialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			// The buffer is returned right after writing, so it must not be kept beyond this call.
			Google.Protobuf.MessageExtensions.WriteTo(this.Data, stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			// DeSerialize replaces Data with a newly parsed instance rather than filling in the
			// old one.
			this.Data = UserID.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			throw new Exception("Send only protocol can not call process");
		}
	}
}
