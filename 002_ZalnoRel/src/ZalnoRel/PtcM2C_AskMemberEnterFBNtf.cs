/*
 * Carries an AskMemberEnterFBData message as a pooled notice. Serialize writes Data and
 * DeSerialize replaces it with a parsed message, each through a borrowed per-thread buffer;
 * Process passes the notice to Process_PtcM2C_AskMemberEnterFBNtf.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	/// <summary>
	/// Captain's request that a member enter the dungeon, dispatched to Process_PtcM2C_AskMemberEnterFBNtf.
	/// </summary>
	public class PtcM2C_AskMemberEnterFBNtf : MPtc
	{
		public AskMemberEnterFBData Data = new AskMemberEnterFBData();

		public override uint GetProtocolId()
		{
			return 1296286321u;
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
			this.Data = AskMemberEnterFBData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_AskMemberEnterFBNtf.Process(this);
			// Returning to the pool comes last; a handler that keeps a reference to this notice is
			// holding a pooled object.
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
