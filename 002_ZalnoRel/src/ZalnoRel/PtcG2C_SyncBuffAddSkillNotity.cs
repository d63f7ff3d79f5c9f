/*
 * Receives a TALNEVEX.BuffAddSkillSyncInfo: DeSerialize parses it into Data, and Process passes
 * this object to Process_PtcG2C_SyncBuffAddSkillNotity.Process before returning it to
 * MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SyncBuffAddSkillNotity : MPtc
    {
        public TALNEVEX.BuffAddSkillSyncInfo Data = new TALNEVEX.BuffAddSkillSyncInfo();

        public PtcG2C_SyncBuffAddSkillNotity()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195624660u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            // The read buffer from GetPbBufferThread is passed to ParseFrom and handed back with
            // ReturnPbBufferThread once the new message is assigned to Data.
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.BuffAddSkillSyncInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            Process_PtcG2C_SyncBuffAddSkillNotity.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
