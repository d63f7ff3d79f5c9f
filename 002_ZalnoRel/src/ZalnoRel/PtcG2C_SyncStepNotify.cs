/*
 * Parses a TALNEVEX.StepSyncList into Data and hands the instance to
 * Process_PtcG2C_SyncStepNotify.Process, then returns it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncStepNotify : MPtc
    {
        public TALNEVEX.StepSyncList Data = new TALNEVEX.StepSyncList();

        public PtcG2C_SyncStepNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195628650u;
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
            // ParseFrom's result becomes the new Data, and the previous object is no longer
            // reachable through this field.
            Data = TALNEVEX.StepSyncList.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // The handler receives this object while Data still holds the parsed list, before the
            // pool return.
            Process_PtcG2C_SyncStepNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
