/*
 * Receives an AntiAddictionData notification: DeSerialize fills Data from the stream, then Process
 * forwards this instance to Process_PtcM2C_AntiAddictionNtf.Process and returns it to
 * MProtocolPool. Serialize writes Data with a buffer that is rented before the write and returned
 * after it.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcM2C_AntiAddictionNtf : MPtc
    {
        public TALNEVEX.AntiAddictionData Data = new TALNEVEX.AntiAddictionData();


        public PtcM2C_AntiAddictionNtf()
        {
        }


        public override uint GetProtocolId()
        {
            return 1296284088u;
        }


        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            Data = TALNEVEX.AntiAddictionData.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            // The handler must be done with this object here, because the following line gives it
            // back to the pool.
            Process_PtcM2C_AntiAddictionNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
