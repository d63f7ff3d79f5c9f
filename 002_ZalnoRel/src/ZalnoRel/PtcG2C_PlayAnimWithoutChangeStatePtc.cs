/*
 * Parses a TALNEVEX.PlayAnimAction into Data and forwards the instance to
 * Process_PtcG2C_PlayAnimWithoutChangeStatePtc.Process. The same type can also serialize Data, and
 * each direction borrows a buffer from GetPbBufferThread and hands it back with
 * ReturnPbBufferThread.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_PlayAnimWithoutChangeStatePtc : MPtc
    {
        public TALNEVEX.PlayAnimAction Data = new TALNEVEX.PlayAnimAction();

        public PtcG2C_PlayAnimWithoutChangeStatePtc()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195604391u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            // The buffer is taken before parsing and given back only after ParseFrom returns, so
            // it is held for the whole read.
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.PlayAnimAction.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_PlayAnimWithoutChangeStatePtc.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
