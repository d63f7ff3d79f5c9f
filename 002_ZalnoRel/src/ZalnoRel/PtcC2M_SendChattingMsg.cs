/*
 * Sends a ChatMsg message under id 1129131590. This is the same payload type that
 * PtcM2C_ChattingMsgNotify and PtcT2C_ChattingMsgNtf receive. Instances come from GetInstance,
 * Serialize writes Data through a scratch buffer borrowed from MProtocolBase, and Process throws
 * because nothing is handled on arrival.
 */
using System;
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcC2M_SendChattingMsg : MPtc
    {
        public TALNEVEX.ChatMsg Data = new TALNEVEX.ChatMsg();
        PtcC2M_SendChattingMsg()
        {
        }
        public static PtcC2M_SendChattingMsg GetInstance()
        {
            // A non-null pool result is cast straight to this class; null leads to a new object.
            var result = MProtocolPool.GetProtocolThreadNoCreate(1129131590u);
            if (result != null) return (PtcC2M_SendChattingMsg)result;
            return new PtcC2M_SendChattingMsg();
        }
        public override uint GetProtocolId()
        {
            return 1129131590u;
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
            throw new System.Exception("Send only protocol can not call process");
        }
    }
}
