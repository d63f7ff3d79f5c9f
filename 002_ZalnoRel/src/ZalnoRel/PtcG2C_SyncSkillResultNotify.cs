/*
 * Receives a TALNEVEX.SkillResultSyncInfo into Data and dispatches the object to
 * Process_PtcG2C_SyncSkillResultNotify.Process, after which it is returned to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncSkillResultNotify : MPtc
    {
        public TALNEVEX.SkillResultSyncInfo Data = new TALNEVEX.SkillResultSyncInfo();

        public PtcG2C_SyncSkillResultNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195619771u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            // A buffer from GetPbBufferThread backs the write and is handed back with
            // ReturnPbBufferThread once WriteTo has run.
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.SkillResultSyncInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // The message is handled before the pool return, so the handler sees the freshly
            // parsed Data.
            Process_PtcG2C_SyncSkillResultNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
