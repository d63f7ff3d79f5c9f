/*
 * Request-reply call for LeaveTeamArg and LeaveTeamRes. The object is obtained through
 * GetInstance, Serialize sends oArg, and DeSerialize stores the parsed reply in oRes. Process or
 * OnTimeout then notifies the handler and returns the object to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class RpcC2M_LeaveTeam : MRpc
	{
		public LeaveTeamArg oArg = new LeaveTeamArg();

		public LeaveTeamRes oRes = null;

		public RpcC2M_LeaveTeam()
		{
		}

		public static RpcC2M_LeaveTeam GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1129176068u);
			if (protocolThreadNoCreate != null)
			{
				return (RpcC2M_LeaveTeam)protocolThreadNoCreate;
			}
			return new RpcC2M_LeaveTeam();
		}

		public override uint GetProtocolId()
		{
			return 1129176068u;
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
			this.oRes = LeaveTeamRes.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			base.Process();
			// The handler gets the original oArg along with the parsed oRes; base.Process has
			// already run by then.
			Process_RpcC2M_LeaveTeam.OnReply(this.oArg, this.oRes);
			MProtocolPool.ReturnToPoolThread(this);
		}

		public override void OnTimeout(object args)
		{
			// oRes is not passed here, since no reply was parsed.
			Process_RpcC2M_LeaveTeam.OnTimeout(this.oArg);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
