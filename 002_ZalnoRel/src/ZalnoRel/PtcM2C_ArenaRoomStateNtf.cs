/*
 * Receives an ArenaRoomStateData message under id 1296294026. The message is parsed into a new
 * Data object, handed to Process_PtcM2C_ArenaRoomStateNtf through the instance, and the instance
 * then returns to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcM2C_ArenaRoomStateNtf : MPtc
    {
        public TALNEVEX.ArenaRoomStateData Data = new TALNEVEX.ArenaRoomStateData();
        public PtcM2C_ArenaRoomStateNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1296294026u;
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
            Data = TALNEVEX.ArenaRoomStateData.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcM2C_ArenaRoomStateNtf.Process(this);
            // Because this runs after the handler, the handler sees the Data that DeSerialize just
            // assigned.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
