/*
 * Request-reply call carrying TaskTrackGotoDungeonArg and expecting TaskTrackGotoDungeonRes. The
 * object comes from GetInstance, oArg goes out through Serialize, and the reply lands in oRes
 * through DeSerialize before Process delivers both to the handler.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class RpcC2G_TaskTrackGotoDungeon : MRpc
	{
		public TaskTrackGotoDungeonArg oArg = new TaskTrackGotoDungeonArg();

		public TaskTrackGotoDungeonRes oRes = null;

		/// <summary>
		/// The constructor is public, so direct construction also works but bypasses the pool.
		/// </summary>
		public RpcC2G_TaskTrackGotoDungeon()
		{
		}

		public static RpcC2G_TaskTrackGotoDungeon GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1128755414u);
			if (protocolThreadNoCreate != null)
			{
				return (RpcC2G_TaskTrackGotoDungeon)protocolThreadNoCreate;
			}
			return new RpcC2G_TaskTrackGotoDungeon();
		}

		public override uint GetProtocolId()
		{
			return 1128755414u;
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
			this.oRes = TaskTrackGotoDungeonRes.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			base.Process();
			Process_RpcC2G_TaskTrackGotoDungeon.OnReply(this.oArg, this.oRes);
			MProtocolPool.ReturnToPoolThread(this);
		}

		/// <summary>
		/// On timeout no reply was parsed, so only oArg is passed; the object is pooled just as it
		/// is after a reply.
		/// </summary>
		public override void OnTimeout(object args)
		{
			Process_RpcC2G_TaskTrackGotoDungeon.OnTimeout(this.oArg);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
