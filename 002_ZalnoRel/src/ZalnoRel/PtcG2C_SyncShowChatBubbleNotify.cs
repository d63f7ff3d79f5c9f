/*
 * Receives a ChatBubbleData message under id 1195635458. Each DeSerialize gives Data a new message
 * object. Process forwards the instance to Process_PtcG2C_SyncShowChatBubbleNotify, then returns
 * it to the pool once that call completes.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_SyncShowChatBubbleNotify : MPtc
    {
        /// <summary>
        /// The payload type is ChatBubbleData, not the ChatInfo used by PtcG2C_ShowBubbleNotify.
        /// </summary>
        public TALNEVEX.ChatBubbleData Data = new TALNEVEX.ChatBubbleData();
        public PtcG2C_SyncShowChatBubbleNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195635458u;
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
            Data = TALNEVEX.ChatBubbleData.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_SyncShowChatBubbleNotify.Process(this);
            // The instance is handed back only after the handler has finished with Data.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
