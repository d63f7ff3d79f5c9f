/*
 * Receives a ChatInfo message under id 1413723955. Data is replaced on each DeSerialize. Process
 * then passes the instance to Process_PtcT2C_PushHornNtf and returns it to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcT2C_PushHornNtf : MPtc
    {
        public TALNEVEX.ChatInfo Data = new TALNEVEX.ChatInfo();
        public PtcT2C_PushHornNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1413723955u;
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
            // Parsing reads from the stream's current position and stores the new message in Data.
            Data = TALNEVEX.ChatInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcT2C_PushHornNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
