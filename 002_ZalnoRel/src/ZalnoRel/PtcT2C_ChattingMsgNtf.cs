/*
 * Receives a ChatMsg message under id 1413741926. DeSerialize gives Data a newly parsed object,
 * and Process calls Process_PtcT2C_ChattingMsgNtf on the instance and then returns the instance to
 * the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcT2C_ChattingMsgNtf : MPtc
    {
        public TALNEVEX.ChatMsg Data = new TALNEVEX.ChatMsg();
        public PtcT2C_ChattingMsgNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1413741926u;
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
            Data = TALNEVEX.ChatMsg.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcT2C_ChattingMsgNtf.Process(this);
            // The return to the pool follows the handler, so Data stays in place for the whole
            // handler call.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
