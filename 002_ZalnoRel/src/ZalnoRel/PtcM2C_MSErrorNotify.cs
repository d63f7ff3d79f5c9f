/*
 * Receives an ErrorInfo message under id 1296275872, the same payload type that
 * PtcG2C_GSErrorNotify uses. DeSerialize installs a fresh Data, and Process calls
 * Process_PtcM2C_MSErrorNotify before returning the instance to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcM2C_MSErrorNotify : MPtc
    {
        public TALNEVEX.ErrorInfo Data = new TALNEVEX.ErrorInfo();
        public PtcM2C_MSErrorNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1296275872u;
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
            Process_PtcM2C_MSErrorNotify.Process(this);
            // The pool gets the instance back only after the handler has run.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
