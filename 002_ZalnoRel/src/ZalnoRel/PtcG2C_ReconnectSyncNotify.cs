/*
 * Receives a ReconectSync notification: DeSerialize parses the stream into Data, and Process
 * passes this instance to Process_PtcG2C_ReconnectSyncNotify.Process and then gives it back to
 * MProtocolPool. Serialize writes Data between renting and returning a buffer.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_ReconnectSyncNotify : MPtc
    {
        public TALNEVEX.ReconectSync Data = new TALNEVEX.ReconectSync();


        public PtcG2C_ReconnectSyncNotify()
        {
        }


        public override uint GetProtocolId()
        {
            return 1195616830u;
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
            // Assigns a newly parsed ReconectSync and discards the object that Data held before.
            Data = TALNEVEX.ReconectSync.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcG2C_ReconnectSyncNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
