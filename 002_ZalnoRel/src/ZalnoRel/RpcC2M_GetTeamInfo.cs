/*
 * Request-reply call. Serialize writes GetTeamInfoArg out, DeSerialize parses the GetTeamInfoRes
 * reply into oRes, and Process passes both to the reply handler, while OnTimeout passes oArg
 * alone. Each path ends by pooling the object.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class RpcC2M_GetTeamInfo : MRpc
	{
		public GetTeamInfoArg oArg = new GetTeamInfoArg();

		public GetTeamInfoRes oRes = null;

		public RpcC2M_GetTeamInfo()
		{
		}

		public static RpcC2M_GetTeamInfo GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1129152922u);
			if (protocolThreadNoCreate != null)
			{
				// GetInstance itself does not reset oArg or oRes on a reused object.
				return (RpcC2M_GetTeamInfo)protocolThreadNoCreate;
			}
			return new RpcC2M_GetTeamInfo();
		}

		public override uint GetProtocolId()
		{
			return 1129152922u;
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
			// oRes is assigned only here, which is why it starts as null.
			this.oRes = GetTeamInfoRes.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			base.Process();
			Process_RpcC2M_GetTeamInfo.OnReply(this.oArg, this.oRes);
			MProtocolPool.ReturnToPoolThread(this);
		}

		public override void OnTimeout(object args)
		{
			Process_RpcC2M_GetTeamInfo.OnTimeout(this.oArg);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
