/*
 * Carries a SyncMemberReplyEnterFBData message as a pooled notice. Serialize writes Data and
 * DeSerialize swaps in a freshly parsed message. Process passes the notice to
 * Process_PtcM2C_SyncMemberReplyEnterFBNtf and then returns it to the pool.
 */
using System.IO;
using Google.Protobuf;
using TALNEVEX;
namespace ZalnoRel
{
	/// <summary>
	/// A member's reply to entering the dungeon, synced to the team, dispatched to Process_PtcM2C_SyncMemberReplyEnterFBNtf.
	/// </summary>
	public class PtcM2C_SyncMemberReplyEnterFBNtf : MPtc
	{
		public SyncMemberReplyEnterFBData Data = new SyncMemberReplyEnterFBData();

		public override uint GetProtocolId()
		{
			return 1296282990u;
		}

		public override void Serialize(MemoryStream stream)
		{
			// The per-thread buffer is borrowed only for this write and handed back right after
			// it.
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			Google.Protobuf.MessageExtensions.WriteTo(this.Data, stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void DeSerialize(MemoryStream stream)
		{
			byte[] pbBufferThread = MProtocolBase.GetPbBufferThread();
			this.Data = SyncMemberReplyEnterFBData.Parser.ParseFrom(stream, pbBufferThread);
			MProtocolBase.ReturnPbBufferThread(pbBufferThread);
		}

		public override void Process()
		{
			Process_PtcM2C_SyncMemberReplyEnterFBNtf.Process(this);
			MProtocolPool.ReturnToPoolThread(this);
		}
	}
}
