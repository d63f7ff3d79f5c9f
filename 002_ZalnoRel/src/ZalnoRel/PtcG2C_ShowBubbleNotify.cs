/*
 * Receives a ChatInfo message under id 1195608853. The two chat notifications PtcT2C_ChatMsgNtf
 * and PtcT2C_PushHornNtf use the same payload type. Process routes the parsed Data to
 * Process_PtcG2C_ShowBubbleNotify through the instance, then puts the instance back in the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_ShowBubbleNotify : MPtc
    {
        public TALNEVEX.ChatInfo Data = new TALNEVEX.ChatInfo();
        public PtcG2C_ShowBubbleNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195608853u;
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
            Data = TALNEVEX.ChatInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_ShowBubbleNotify.Process(this);
            // Runs after the handler, so Data is valid throughout the handler call.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
