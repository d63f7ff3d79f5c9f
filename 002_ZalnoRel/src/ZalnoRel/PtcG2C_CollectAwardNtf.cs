/*
 * Receives a TALNEVEX.CollectAwardData from a stream into Data and passes the object to
 * Process_PtcG2C_CollectAwardNtf.Process, after which it goes back to MProtocolPool. It can also
 * write Data out, using a buffer it borrows from GetPbBufferThread and then returns.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_CollectAwardNtf : MPtc
    {
        public TALNEVEX.CollectAwardData Data = new TALNEVEX.CollectAwardData();

        public PtcG2C_CollectAwardNtf()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195628646u;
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
            Data = TALNEVEX.CollectAwardData.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // The handler runs before the pool return, so it reads Data as just parsed.
            Process_PtcG2C_CollectAwardNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
