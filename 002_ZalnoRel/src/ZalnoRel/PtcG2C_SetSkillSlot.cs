/*
 * Receives a TALNEVEX.SkillSlots into Data and dispatches it to
 * Process_PtcG2C_SetSkillSlot.Process, then hands the instance back to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcG2C_SetSkillSlot : MPtc
    {
        public TALNEVEX.SkillSlots Data = new TALNEVEX.SkillSlots();

        public PtcG2C_SetSkillSlot()
        {

        }

        public override uint GetProtocolId()
        {
            return 1195638405u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            // Writes Data into the stream with a buffer borrowed from GetPbBufferThread, which is
            // returned once WriteTo finishes.
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.SkillSlots.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // The order matters: the handler sees this object before it is returned to the pool.
            Process_PtcG2C_SetSkillSlot.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
