/*
 * Holds a TALNEVEX.SkillEndSyncInfo in Data, filled by DeSerialize and written by Serialize.
 * Process hands the instance to Process_PtcG2C_SyncSkillEndNotify.Process and then to
 * MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncSkillEndNotify : MPtc
    {
        public TALNEVEX.SkillEndSyncInfo Data = new TALNEVEX.SkillEndSyncInfo();

        public PtcG2C_SyncSkillEndNotify()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195586841u;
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
            // The parsed message replaces Data outright rather than being merged into the old one.
            Data = TALNEVEX.SkillEndSyncInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_SyncSkillEndNotify.Process(this);
            // This runs after the handler, so the object is not returned while it is still being
            // handled.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
