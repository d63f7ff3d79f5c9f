/*
 * Receives a TALNEVEX.PositionSyncInfo: DeSerialize fills Data from a stream, and Process sends
 * this object to Process_PtcG2C_SyncPositionNotify.Process, then back to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncPositionNotify : MPtc
    {
        /// <summary>
        /// Holds the empty message from the field initializer until DeSerialize assigns a parsed
        /// one.
        /// </summary>
        public TALNEVEX.PositionSyncInfo Data = new TALNEVEX.PositionSyncInfo();

        public PtcG2C_SyncPositionNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195589771u;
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
            Data = TALNEVEX.PositionSyncInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // Passes the whole instance, so the handler reads the message through Data.
            Process_PtcG2C_SyncPositionNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
