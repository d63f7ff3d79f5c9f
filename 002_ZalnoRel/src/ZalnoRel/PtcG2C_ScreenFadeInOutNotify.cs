/*
 * Holds a TALNEVEX.FadeInOutData in Data, which DeSerialize overwrites from a stream and Serialize
 * writes out. Process passes the instance to Process_PtcG2C_ScreenFadeInOutNotify.Process and then
 * returns it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_ScreenFadeInOutNotify : MPtc
    {
        public TALNEVEX.FadeInOutData Data = new TALNEVEX.FadeInOutData();

        public PtcG2C_ScreenFadeInOutNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195620986u;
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
            // Data is reassigned, not merged into, so code that kept the earlier Data reference
            // still sees the old message.
            Data = TALNEVEX.FadeInOutData.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_ScreenFadeInOutNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
