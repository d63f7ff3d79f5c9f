/*
 * Receives a BagLoadUnlockNtfData notification: DeSerialize fills Data from the stream, and
 * Process dispatches this instance to Process_PtcG2C_BagLoadUnlockNtf.Process before returning it
 * to MProtocolPool. Serialize mirrors DeSerialize, writing Data with a rented buffer.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_BagLoadUnlockNtf : MPtc
    {
        public TALNEVEX.BagLoadUnlockNtfData Data = new TALNEVEX.BagLoadUnlockNtfData();


        public PtcG2C_BagLoadUnlockNtf()
        {
        }


        public override uint GetProtocolId()
        {
            return 1195586264u;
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
            Data = TALNEVEX.BagLoadUnlockNtfData.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            // The handler must finish with this object here, because the next line gives it back
            // to the pool.
            Process_PtcG2C_BagLoadUnlockNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
