/*
 * Outgoing message with an empty protobuf payload. GetInstance reuses a pooled object registered
 * under this protocol ID, or builds a new one when the pool yields null. Serialize writes Data to
 * the caller's stream, and Process refuses to run.
 */
using System;
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcC2M_ClearApplicationListReq : MPtc
	{
		public EmptyMsg Data = new EmptyMsg();

		/// <summary>
		/// Private so that callers must go through GetInstance and the pool.
		/// </summary>
		private PtcC2M_ClearApplicationListReq()
		{
		}

		public static PtcC2M_ClearApplicationListReq GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1129134902u);
			if (protocolThreadNoCreate != null)
			{
				return (PtcC2M_ClearApplicationListReq)protocolThreadNoCreate;
			}
			return new PtcC2M_ClearApplicationListReq();
		}

		public override uint GetProtocolId()
		{
			return 1129134902u;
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
			this.Data = EmptyMsg.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			// Nothing handles this message locally, so dispatching it here counts as an error.
			throw new Exception("Send only protocol can not call process");
		}
	}
}
