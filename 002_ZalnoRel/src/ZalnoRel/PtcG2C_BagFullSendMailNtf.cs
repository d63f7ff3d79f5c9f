/*
 * Handles an incoming BagFullSendMailNtfData notification: DeSerialize parses the stream into
 * Data, then Process hands this object to Process_PtcG2C_BagFullSendMailNtf.Process and afterwards
 * back to MProtocolPool. Serialize writes Data the same way, renting a buffer before the write and
 * returning it after.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_BagFullSendMailNtf : MPtc
    {
        public TALNEVEX.BagFullSendMailNtfData Data = new TALNEVEX.BagFullSendMailNtfData();


        public PtcG2C_BagFullSendMailNtf()
        {
        }


        public override uint GetProtocolId()
        {
            return 1195634437u;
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
            // Assigns a freshly parsed object, so any reference held to the previous Data keeps
            // its old values.
            Data = TALNEVEX.BagFullSendMailNtfData.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcG2C_BagFullSendMailNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
