/*
 * Receives a TALNEVEX.PutThingData: DeSerialize fills Data from the stream, then Process calls
 * Process_PtcG2C_PutThingPtc.Process with this object and returns it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_PutThingPtc : MPtc
    {
        public TALNEVEX.PutThingData Data = new TALNEVEX.PutThingData();

        /// <summary>
        /// The constructor is public, unlike the send-side Ptc types in this document, so an
        /// instance can be made directly wherever one is needed.
        /// </summary>
        public PtcG2C_PutThingPtc()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195593607u;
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
            Data = TALNEVEX.PutThingData.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_PutThingPtc.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
