/*
 * Receives a notification whose body is a BoliInfo: DeSerialize parses it into Data, and Process
 * passes this instance to Process_PtcG2C_DiscoverYahhNtf.Process, then returns it to
 * MProtocolPool. Serialize writes Data between renting and returning a buffer.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_DiscoverYahhNtf : MPtc
    {
        /// <summary>
        /// Starts as an empty BoliInfo; DeSerialize swaps in a new parsed object rather than
        /// filling this one.
        /// </summary>
        public TALNEVEX.BoliInfo Data = new TALNEVEX.BoliInfo();


        public PtcG2C_DiscoverYahhNtf()
        {
        }


        public override uint GetProtocolId()
        {
            return 1195620950u;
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
            Data = TALNEVEX.BoliInfo.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcG2C_DiscoverYahhNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
