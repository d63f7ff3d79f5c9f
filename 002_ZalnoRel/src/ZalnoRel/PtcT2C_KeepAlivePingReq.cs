/*
 * Receives a message with no body: Serialize and DeSerialize touch no stream content, and Process
 * passes this instance to Process_PtcT2C_KeepAlivePingReq.Process and then returns it to
 * MProtocolPool.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcT2C_KeepAlivePingReq : MPtc
    {
        public PtcT2C_KeepAlivePingReq()
        {
        }


        public override uint GetProtocolId()
        {
            return 1413709288u;
        }


        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            // Nothing is read; the rented buffer goes straight back, so any bytes in the stream
            // stay unconsumed.
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcT2C_KeepAlivePingReq.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
