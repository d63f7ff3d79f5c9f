/*
 * Parses a TALNEVEX.BuffRemoveSyncInfo into Data. Process then calls
 * Process_PtcG2C_SyncBuffRemoveNotify.Process with this object and returns it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncBuffRemoveNotify : MPtc
    {
        /// <summary>
        /// Starts as an empty message so Serialize has something to write even before any parse;
        /// DeSerialize swaps in a new object.
        /// </summary>
        public TALNEVEX.BuffRemoveSyncInfo Data = new TALNEVEX.BuffRemoveSyncInfo();

        public PtcG2C_SyncBuffRemoveNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195594419u;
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
            Data = TALNEVEX.BuffRemoveSyncInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_SyncBuffRemoveNotify.Process(this);
            // The instance is returned to the pool only after the handler finishes.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
