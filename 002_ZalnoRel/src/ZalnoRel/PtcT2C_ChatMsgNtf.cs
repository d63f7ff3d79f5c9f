/*
 * Receives a ChatInfo message under id 1413693523. DeSerialize parses it into a new Data, and
 * Process passes the instance to Process_PtcT2C_ChatMsgNtf.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcT2C_ChatMsgNtf : MPtc
    {
        public TALNEVEX.ChatInfo Data = new TALNEVEX.ChatInfo();
        public PtcT2C_ChatMsgNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1413693523u;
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
            // The borrowed scratch buffer is handed back to MProtocolBase once parsing finishes.
            Data = TALNEVEX.ChatInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            // Process makes this handler call and does nothing else.
            Process_PtcT2C_ChatMsgNtf.Process(this);
        }
    }
}
