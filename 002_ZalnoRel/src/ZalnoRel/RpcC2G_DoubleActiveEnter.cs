/*
 * Request-reply call. GetInstance takes a pooled object for this protocol ID or builds one,
 * Serialize writes oArg, and DeSerialize parses the reply into oRes. Process runs the base step,
 * then passes oArg and oRes to the reply handler, while OnTimeout passes only oArg. Either path
 * ends by returning the object to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class RpcC2G_DoubleActiveEnter : MRpc
	{
		public DoubleActiveEnterArg oArg = new DoubleActiveEnterArg();

		/// <summary>
		/// Stays null until DeSerialize parses a reply, which is why the timeout path never reads
		/// it.
		/// </summary>
		public DoubleActiveEnterRes oRes = null;

		public RpcC2G_DoubleActiveEnter()
		{
		}

		public static RpcC2G_DoubleActiveEnter GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1128749631u);
			if (protocolThreadNoCreate != null)
			{
				return (RpcC2G_DoubleActiveEnter)protocolThreadNoCreate;
			}
			return new RpcC2G_DoubleActiveEnter();
		}

		public override uint GetProtocolId()
		{
			return 1128749631u;
		}

		public override void Serialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			Google.Protobuf.MessageExtensions.WriteTo(this.oArg, stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			this.oRes = DoubleActiveEnterRes.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			base.Process();
			Process_RpcC2G_DoubleActiveEnter.OnReply(this.oArg, this.oRes);
			MProtocolPool.ReturnToPoolThread(this);
		}

		public override void OnTimeout(object args)
		{
			Process_RpcC2G_DoubleActiveEnter.OnTimeout(this.oArg);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
