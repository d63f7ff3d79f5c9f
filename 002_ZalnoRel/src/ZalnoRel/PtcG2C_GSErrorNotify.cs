/*
 * Receives an ErrorInfo message under id 1195608496, the same payload type that
 * PtcM2C_MSErrorNotify uses under its own id. DeSerialize replaces Data, and Process runs
 * Process_PtcG2C_GSErrorNotify on the instance and then returns it to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_GSErrorNotify : MPtc
    {
        public TALNEVEX.ErrorInfo Data = new TALNEVEX.ErrorInfo();
        public PtcG2C_GSErrorNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195608496u;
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
            Data = TALNEVEX.ErrorInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_GSErrorNotify.Process(this);
            // The handler has already read Data by the time this return to the pool runs.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
