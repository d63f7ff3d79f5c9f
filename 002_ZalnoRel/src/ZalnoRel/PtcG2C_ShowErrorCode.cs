/*
 * Receives a ShowErrorCode message under id 1195599011. DeSerialize replaces Data with the parsed
 * message, and Process calls Process_PtcG2C_ShowErrorCode with this instance before returning it
 * to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_ShowErrorCode : MPtc
    {
        public TALNEVEX.ShowErrorCode Data = new TALNEVEX.ShowErrorCode();
        public PtcG2C_ShowErrorCode()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195599011u;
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
            // The message comes from the stream's current position using a scratch buffer borrowed
            // from MProtocolBase, and the result replaces Data.
            Data = TALNEVEX.ShowErrorCode.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_ShowErrorCode.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
