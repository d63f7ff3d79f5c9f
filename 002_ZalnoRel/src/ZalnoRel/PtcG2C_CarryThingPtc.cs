/*
 * Receives a TALNEVEX.CarryThingData: DeSerialize parses a stream into Data, and Process hands the
 * whole object to Process_PtcG2C_CarryThingPtc.Process before returning it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_CarryThingPtc : MPtc
    {
        public TALNEVEX.CarryThingData Data = new TALNEVEX.CarryThingData();

        public PtcG2C_CarryThingPtc()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195615943u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            // Replaces the Data reference with the parsed message, so the object set by the field
            // initializer, or by an earlier parse, is no longer reached through Data.
            Data = TALNEVEX.CarryThingData.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_CarryThingPtc.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
