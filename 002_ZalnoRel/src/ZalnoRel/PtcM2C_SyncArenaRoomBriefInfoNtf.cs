/*
 * Receives an ArenaRoomInfo message under id 1296281837. DeSerialize reads it into a new Data
 * object using a scratch buffer borrowed from MProtocolBase. Process forwards the instance to
 * Process_PtcM2C_SyncArenaRoomBriefInfoNtf and afterwards returns it to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcM2C_SyncArenaRoomBriefInfoNtf : MPtc
    {
        public TALNEVEX.ArenaRoomInfo Data = new TALNEVEX.ArenaRoomInfo();
        public PtcM2C_SyncArenaRoomBriefInfoNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1296281837u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            // Replaces Data with a new parsed message, so fields from a previous use are not kept.
            Data = TALNEVEX.ArenaRoomInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcM2C_SyncArenaRoomBriefInfoNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
