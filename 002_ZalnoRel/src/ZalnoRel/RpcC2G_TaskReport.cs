/*
 * Request-reply call that sends TaskReportArg and receives TaskReportRes. GetInstance reuses a
 * pooled object or creates one, Serialize writes oArg, and DeSerialize parses oRes. Process or
 * OnTimeout then hands the result to the handler before pooling the object.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class RpcC2G_TaskReport : MRpc
	{
		public TaskReportArg oArg = new TaskReportArg();

		public TaskReportRes oRes = null;

		public RpcC2G_TaskReport()
		{
		}

		public static RpcC2G_TaskReport GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1128778976u);
			if (protocolThreadNoCreate != null)
			{
				return (RpcC2G_TaskReport)protocolThreadNoCreate;
			}
			return new RpcC2G_TaskReport();
		}

		public override uint GetProtocolId()
		{
			return 1128778976u;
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
			this.oRes = TaskReportRes.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			// base.Process runs before the handler sees oArg and oRes. The pool return comes last,
			// so neither should be kept past this call.
			base.Process();
			Process_RpcC2G_TaskReport.OnReply(this.oArg, this.oRes);
			MProtocolPool.ReturnToPoolThread(this);
		}

		public override void OnTimeout(object args)
		{
			Process_RpcC2G_TaskReport.OnTimeout(this.oArg);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
