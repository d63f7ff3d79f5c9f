/*
 * Receives a ChatMsg message under id 1296249794, the payload type that PtcC2M_SendChattingMsg
 * sends and PtcT2C_ChattingMsgNtf also receives. Process gives the parsed instance to
 * Process_PtcM2C_ChattingMsgNotify and then releases it to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcM2C_ChattingMsgNotify : MPtc
    {
        public TALNEVEX.ChatMsg Data = new TALNEVEX.ChatMsg();
        public PtcM2C_ChattingMsgNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1296249794u;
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
            // Data is replaced, not updated in place, so earlier references to Data keep the
            // previous message.
            Data = TALNEVEX.ChatMsg.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcM2C_ChattingMsgNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
