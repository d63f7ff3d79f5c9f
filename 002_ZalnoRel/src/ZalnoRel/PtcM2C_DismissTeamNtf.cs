/*
 * Incoming notification whose payload is an EmptyMsg. DeSerialize still parses the stream into a
 * new EmptyMsg, and Process forwards the object to its handler and returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	public class PtcM2C_DismissTeamNtf : MPtc
	{
		/// <summary>
		/// Data starts as a default EmptyMsg, so Serialize works before any parse.
		/// </summary>
		public EmptyMsg Data = new EmptyMsg();

		public override uint GetProtocolId()
		{
			return 1296278916u;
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
			Process_PtcM2C_DismissTeamNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
