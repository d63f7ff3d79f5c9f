/*
 * Receives a LoginChallenge message: DeSerialize parses the stream into Data, and Process passes
 * this instance to Process_PtcT2C_LoginChallenge.Process, then returns it to MProtocolPool.
 * Serialize writes Data between renting and returning a buffer.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcT2C_LoginChallenge : MPtc
    {
        public TALNEVEX.LoginChallenge Data = new TALNEVEX.LoginChallenge();


        public PtcT2C_LoginChallenge()
        {
        }


        public override uint GetProtocolId()
        {
            return 1413686732u;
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
            // Replaces Data with the parsed object instead of merging into the current one.
            Data = TALNEVEX.LoginChallenge.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcT2C_LoginChallenge.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
