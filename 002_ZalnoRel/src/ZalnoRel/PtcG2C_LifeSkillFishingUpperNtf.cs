/*
 * Receives a notification that carries LifeSkillEndData: DeSerialize parses the stream into Data,
 * and Process hands this instance to Process_PtcG2C_LifeSkillFishingUpperNtf.Process, then back to
 * MProtocolPool. Serialize writes Data between renting and returning a buffer.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_LifeSkillFishingUpperNtf : MPtc
    {
        public TALNEVEX.LifeSkillEndData Data = new TALNEVEX.LifeSkillEndData();


        public PtcG2C_LifeSkillFishingUpperNtf()
        {
        }


        public override uint GetProtocolId()
        {
            return 1195597742u;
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
            // A new LifeSkillEndData replaces the field; references to the previous object keep
            // its old contents.
            Data = TALNEVEX.LifeSkillEndData.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcG2C_LifeSkillFishingUpperNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
