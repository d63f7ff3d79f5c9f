/*
 * Request-reply call that sends GetVersionArg and expects GetVersionRes. GetInstance reuses or
 * creates the object, Serialize encodes oArg using a borrowed scratch buffer, and DeSerialize
 * parses the reply into oRes. Process calls the base step and then the reply handler, while
 * OnTimeout reports only oArg. Both paths return the object to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class RpcC2V_RpcC2V_GetVersionTest : MRpc
	{
		public GetVersionArg oArg = new GetVersionArg();

		public GetVersionRes oRes = null;

		public RpcC2V_RpcC2V_GetVersionTest()
		{
		}

		public static RpcC2V_RpcC2V_GetVersionTest GetInstance()
		{
			MProtocolBase protocolThreadNoCreate = MProtocolPool.GetProtocolThreadNoCreate(1129725812u);
			if (protocolThreadNoCreate != null)
			{
				// The cast fails with InvalidCastException if the pool holds a different type
				// under this ID.
				return (RpcC2V_RpcC2V_GetVersionTest)protocolThreadNoCreate;
			}
			return new RpcC2V_RpcC2V_GetVersionTest();
		}

		public override uint GetProtocolId()
		{
			return 1129725812u;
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
			this.oRes = GetVersionRes.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			base.Process();
			Process_RpcC2V_RpcC2V_GetVersionTest.OnReply(this.oArg, this.oRes);
			MProtocolPool.ReturnToPoolThread(this);
		}

		public override void OnTimeout(object args)
		{
			Process_RpcC2V_RpcC2V_GetVersionTest.OnTimeout(this.oArg);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
