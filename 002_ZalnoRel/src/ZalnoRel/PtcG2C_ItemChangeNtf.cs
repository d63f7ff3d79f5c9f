/*
 * Receives an ItemChange notification: DeSerialize parses the stream into Data, and Process
 * dispatches this object to Process_PtcG2C_ItemChangeNtf.Process and then hands it back to
 * MProtocolPool. Serialize writes Data using the same rent-then-return buffer pattern.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_ItemChangeNtf : MPtc
    {
        public TALNEVEX.ItemChange Data = new TALNEVEX.ItemChange();


        public PtcG2C_ItemChangeNtf()
        {
        }


        public override uint GetProtocolId()
        {
            return 1195630403u;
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
            // Replaces Data outright, so earlier references to the old ItemChange do not see the
            // parsed values.
            Data = TALNEVEX.ItemChange.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcG2C_ItemChangeNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
