/*
 * Outgoing message wrapping a TssSdkAntiData payload. GetInstance prefers a pooled object for this
 * protocol ID and otherwise constructs one. Serialize encodes Data into the caller's stream, using
 * a shared scratch buffer that is borrowed and returned within the call.
 */
using System;
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcC2M_TssSdkAntiDataUpload : MPtc
	{
		public TssSdkAntiData Data = new TssSdkAntiData();

		private PtcC2M_TssSdkAntiDataUpload()
		{
		}

		public static PtcC2M_TssSdkAntiDataUpload GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1129175689u);
			if (protocolThreadNoCreate != null)
			{
				// The cast assumes the pool stores only this type under this ID; any other type
				// would throw InvalidCastException.
				return (PtcC2M_TssSdkAntiDataUpload)protocolThreadNoCreate;
			}
			return new PtcC2M_TssSdkAntiDataUpload();
		}

		public override uint GetProtocolId()
		{
			return 1129175689u;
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
			this.Data = TssSdkAntiData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			throw new Exception("Send only protocol can not call process");
		}
	}
}
